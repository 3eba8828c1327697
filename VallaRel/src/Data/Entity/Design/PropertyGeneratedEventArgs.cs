/*
 * Wraps the Entity Framework arguments passed to a property-generated event, so late-bound
 * handlers can read and adjust them. The handler sees the property's metadata source and backing
 * field name. It can replace the return type and reach the lists of extra getter statements,
 * setter statements and attributes. Wrappers can be built from raw arguments, from a ClrObject or
 * from a wrapped EventArgs, and each wrapper forwards every call to the single raw instance it
 * holds.
 */
namespace VallaRel.Data.Entity.Design
{
	using System;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;

	public class PropertyGeneratedEventArgs :
		IClrObject

	{
		/// <summary>
		/// The single wrapped argument object. No member checks it for null.
		/// </summary>
		private System.Data.Entity.Design.PropertyGeneratedEventArgs _PropertyGeneratedEventArgs;

		public PropertyGeneratedEventArgs(System.Data.Entity.Design.PropertyGeneratedEventArgs propertyGeneratedEventArgs)
		{
			this._PropertyGeneratedEventArgs = propertyGeneratedEventArgs;
		}
		
		/// <summary>
		/// Creates raw arguments with no property source, backing field or return type set.
		/// </summary>
		public PropertyGeneratedEventArgs() 
			: this(new System.Data.Entity.Design.PropertyGeneratedEventArgs()) { }

		/// <summary>
		/// The metadata item and the type reference wrappers are cast to their library types before
		/// the raw arguments are built.
		/// </summary>
		public PropertyGeneratedEventArgs(VallaRel.Data.Metadata.Edm.MetadataItem /* System.Data.Metadata.Edm.MetadataItem */ propertySource, string backingFieldName, VallaRel.CodeDom.CodeTypeReference /* System.CodeDom.CodeTypeReference */ returnType) 
			: this(new System.Data.Entity.Design.PropertyGeneratedEventArgs((System.Data.Metadata.Edm.MetadataItem)propertySource, backingFieldName, (System.CodeDom.CodeTypeReference)returnType)) { }

		/// <summary>
		/// Recovers the raw property arguments from a wrapped EventArgs. This is the reverse of
		/// AsEventArgs.
		/// </summary>
		public PropertyGeneratedEventArgs(EventArgs eventargs) 
			: this(ClrUtils.UnWrap<System.Data.Entity.Design.PropertyGeneratedEventArgs>(eventargs)) { }
				
		static public implicit operator PropertyGeneratedEventArgs(System.Data.Entity.Design.PropertyGeneratedEventArgs propertyGeneratedEventArgs) 
		{ 
			return ((null == propertyGeneratedEventArgs) ? null : new PropertyGeneratedEventArgs(propertyGeneratedEventArgs));
		}

		static public implicit operator System.Data.Entity.Design.PropertyGeneratedEventArgs(PropertyGeneratedEventArgs propertyGeneratedEventArgs)
		{
			return ((null == propertyGeneratedEventArgs) ? null : propertyGeneratedEventArgs._PropertyGeneratedEventArgs);
		}
		
		static public implicit operator PropertyGeneratedEventArgs(ClrObject rObject)
		{
			// Throws InvalidCastException if the ClrObject wraps a different argument type.
			return ((rObject) != (ClrObject)null ? new PropertyGeneratedEventArgs((System.Data.Entity.Design.PropertyGeneratedEventArgs)ClrUtils.UnwrapObject(rObject)) : (PropertyGeneratedEventArgs)null);
		}
		
		static public implicit operator ClrObject(PropertyGeneratedEventArgs propertyGeneratedEventArgs) 
		{ 
			return ((null == propertyGeneratedEventArgs) ? null : ClrUtils.AsClrObject(propertyGeneratedEventArgs._PropertyGeneratedEventArgs));
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Data.Metadata.Edm.MetadataItem PropertySource
		{
			get
			{
				return ((VallaRel.Data.Metadata.Edm.MetadataItem)(this._PropertyGeneratedEventArgs.PropertySource));
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string BackingFieldName
		{
			get
			{
				return this._PropertyGeneratedEventArgs.BackingFieldName;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.CodeDom.CodeTypeReference ReturnType
		{
			get
			{
				return ((VallaRel.CodeDom.CodeTypeReference)(this._PropertyGeneratedEventArgs.ReturnType));
			}
			
			set
			{
				// A handler can set this to change the type the generated property declares. The
				// wrapper is cast back to a CodeTypeReference before it is stored.
				this._PropertyGeneratedEventArgs.ReturnType = (System.CodeDom.CodeTypeReference)value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public GenericList AdditionalGetStatements
		{
			get
			{
				// Wraps the raw list of extra getter statements. The library places these
				// statements in the generated getter.
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(this._PropertyGeneratedEventArgs.AdditionalGetStatements);
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public GenericList AdditionalSetStatements
		{
			get
			{
				// Same as the getter list, but for the generated setter.
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(this._PropertyGeneratedEventArgs.AdditionalSetStatements);
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public GenericList AdditionalAttributes
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericList>(this._PropertyGeneratedEventArgs.AdditionalAttributes);
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return _PropertyGeneratedEventArgs.ToString();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so equality is decided by the raw argument objects.
			return _PropertyGeneratedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _PropertyGeneratedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return _PropertyGeneratedEventArgs.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public EventArgs AsEventArgs() 
		{ 
			// Wraps the raw arguments as EventArgs. The EventArgs constructor above turns such a
			// value back into this wrapper.
			return ClrUtils.Wrap<EventArgs>(_PropertyGeneratedEventArgs);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Type GetType()
		{
			return (Type) _PropertyGeneratedEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's own runtime type, not that of the raw arguments.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() 
		{ 
			return _PropertyGeneratedEventArgs;
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.IntPtr AsPointer() 
		{ 
			return ClrUtils.AsPointer(_PropertyGeneratedEventArgs);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject() 
		{ 
			return ClrUtils.AsClrObject(_PropertyGeneratedEventArgs);
		}
	}
}
