/*
 * Gives COM callers access to the framework's SOAP normalized-string type through a wrapper that
 * owns one such instance and forwards each call to it. Implicit conversions switch between the
 * wrapper, the framework type and ClrObject. Every conversion returns null for null, and ClrUtils
 * performs the ClrObject unwrapping. The separate SoapNormalizedStringHelper class carries the
 * type's static XsdType and Parse.
 */
using System;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
    /// <summary>
    /// The Guid fixes the COM class identity, and ClassInterfaceType.None leaves late-bound callers
    /// addressing members by the DispId numbers below.
    /// </summary>
    [Guid("94AF477C-9F91-3CD8-8EAC-1B6460BC532C")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapNormalizedString : IClrObject
    {
        /// <summary>
        /// The full namespace is needed because the short name here refers to this wrapper class.
        /// </summary>
        private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString _SoapNormalizedString;
        /// <summary>
        /// The reference is stored, not copied, so this wrapper and the caller share one framework
        /// object. Null is not rejected here, and any later member access through the field would
        /// throw.
        /// </summary>
        public SoapNormalizedString(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString soapNormalizedString)
        {
            _SoapNormalizedString = soapNormalizedString;
        }
        public SoapNormalizedString()
        {
            _SoapNormalizedString = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString();
        }
        /// <summary>
        /// Any check on the characters in the string is done inside the framework constructor, not
        /// by the wrapper.
        /// </summary>
        public SoapNormalizedString(string value)
        {
            _SoapNormalizedString = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString(value);
        }
        /// <summary>
        /// Wraps a non-null framework instance and passes null through. The helper's Parse cast
        /// relies on this conversion.
        /// </summary>
        public static implicit operator SoapNormalizedString(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString soapNormalizedString)
        {
            if (soapNormalizedString != null)
            {
                return new SoapNormalizedString(soapNormalizedString);
            }
            return null;
        }
        /// <summary>
        /// Returns the held instance itself, so changes to it remain visible through the wrapper.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString(SoapNormalizedString soapNormalizedString)
        {
            if (soapNormalizedString != null)
            {
                return soapNormalizedString._SoapNormalizedString;
            }
            return null;
        }
        /// <summary>
        /// The object from ClrUtils.UnwrapObject is cast to the framework type, and the conversion
        /// fails when it is anything else.
        /// </summary>
        public static implicit operator SoapNormalizedString(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapNormalizedString((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(SoapNormalizedString soapNormalizedString)
        {
            if (soapNormalizedString != null)
            {
                return ClrUtils.AsClrObject(soapNormalizedString._SoapNormalizedString);
            }
            return null;
        }
        /// <summary>
        /// Both accessors act directly on the inner object, so the wrapper stores no separate
        /// string.
        /// </summary>
        [DispId(0)]
        public string Value
        {
            get
            {
                return _SoapNormalizedString.Value;
            }
            set
            {
                _SoapNormalizedString.Value = value;
            }
        }
        [DispId(1)]
        public string GetXsdType()
        {
            return _SoapNormalizedString.GetXsdType();
        }
        [DispId(2)]
        public override string ToString()
        {
            return _SoapNormalizedString.ToString();
        }
        /// <summary>
        /// Before the comparison, the argument is replaced by what ClrUtils.UnwrapObject returns
        /// for it.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SoapNormalizedString.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SoapNormalizedString.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Taken from the inner object, matching how Equals is delegated.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SoapNormalizedString.GetHashCode();
        }
        [DispId(6)]
        public ISoapXsd AsISoapXsd()
        {
            return ClrUtils.Wrap<ISoapXsd>(_SoapNormalizedString);
        }
        /// <summary>
        /// Declared with new, so it hides rather than overrides object.GetType. Only calls on this
        /// class's static type see the inner framework type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_SoapNormalizedString.GetType();
        }
        /// <summary>
        /// Reports the wrapper's own type through the inherited GetType.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _SoapNormalizedString;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SoapNormalizedString);
        }
        [DispId(11)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_SoapNormalizedString);
        }

    }

    [Guid("D7FA101F-9A6A-3E6A-A89C-C8F6A8AB457E")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SoapNormalizedStringHelper
    {
        [DispId(0)]
        public string XsdType
        {
            get
            {
                return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString.XsdType;
            }
        }
        /// <summary>
        /// Hands the text to the framework parser, then wraps the result through the implicit
        /// conversion selected by the cast.
        /// </summary>
        [DispId(1)]
        public SoapNormalizedString Parse(string value)
        {
            return (SoapNormalizedString)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapNormalizedString.Parse(value);
        }
    }
}
