/*
 * Wraps a framework System.Xml.Serialization.SoapIgnoreAttribute so late-bound and IClrObject
 * callers can use it. Each member forwards to the one wrapped instance, and the wrapper keeps no
 * state of its own. Implicit operators convert between the wrapper, the framework attribute and
 * ClrObject, and map null to null. ClrUtils helpers unwrap incoming arguments and rewrap outgoing
 * values as ClrObject, Attribute or _Attribute views of the same instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;

namespace VallaRel.Xml.Serialization
{
    public class SoapIgnoreAttribute : IClrObject
	{
		#region Data
		private System.Xml.Serialization.SoapIgnoreAttribute _SoapIgnoreAttribute;
		#endregion

		#region Constructors
		/// <summary>
		/// The argument is stored without a null check, so a null here gives a wrapper whose
		/// members throw NullReferenceException when first used.
		/// </summary>
		public SoapIgnoreAttribute(System.Xml.Serialization.SoapIgnoreAttribute soapIgnoreAttribute)
		{
			_SoapIgnoreAttribute = soapIgnoreAttribute;
		}

		public SoapIgnoreAttribute()
			: this(new System.Xml.Serialization.SoapIgnoreAttribute())
		{ }

		/// <summary>
		/// Recovers the framework SoapIgnoreAttribute from the generic Attribute wrapper through
		/// ClrUtils.UnWrap, then chains to the storing constructor.
		/// </summary>
		public SoapIgnoreAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Xml.Serialization.SoapIgnoreAttribute>(attribute))
		{ }
		#endregion

		#region Operators
		public static implicit operator SoapIgnoreAttribute(System.Xml.Serialization.SoapIgnoreAttribute soapIgnoreAttribute)
		{
			return soapIgnoreAttribute != null ? new SoapIgnoreAttribute(soapIgnoreAttribute) : null;
		}
		
		public static implicit operator System.Xml.Serialization.SoapIgnoreAttribute(SoapIgnoreAttribute soapIgnoreAttribute)
		{
			return soapIgnoreAttribute != null ? soapIgnoreAttribute._SoapIgnoreAttribute : null;
		}
		
		/// <summary>
		/// The value from ClrUtils.UnwrapObject is cast to the framework type, so an object of any
		/// other type makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator SoapIgnoreAttribute(ClrObject rObject)
		{
            return rObject != null ? new SoapIgnoreAttribute((System.Xml.Serialization.SoapIgnoreAttribute)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(SoapIgnoreAttribute soapIgnoreAttribute)
		{
			return soapIgnoreAttribute != null ? ClrUtils.AsClrObject(soapIgnoreAttribute._SoapIgnoreAttribute) : null;
		}
		#endregion

		#region Members
		/// <summary>
		/// The DispId values are the dispatch identifiers late-bound callers use, so renumbering
		/// them changes which member such a caller reaches.
		/// </summary>
		[DispId(0)]
		public Object TypeId
		{
			get { return _SoapIgnoreAttribute.TypeId; }
		}
		
		/// <summary>
		/// Returns the same TypeId as DispId 0, rewrapped as a ClrObject for callers that need the
		/// wrapper form.
		/// </summary>
		[DispId(1)]
		public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_SoapIgnoreAttribute.TypeId); }
		}
		
		[DispId(2)]
		public override bool Equals(object obj)
		{
            return _SoapIgnoreAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SoapIgnoreAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(4)]
		public override int GetHashCode()
		{
            return _SoapIgnoreAttribute.GetHashCode();
		}
		
		[DispId(5)]
		public bool Match(Object obj)
		{
            return _SoapIgnoreAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _SoapIgnoreAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

		[DispId(7)]
		public bool IsDefaultAttribute()
		{
			return _SoapIgnoreAttribute.IsDefaultAttribute();
		}
		
		[DispId(8)]
		public override string ToString()
		{
			 return _SoapIgnoreAttribute.ToString();
		}

		[DispId(9)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_SoapIgnoreAttribute);
		}
		
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SoapIgnoreAttribute);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped framework type. A caller holding this
		/// wrapper as object still gets the wrapper's own type from the runtime method.
		/// </summary>
		[DispId(11)]
		public new Type GetType()
		{
			return _SoapIgnoreAttribute.GetType();
		}

		/// <summary>
		/// base.GetType() resolves to object.GetType on the wrapper itself, the counterpart of the
		/// hidden GetType above.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(13)]
		public Object Unwrap()
		{
			return _SoapIgnoreAttribute;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapIgnoreAttribute);
		}

		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapIgnoreAttribute);
		}
		#endregion
	}
}
