/*
 * Wraps the Entity Framework arguments passed to a type-generated event, so late-bound handlers
 * can inspect the source metadata item and shape the generated class. A handler can replace the
 * base type and reach the lists of extra interfaces, members and attributes. Conversions to and
 * from the raw arguments, ClrObject and a wrapped EventArgs give each caller a wrapper over the
 * same raw instance. Null converts to null.
 */
namespace VallaRel.Data.Entity.Design
{
	using System;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;

	public class TypeGeneratedEventArgs :
		IClrObject

	{
		/// <summary>
		/// The single wrapped argument object. Every member forwards to it without a null check.
		/// </summary>
		private System.Data.Entity.Design.TypeGeneratedEventArgs _TypeGeneratedEventArgs;

		public TypeGeneratedEventArgs(System.Data.Entity.Design.TypeGeneratedEventArgs typeGeneratedEventArgs)
		{
			this._TypeGeneratedEventArgs = typeGeneratedEventArgs;
		}
		
		/// <summary>
		/// Creates raw arguments with no type source and no base type.
		/// </summary>
		public TypeGeneratedEventArgs() 
			: this(new System.Data.Entity.Design.TypeGeneratedEventArgs()) { }

		/// <summary>
		/// The metadata item and the base type wrappers are cast to their library types before the
		/// raw arguments are created.
		/// </summary>
		public TypeGeneratedEventArgs(VallaRel.Data.Metadata.Edm.GlobalItem /* System.Data.Metadata.Edm.GlobalItem */ typeSource, VallaRel.CodeDom.CodeTypeReference /* System.CodeDom.CodeTypeReference */ baseType) 
			: this(new System.Data.Entity.Design.TypeGeneratedEventArgs((System.Data.Metadata.Edm.GlobalItem)typeSource, (System.CodeDom.CodeTypeReference)baseType)) { }

		/// <summary>
		/// Unwraps an EventArgs produced by AsEventArgs back into the raw type arguments.
		/// </summary>
		public TypeGeneratedEventArgs(EventArgs eventargs) 
			: this(ClrUtils.UnWrap<System.Data.Entity.Design.TypeGeneratedEventArgs>(eventargs)) { }
				
		static public implicit operator TypeGeneratedEventArgs(System.Data.Entity.Design.TypeGeneratedEventArgs typeGeneratedEventArgs) 
		{ 
			return ((null == typeGeneratedEventArgs) ? null : new TypeGeneratedEventArgs(typeGeneratedEventArgs));
		}

		static public implicit operator System.Data.Entity.Design.TypeGeneratedEventArgs(TypeGeneratedEventArgs typeGeneratedEventArgs)
		{
			return ((null == typeGeneratedEventArgs) ? null : typeGeneratedEventArgs._TypeGeneratedEventArgs);
		}
		
		static public implicit operator TypeGeneratedEventArgs(ClrObject rObject)
		{
			// If the ClrObject holds another type, the cast throws InvalidCastException.
			return ((rObject) != (ClrObject)null ? new TypeGeneratedEventArgs((System.Data.Entity.Design.TypeGeneratedEventArgs)ClrUtils.UnwrapObject(rObject)) : (TypeGeneratedEventArgs)null);
		}
		
		static public implicit operator ClrObject(TypeGeneratedEventArgs typeGeneratedEventArgs) 
		{ 
			return ((null == typeGeneratedEventArgs) ? null : ClrUtils.AsClrObject(typeGeneratedEventArgs._TypeGeneratedEventArgs));
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Data.Metadata.Edm.GlobalItem TypeSource
		{
			get
			{
				return ((VallaRel.Data.Metadata.Edm.GlobalItem)(this._TypeGeneratedEventArgs.TypeSource));
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.CodeDom.CodeTypeReference BaseType
		{
			get
			{
				return ((VallaRel.CodeDom.CodeTypeReference)(this._TypeGeneratedEventArgs.BaseType));
			}
			
			set
			{
				// A handler can set this to choose the base class of the generated type. The
				// wrapper is cast back to a CodeTypeReference.
				this._TypeGeneratedEventArgs.BaseType = (System.CodeDom.CodeTypeReference)value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public GenericList AdditionalInterfaces
		{
			get
			{
				// Wraps the raw list of interfaces that the library adds to the generated type's
				// declaration.
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(this._TypeGeneratedEventArgs.AdditionalInterfaces);
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public GenericList AdditionalMembers
		{
			get
			{
				// Wraps the raw list of extra members that the library emits into the generated
				// type.
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(this._TypeGeneratedEventArgs.AdditionalMembers);
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public GenericList AdditionalAttributes
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(this._TypeGeneratedEventArgs.AdditionalAttributes);
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return _TypeGeneratedEventArgs.ToString();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparison is between the raw argument objects.
			return _TypeGeneratedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _TypeGeneratedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return _TypeGeneratedEventArgs.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public EventArgs AsEventArgs() 
		{ 
			// Wraps the raw arguments as EventArgs, the form that the EventArgs constructor
			// accepts.
			return ClrUtils.Wrap<EventArgs>(_TypeGeneratedEventArgs);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Type GetType()
		{
			return (Type) _TypeGeneratedEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own runtime type, not the type of the raw arguments.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap() 
		{ 
			return _TypeGeneratedEventArgs;
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IntPtr AsPointer() 
		{ 
			return ClrUtils.AsPointer(_TypeGeneratedEventArgs);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject() 
		{ 
			return ClrUtils.AsClrObject(_TypeGeneratedEventArgs);
		}
	}
}
