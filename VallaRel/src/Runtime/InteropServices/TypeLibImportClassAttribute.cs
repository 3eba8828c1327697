using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	/// <summary>
	/// Wraps a System.Runtime.InteropServices.TypeLibImportClassAttribute for COM and script
	/// clients; members forward to the inner attribute.
	/// </summary>
	public class TypeLibImportClassAttribute : IClrObject
	{
		/// <summary>
		/// Set only in a constructor; a null passed to the wrapping constructor is stored, and
		/// member calls on it then fail.
		/// </summary>
		private readonly System.Runtime.InteropServices.TypeLibImportClassAttribute _TypeLibImportClassAttribute;

		#region Constructor

		public TypeLibImportClassAttribute(System.Runtime.InteropServices.TypeLibImportClassAttribute typeLibImportClassAttribute)
		{
			_TypeLibImportClassAttribute = typeLibImportClassAttribute;
		}

		/// <summary>
		/// Initializes a TypeLibImportClassAttribute instance with the type that exclusively uses the interface.
		/// </summary>
		/// <param name="importClass">The type that exclusively uses the interface.</param>
		public TypeLibImportClassAttribute(Type importClass)
		{
			// The Type parameter here is whatever Type this namespace resolves to, handed straight
			// to the framework constructor.
			_TypeLibImportClassAttribute = new System.Runtime.InteropServices.TypeLibImportClassAttribute(importClass);
		}

		#endregion

		#region Attribute

		/// <summary>
		/// Succeeds only when the Attribute wrapper really holds a TypeLibImportClassAttribute.
		/// </summary>
		public TypeLibImportClassAttribute(Attribute attribute): this(attribute.UnWrap<System.Runtime.InteropServices.TypeLibImportClassAttribute>()){}

		#endregion

		#region Implicit Operators

		public static implicit operator TypeLibImportClassAttribute(System.Runtime.InteropServices.TypeLibImportClassAttribute typeLibImportClassAttribute)
		{
			// A null maps to null, not to an empty wrapper.
			return typeLibImportClassAttribute == null? null : new TypeLibImportClassAttribute(typeLibImportClassAttribute);
		}

		public static implicit operator System.Runtime.InteropServices.TypeLibImportClassAttribute(TypeLibImportClassAttribute typeLibImportClassAttribute)
		{
			return typeLibImportClassAttribute == null? null : typeLibImportClassAttribute._TypeLibImportClassAttribute;
		}

		public static implicit operator TypeLibImportClassAttribute(ClrObject rObject)
		{
			// The cast throws InvalidCastException for any other wrapped type.
			return rObject == null ? null : new TypeLibImportClassAttribute((System.Runtime.InteropServices.TypeLibImportClassAttribute)(rObject.UnwrapObject()));
		}

		public static implicit operator ClrObject(TypeLibImportClassAttribute typeLibImportClassAttribute)
		{
			// Converts the inner attribute, so the ClrObject is the framework object itself.
			return typeLibImportClassAttribute == null ? null : typeLibImportClassAttribute._TypeLibImportClassAttribute.AsClrObject();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the name of the imported type.
		/// </summary>
		/// <returns>A System.String containing the name of the imported type.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public System.String Value
		{
			get
			{
				return _TypeLibImportClassAttribute.Value;
			}
		}

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this System.Attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Object TypeId
		{
			get
			{
				return _TypeLibImportClassAttribute.TypeId;
			}
		}

		/// <summary>
		/// Same as TypeId, wrapped as a ClrObject; the underscore keeps it distinct from TypeId
		/// under COM dispatch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return _TypeLibImportClassAttribute.TypeId.AsClrObject();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns a value that indicates whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">A System.Object to compare with this instance of System.Attribute.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public override System.Boolean Equals(System.Object obj)
		{
			// The argument is unwrapped first, so wrapped and plain forms compare as equal.
			return _TypeLibImportClassAttribute.Equals(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(4)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _TypeLibImportClassAttribute.Equals(obj.UnwrapObject());
		}
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current System.Attribute.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public override System.Int32 GetHashCode()
		{
			return _TypeLibImportClassAttribute.GetHashCode();
		}
		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
		/// </summary>
		/// <param name="obj">An System.Object to compare with this instance of System.Attribute.</param>
		/// <returns>true if this instance equals obj; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Boolean Match(System.Object obj)
		{
			// Match also works on the unwrapped argument.
			return _TypeLibImportClassAttribute.Match(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(7)]
		public System.Boolean Match(ClrObject obj)
		{
			return _TypeLibImportClassAttribute.Match(obj.UnwrapObject());
		}
		/// <summary>
		/// When overridden in a derived class, indicates whether this instance is the default instance for this attribute type.
		/// </summary>
		/// <returns>true if this instance is the default instance; otherwise false.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public System.Boolean IsDefaultAttribute()
		{
			return _TypeLibImportClassAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override System.String ToString()
		{
			return _TypeLibImportClassAttribute.ToString();
		}

		#endregion

		#region Wrappers

		#region Type Casting

		[System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute()
		{
			return _TypeLibImportClassAttribute.Wrap<Attribute>();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public _Attribute AsIAttribute()
		{
			return _TypeLibImportClassAttribute.Wrap<_Attribute>();
		}

		#endregion

		#region For convenience

		/// <summary>
		/// Hides object.GetType to report the inner attribute's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public new Type GetType()
		{
			return _TypeLibImportClassAttribute.GetType();
		}

		/// <summary>
		/// Reports the wrapper's own type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public System.Object Unwrap()
		{
			return _TypeLibImportClassAttribute;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return _TypeLibImportClassAttribute.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return _TypeLibImportClassAttribute.AsClrObject();
		}

		#endregion

		#endregion
	}
}
