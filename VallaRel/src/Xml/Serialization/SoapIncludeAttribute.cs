/*
 * Wraps a framework System.Xml.Serialization.SoapIncludeAttribute, which names an extra type for
 * SOAP serialization. Every member reads or writes the single wrapped instance. The implicit
 * operators and ClrUtils calls move the attribute between wrapper, framework and ClrObject forms,
 * and a null on either side of an operator stays null. Type is the only property that can be
 * written, and its setter changes the wrapped framework object in place.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Reflection;

namespace VallaRel.Xml.Serialization
{
    public class SoapIncludeAttribute : IClrObject
	{
		#region Data
		private System.Xml.Serialization.SoapIncludeAttribute _SoapIncludeAttribute;
		#endregion

		#region Constructors
		public SoapIncludeAttribute(System.Xml.Serialization.SoapIncludeAttribute soapIncludeAttribute)
		{
			_SoapIncludeAttribute = soapIncludeAttribute;
		}

		/// <summary>
		/// Builds a new framework attribute around the given type instead of wrapping an existing
		/// one.
		/// </summary>
		public SoapIncludeAttribute(Type type)
		{
			_SoapIncludeAttribute = new System.Xml.Serialization.SoapIncludeAttribute(type);
		}

        /// <summary>
        /// Unwraps the generic Attribute wrapper to the framework SoapIncludeAttribute with
        /// ClrUtils.UnWrap before storing it.
        /// </summary>
        public SoapIncludeAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Xml.Serialization.SoapIncludeAttribute>(attribute))
		{ }
		#endregion

		#region Operators
		public static implicit operator SoapIncludeAttribute(System.Xml.Serialization.SoapIncludeAttribute soapIncludeAttribute)
		{
			return soapIncludeAttribute != null ? new SoapIncludeAttribute(soapIncludeAttribute) : null;
		}
		
		public static implicit operator System.Xml.Serialization.SoapIncludeAttribute(SoapIncludeAttribute soapIncludeAttribute)
		{
			return soapIncludeAttribute != null ? soapIncludeAttribute._SoapIncludeAttribute : null;
		}
		
		/// <summary>
		/// An unwrapped object that is not a framework SoapIncludeAttribute makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SoapIncludeAttribute(ClrObject rObject)
		{
            return rObject != null ? new SoapIncludeAttribute((System.Xml.Serialization.SoapIncludeAttribute)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(SoapIncludeAttribute soapIncludeAttribute)
		{
			return soapIncludeAttribute != null ? ClrUtils.AsClrObject(soapIncludeAttribute._SoapIncludeAttribute) : null;
		}
		#endregion

		#region Members
		/// <summary>
		/// Both accessors go straight to the wrapped attribute. A value set here is also seen
		/// through any reference obtained from Unwrap or the implicit operator.
		/// </summary>
		[DispId(0)]
		public Type Type
		{
			get { return _SoapIncludeAttribute.Type; }
			set { _SoapIncludeAttribute.Type = value; }
		}
		
		[DispId(1)]
		public Object TypeId
		{
			get { return _SoapIncludeAttribute.TypeId; }
		}
		
		[DispId(2)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_SoapIncludeAttribute.TypeId); }
		}
		
		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the framework comparison.
		/// GetHashCode delegates in the same way, so the two stay consistent.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _SoapIncludeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapIncludeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(5)]
		public override int GetHashCode()
		{
			return _SoapIncludeAttribute.GetHashCode();
		}
		
		[DispId(6)]
		public bool Match(Object obj)
		{
			return _SoapIncludeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(7)]
        public bool Match(ClrObject obj)
		{
			return _SoapIncludeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _SoapIncludeAttribute.IsDefaultAttribute();
		}
		
		[DispId(9)]
		public override string ToString()
		{
			 return _SoapIncludeAttribute.ToString();
		}

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_SoapIncludeAttribute);
		}
		
		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SoapIncludeAttribute);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped framework type, not the wrapper's.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _SoapIncludeAttribute.GetType();
		}

		/// <summary>
		/// base.GetType() is the runtime type of this wrapper object.
		/// </summary>
		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the stored reference itself, not a copy.
		/// </summary>
		[DispId(14)]
		public Object Unwrap()
		{
			return _SoapIncludeAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapIncludeAttribute);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapIncludeAttribute);
		}
		#endregion
	}
}
