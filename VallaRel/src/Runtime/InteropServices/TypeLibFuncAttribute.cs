using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	/// <summary>
	/// Wraps a System.Runtime.InteropServices.TypeLibFuncAttribute for COM and script clients; all
	/// members forward to the inner attribute.
	/// </summary>
	public class TypeLibFuncAttribute : IClrObject
	{
		/// <summary>
		/// Readonly and set only by a constructor; a null passed to the wrapping constructor is
		/// kept, and member calls on it then fail.
		/// </summary>
		private readonly System.Runtime.InteropServices.TypeLibFuncAttribute _TypeLibFuncAttribute;

		#region Constructor

		public TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncAttribute typeLibFuncAttribute)
		{
			_TypeLibFuncAttribute = typeLibFuncAttribute;
		}

		/// <summary>
		/// Initializes a TypeLibFuncAttribute instance with a System.Runtime.InteropServices.TypeLibFuncFlags enumeration.
		/// </summary>
		/// <param name="flags">A System.Runtime.InteropServices.TypeLibFuncFlags.</param>
		public TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags flags)
		{
			_TypeLibFuncAttribute = new System.Runtime.InteropServices.TypeLibFuncAttribute(flags);
		}

		/// <summary>
		/// Initializes a TypeLibFuncAttribute instance with a System.Runtime.InteropServices.TypeLibFuncFlags enumeration.
		/// </summary>
		/// <param name="flags">A System.Int16.</param>
		public TypeLibFuncAttribute(System.Int16 flags)
		{
			// The Int16 overload passes the raw flag bits through; they are stored the same way as
			// the enum form.
			_TypeLibFuncAttribute = new System.Runtime.InteropServices.TypeLibFuncAttribute(flags);
		}

		#endregion

		#region Attribute

		/// <summary>
		/// The attribute wrapper must hold a TypeLibFuncAttribute, or UnWrap cannot produce one.
		/// </summary>
		public TypeLibFuncAttribute(Attribute attribute): this(attribute.UnWrap<System.Runtime.InteropServices.TypeLibFuncAttribute>()){}

		#endregion

		#region Implicit Operators

		public static implicit operator TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncAttribute typeLibFuncAttribute)
		{
			// A null converts to null, not to an empty wrapper.
			return typeLibFuncAttribute == null? null : new TypeLibFuncAttribute(typeLibFuncAttribute);
		}

		public static implicit operator System.Runtime.InteropServices.TypeLibFuncAttribute(TypeLibFuncAttribute typeLibFuncAttribute)
		{
			return typeLibFuncAttribute == null? null : typeLibFuncAttribute._TypeLibFuncAttribute;
		}

		public static implicit operator TypeLibFuncAttribute(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds a different type.
			return rObject == null ? null : new TypeLibFuncAttribute((System.Runtime.InteropServices.TypeLibFuncAttribute)(rObject.UnwrapObject()));
		}

		public static implicit operator ClrObject(TypeLibFuncAttribute typeLibFuncAttribute)
		{
			// Converts the wrapped attribute, not this wrapper, so the ClrObject refers to the
			// plain framework object.
			return typeLibFuncAttribute == null ? null : typeLibFuncAttribute._TypeLibFuncAttribute.AsClrObject();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the TypeLibFuncFlags.
		/// </summary>
		/// <returns>A System.Runtime.InteropServices.TypeLibFuncFlags enumeration specifying the TypeLibFuncFlags value.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Runtime.InteropServices.TypeLibFuncFlags Value
		{
			get
			{
				return _TypeLibFuncAttribute.Value;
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
				return _TypeLibFuncAttribute.TypeId;
			}
		}

		/// <summary>
		/// The same TypeId, returned as a ClrObject; the underscore only keeps the name apart for
		/// dispatch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return _TypeLibFuncAttribute.TypeId.AsClrObject();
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
			// Unwrapping the argument lets a wrapper compare equal to the plain attribute it
			// carries.
			return _TypeLibFuncAttribute.Equals(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(4)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _TypeLibFuncAttribute.Equals(obj.UnwrapObject());
		}
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current System.Attribute.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public override System.Int32 GetHashCode()
		{
			return _TypeLibFuncAttribute.GetHashCode();
		}
		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
		/// </summary>
		/// <param name="obj">An System.Object to compare with this instance of System.Attribute.</param>
		/// <returns>true if this instance equals obj; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Boolean Match(System.Object obj)
		{
			// Match compares against the unwrapped argument in the same way Equals does.
			return _TypeLibFuncAttribute.Match(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(7)]
		public System.Boolean Match(ClrObject obj)
		{
			return _TypeLibFuncAttribute.Match(obj.UnwrapObject());
		}
		/// <summary>
		/// When overridden in a derived class, indicates whether this instance is the default instance for this attribute type.
		/// </summary>
		/// <returns>true if this instance is the default instance; otherwise false.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public System.Boolean IsDefaultAttribute()
		{
			return _TypeLibFuncAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override System.String ToString()
		{
			return _TypeLibFuncAttribute.ToString();
		}

		#endregion

		#region Wrappers

		#region Type Casting

		[System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute()
		{
			return _TypeLibFuncAttribute.Wrap<Attribute>();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public _Attribute AsIAttribute()
		{
			return _TypeLibFuncAttribute.Wrap<_Attribute>();
		}

		#endregion

		#region For convenience

		/// <summary>
		/// Hides object.GetType so callers see the framework attribute's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public new Type GetType()
		{
			return _TypeLibFuncAttribute.GetType();
		}

		/// <summary>
		/// Gives the wrapper's own type, for callers that need it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public System.Object Unwrap()
		{
			return _TypeLibFuncAttribute;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return _TypeLibFuncAttribute.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return _TypeLibFuncAttribute.AsClrObject();
		}

		#endregion

		#endregion
	}
}
