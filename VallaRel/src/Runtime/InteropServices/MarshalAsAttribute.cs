/*
 * Wraps a CLR marshaling attribute so it can be built, read and changed through ClrObject handles
 * and dispatch IDs. A constructor either adopts an existing attribute or creates a new one from an
 * unmanaged-type value. Each property then reads or writes straight through to that single wrapped
 * instance, so the wrapper keeps no state of its own. The conversion to the CLR attribute returns
 * the same instance, so a setting made through the wrapper is visible to anyone holding the
 * converted attribute, and the reverse also holds. Every implicit operator maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	public class MarshalAsAttribute : IClrObject
	{
		/// <summary>
		/// Shared by reference with every caller that got it through the implicit operator or
		/// Unwrap.
		/// </summary>
		private System.Runtime.InteropServices.MarshalAsAttribute _MarshalAsAttribute;
		
		public MarshalAsAttribute(System.Runtime.InteropServices.MarshalAsAttribute marshalAsAttribute)
		{
			_MarshalAsAttribute = marshalAsAttribute;
		}
		
		public MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType unmanagedType)
		{
			_MarshalAsAttribute = new System.Runtime.InteropServices.MarshalAsAttribute(unmanagedType);
		}
		
		/// <summary>
		/// The Int16 form uses the attribute's short constructor, which reads the number as an
		/// unmanaged-type value.
		/// </summary>
		public MarshalAsAttribute(Int16 unmanagedType)
		{
			_MarshalAsAttribute = new System.Runtime.InteropServices.MarshalAsAttribute(unmanagedType);
		}

        /// <summary>
        /// ClrUtils.UnWrap pulls the CLR attribute out of the given Attribute wrapper, then the
        /// adopting constructor stores it.
        /// </summary>
        public MarshalAsAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.MarshalAsAttribute>(attribute))
        { }

		public static implicit operator MarshalAsAttribute(System.Runtime.InteropServices.MarshalAsAttribute marshalAsAttribute)
		{
            if (marshalAsAttribute != null)
				return new MarshalAsAttribute(marshalAsAttribute);
			return null;
		}
		
		public static implicit operator System.Runtime.InteropServices.MarshalAsAttribute(MarshalAsAttribute marshalAsAttribute)
		{
            if (marshalAsAttribute != null)
				return marshalAsAttribute._MarshalAsAttribute;
			return null;
		}
		
		public static implicit operator MarshalAsAttribute(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the handle refers to any other kind of
            // object.
            if (rObject != null)
				return new MarshalAsAttribute((System.Runtime.InteropServices.MarshalAsAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static implicit operator ClrObject(MarshalAsAttribute marshalAsAttribute)
		{
            if (marshalAsAttribute != null)
				return ClrUtils.AsClrObject(marshalAsAttribute._MarshalAsAttribute);
			return null;
		}
		
		[DispId(0)]
		public System.Runtime.InteropServices.VarEnum SafeArraySubType
		{
			get
			{
				return _MarshalAsAttribute.SafeArraySubType;
			}
			set
			{
				// Setters write straight into the wrapped attribute, so the CLR attribute's own
				// rules apply to the values.
				_MarshalAsAttribute.SafeArraySubType = value;
			}
		}
		
		[DispId(1)]
		public Type SafeArrayUserDefinedSubType
		{
			get
			{
				return (Type)_MarshalAsAttribute.SafeArrayUserDefinedSubType;
			}
			set
			{
				_MarshalAsAttribute.SafeArrayUserDefinedSubType = (System.Type)value;
			}
		}
		
		[DispId(2)]
		public int IidParameterIndex
		{
			get
			{
				return _MarshalAsAttribute.IidParameterIndex;
			}
			set
			{
				_MarshalAsAttribute.IidParameterIndex = value;
			}
		}
		
		[DispId(3)]
		public System.Runtime.InteropServices.UnmanagedType ArraySubType
		{
			get
			{
				return _MarshalAsAttribute.ArraySubType;
			}
			set
			{
				_MarshalAsAttribute.ArraySubType = value;
			}
		}
		
		[DispId(4)]
		public Int16 SizeParamIndex
		{
			get
			{
				// The value is the zero-based index of the parameter that carries the array's
				// element count at call time.
				return _MarshalAsAttribute.SizeParamIndex;
			}
			set
			{
				_MarshalAsAttribute.SizeParamIndex = value;
			}
		}
		
		[DispId(5)]
		public int SizeConst
		{
			get
			{
				return _MarshalAsAttribute.SizeConst;
			}
			set
			{
				_MarshalAsAttribute.SizeConst = value;
			}
		}
		
		[DispId(6)]
		public String MarshalType
		{
			get
			{
				return _MarshalAsAttribute.MarshalType;
			}
			set
			{
				_MarshalAsAttribute.MarshalType = value;
			}
		}
		
		[DispId(7)]
		public Type MarshalTypeRef
		{
			get
			{
				return (Type)_MarshalAsAttribute.MarshalTypeRef;
			}
			set
			{
				_MarshalAsAttribute.MarshalTypeRef = (System.Type)value;
			}
		}
		
		[DispId(8)]
		public String MarshalCookie
		{
			get
			{
				return _MarshalAsAttribute.MarshalCookie;
			}
			set
			{
				_MarshalAsAttribute.MarshalCookie = value;
			}
		}
		
		[DispId(9)]
		public System.Runtime.InteropServices.UnmanagedType Value
		{
			get
			{
				// Read-only because the unmanaged type is fixed when the attribute is constructed.
				return _MarshalAsAttribute.Value;
			}
		}
		
		[DispId(10)]
		public Object TypeId
		{
			get
			{
				return _MarshalAsAttribute.TypeId;
			}
		}
		
		[DispId(11)]
		public ClrObject TypeId_
		{
			get
			{
				// Carries the same value as TypeId, returned as a handle; the trailing underscore
				// is needed because C# cannot overload a property by return type.
				return ClrUtils.AsClrObject(_MarshalAsAttribute.TypeId);
			}
		}
		
		[DispId(12)]
		public override bool Equals(object obj)
		{
			// obj first goes through ClrUtils.UnwrapObject, so the wrapped attribute's own Equals
			// decides the result; the ClrObject overload does the same for handles.
			return _MarshalAsAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
            return _MarshalAsAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(14)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped attribute so that hash codes stay consistent with the
			// Equals methods above.
			return _MarshalAsAttribute.GetHashCode();
		}
		
		[DispId(15)]
		public bool Match(Object obj)
		{
			return _MarshalAsAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(16)]
		public bool Match(ClrObject obj)
		{
			return _MarshalAsAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(17)]
		public bool IsDefaultAttribute()
		{
			return _MarshalAsAttribute.IsDefaultAttribute();
		}
		
		[DispId(18)]
		public override string ToString()
		{
			return _MarshalAsAttribute.ToString();
		}

		[DispId(19)]
		public Attribute AsAttribute()
		{
			// Both this method and AsIAttribute wrap the same instance, as the base class and as
			// the attribute interface.
			return ClrUtils.Wrap<Attribute>(_MarshalAsAttribute);
		}
		
		[DispId(20)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(_MarshalAsAttribute);
		}
		
		[DispId(21)]
		public new Type GetType()
		{
			// Hides object.GetType, so callers get the wrapped attribute's type; GetWrappedType
			// below returns the wrapper's own type.
			return (Type)_MarshalAsAttribute.GetType();
		}
		
		[DispId(22)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(23)]
		public object Unwrap()
		{
			return _MarshalAsAttribute;
		}
		
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MarshalAsAttribute);
		}
		
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MarshalAsAttribute);
		}
	}
}
