using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	/// <summary>
	/// Wraps a System.Runtime.InteropServices.TypeLibTypeAttribute for COM and script clients; each
	/// member forwards to the inner attribute.
	/// </summary>
	public class TypeLibTypeAttribute : IClrObject
	{
		/// <summary>
		/// Readonly and assigned once; a null passed to the wrapping constructor is kept, and
		/// members then fail on use.
		/// </summary>
		private readonly System.Runtime.InteropServices.TypeLibTypeAttribute _TypeLibTypeAttribute;

		#region Constructor

		public TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeAttribute typeLibTypeAttribute)
		{
			_TypeLibTypeAttribute = typeLibTypeAttribute;
		}

		/// <summary>
		/// Initializes a TypeLibTypeAttribute instance with the specified System.Runtime.InteropServices.TypeLibTypeFlags.
		/// </summary>
		/// <param name="flags">A System.Runtime.InteropServices.TypeLibTypeFlags.</param>
		public TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags flags)
		{
			_TypeLibTypeAttribute = new System.Runtime.InteropServices.TypeLibTypeAttribute(flags);
		}

		/// <summary>
		/// Initializes a TypeLibTypeAttribute instance with the specified System.Runtime.InteropServices.TypeLibTypeFlags.
		/// </summary>
		/// <param name="flags">A System.Int16.</param>
		public TypeLibTypeAttribute(System.Int16 flags)
		{
			// The Int16 form takes raw flag bits; they are stored the same way as the enum form.
			_TypeLibTypeAttribute = new System.Runtime.InteropServices.TypeLibTypeAttribute(flags);
		}

		#endregion

		#region Attribute

		/// <summary>
		/// Requires the Attribute wrapper to hold a TypeLibTypeAttribute.
		/// </summary>
		public TypeLibTypeAttribute(Attribute attribute): this(attribute.UnWrap<System.Runtime.InteropServices.TypeLibTypeAttribute>()){}

		#endregion

		#region Implicit Operators

		public static implicit operator TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeAttribute typeLibTypeAttribute)
		{
			// A null converts to null, never to an empty wrapper.
			return typeLibTypeAttribute == null? null : new TypeLibTypeAttribute(typeLibTypeAttribute);
		}

		public static implicit operator System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeAttribute typeLibTypeAttribute)
		{
			return typeLibTypeAttribute == null? null : typeLibTypeAttribute._TypeLibTypeAttribute;
		}

		public static implicit operator TypeLibTypeAttribute(ClrObject rObject)
		{
			// Throws InvalidCastException when the ClrObject holds another type.
			return rObject == null ? null : new TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeAttribute)(rObject.UnwrapObject()));
		}

		public static implicit operator ClrObject(TypeLibTypeAttribute typeLibTypeAttribute)
		{
			// Converts the inner attribute, not this wrapper.
			return typeLibTypeAttribute == null ? null : typeLibTypeAttribute._TypeLibTypeAttribute.AsClrObject();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the TypeLibTypeFlags.
		/// </summary>
		/// <returns>A System.Runtime.InteropServices.TypeLibTypeFlags enumeration specifying the TypeLibTypeFlags value.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Runtime.InteropServices.TypeLibTypeFlags Value
		{
			get
			{
				return _TypeLibTypeAttribute.Value;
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
				return _TypeLibTypeAttribute.TypeId;
			}
		}

		/// <summary>
		/// The TypeId wrapped as a ClrObject for script clients; the underscore separates it from
		/// TypeId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return _TypeLibTypeAttribute.TypeId.AsClrObject();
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
			// Unwraps the argument so a wrapper equals its own inner attribute.
			return _TypeLibTypeAttribute.Equals(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(4)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _TypeLibTypeAttribute.Equals(obj.UnwrapObject());
		}
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current System.Attribute.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public override System.Int32 GetHashCode()
		{
			return _TypeLibTypeAttribute.GetHashCode();
		}
		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.
		/// </summary>
		/// <param name="obj">An System.Object to compare with this instance of System.Attribute.</param>
		/// <returns>true if this instance equals obj; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Boolean Match(System.Object obj)
		{
			// Match compares the unwrapped argument, just as Equals does.
			return _TypeLibTypeAttribute.Match(obj.UnwrapObject());
		}
		[System.Runtime.InteropServices.DispId(7)]
		public System.Boolean Match(ClrObject obj)
		{
			return _TypeLibTypeAttribute.Match(obj.UnwrapObject());
		}
		/// <summary>
		/// When overridden in a derived class, indicates whether this instance is the default instance for this attribute type.
		/// </summary>
		/// <returns>true if this instance is the default instance; otherwise false.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public System.Boolean IsDefaultAttribute()
		{
			return _TypeLibTypeAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override System.String ToString()
		{
			return _TypeLibTypeAttribute.ToString();
		}

		#endregion

		#region Wrappers

		#region Type Casting

		[System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute()
		{
			return _TypeLibTypeAttribute.Wrap<Attribute>();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public _Attribute AsIAttribute()
		{
			return _TypeLibTypeAttribute.Wrap<_Attribute>();
		}

		#endregion

		#region For convenience

		/// <summary>
		/// Hides object.GetType to show the framework attribute's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public new Type GetType()
		{
			return _TypeLibTypeAttribute.GetType();
		}

		/// <summary>
		/// Returns this wrapper's type rather than the inner one's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public System.Object Unwrap()
		{
			return _TypeLibTypeAttribute;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return _TypeLibTypeAttribute.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return _TypeLibTypeAttribute.AsClrObject();
		}

		#endregion

		#endregion
	}
}
