/*
 * Wraps a System.Security.Cryptography.Xml.DSAKeyValue so it can be used through VallaRel types
 * and COM dispatch. Every member forwards to the one private field. Arguments and results are
 * converted between VallaRel wrappers and their framework types on the way in and out. Implicit
 * operators move between the wrapper, the framework object and ClrObject. AsKeyInfoClause and the
 * KeyInfoClause constructor move between this class and its base-class view.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using VallaRel.Xml;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
    public class DSAKeyValue : IClrObject
    {
        /// <summary>
        /// Stores the given instance as is. A null argument leaves the field null, so any later
        /// member call throws NullReferenceException.
        /// </summary>
        public DSAKeyValue(System.Security.Cryptography.Xml.DSAKeyValue dSAKeyValue)
        {
            _DSAKeyValue = dSAKeyValue;
        }

        public DSAKeyValue()
        {
            _DSAKeyValue = new System.Security.Cryptography.Xml.DSAKeyValue();
        }

        /// <summary>
        /// The key is converted to the framework DSA before the framework constructor builds the
        /// key value from it.
        /// </summary>
        public DSAKeyValue(Security.Cryptography.DSA key)
        {
            _DSAKeyValue = new System.Security.Cryptography.Xml.DSAKeyValue((System.Security.Cryptography.DSA)key);
        }

        /// <summary>
        /// Gets the framework DSAKeyValue behind a KeyInfoClause wrapper through ClrUtils.UnWrap,
        /// then reuses the wrapping constructor.
        /// </summary>
        public DSAKeyValue(KeyInfoClause keyinfoclause) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.DSAKeyValue>(keyinfoclause))
        {
        }

        /// <summary>
        /// In each conversion below, null maps to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator DSAKeyValue(System.Security.Cryptography.Xml.DSAKeyValue dSAKeyValue)
        {
            if (dSAKeyValue != null)
                return new DSAKeyValue(dSAKeyValue);

            return null;
        }

        public static implicit operator System.Security.Cryptography.Xml.DSAKeyValue(DSAKeyValue dSAKeyValue)
        {
            if (dSAKeyValue != null)
                return dSAKeyValue._DSAKeyValue;

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework DSAKeyValue, so a ClrObject holding any
        /// other type throws InvalidCastException.
        /// </summary>
        public static implicit operator DSAKeyValue(ClrObject rObject)
        {
            if (rObject != null)
                return new DSAKeyValue((System.Security.Cryptography.Xml.DSAKeyValue)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DSAKeyValue dSAKeyValue)
        {
            if (dSAKeyValue != null)
                return ClrUtils.AsClrObject(dSAKeyValue._DSAKeyValue);

            return null;
        }

        /// <summary>
        /// DispId numbers identify members to COM late-bound callers, so renumbering one changes
        /// which member an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DSA Key
        {
            get { return (DSA)_DSAKeyValue.Key; }
            set { _DSAKeyValue.Key = (System.Security.Cryptography.DSA)value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public XmlElement GetXml()
        {
            return (XmlElement)_DSAKeyValue.GetXml();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void LoadXml(XmlElement value)
        {
            _DSAKeyValue.LoadXml((System.Xml.XmlElement)value);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _DSAKeyValue.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject and is compared with the wrapped
        /// instance's own Equals. GetHashCode is delegated the same way, so the two stay
        /// consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _DSAKeyValue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DSAKeyValue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _DSAKeyValue.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public KeyInfoClause AsKeyInfoClause()
        {
            return VallaRel.Common.ClrUtils.Wrap<KeyInfoClause>(_DSAKeyValue);
        }

        /// <summary>
        /// Returns the framework type of the wrapped field. GetWrappedType instead returns
        /// base.GetType(), the runtime type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (Type)_DSAKeyValue.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _DSAKeyValue;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DSAKeyValue);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DSAKeyValue);
        }

        /// <summary>
        /// This is the only state; it is assigned only in the constructors.
        /// </summary>
        private System.Security.Cryptography.Xml.DSAKeyValue _DSAKeyValue;
    }
}
