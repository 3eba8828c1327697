/*
 * Puts a library KeyInfoName, the clause carrying a key name, behind a dispatch-visible wrapper.
 * The Value property reads and writes the name string straight on the inner instance. All state
 * lives in the library object stored in the field, and the constructors only decide how that
 * object is obtained. Implicit conversions and the KeyInfoClause pair of members let callers pass
 * the wrapper, the library object, a ClrObject or a generic clause interchangeably.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    public class KeyInfoName : IClrObject
    {
        /// <summary>
        /// Shared inner instance. Every member dereferences it, so a wrapper built around null
        /// fails on first use.
        /// </summary>
        System.Security.Cryptography.Xml.KeyInfoName _KeyInfoName;
        #region Constructeur
        /// <summary>
        /// Keeps the caller's reference, not a copy, so later edits through either side are seen by
        /// both.
        /// </summary>
        public KeyInfoName(System.Security.Cryptography.Xml.KeyInfoName keyInfoName)
        {
            _KeyInfoName = keyInfoName;
        }
        public KeyInfoName()
        {
            _KeyInfoName = new System.Security.Cryptography.Xml.KeyInfoName();
        }

        public KeyInfoName(string keyName)
        {
            // The key name string goes to the library constructor unchanged, and Value returns it
            // afterwards.
            _KeyInfoName = new System.Security.Cryptography.Xml.KeyInfoName(keyName);
        }

        #region Cast
        /// <summary>
        /// Asks UnWrap for the library KeyInfoName type, so the clause should hold that type, then
        /// stores the result through the first constructor.
        /// </summary>
        public KeyInfoName(VallaRel.Security.Cryptography.Xml.KeyInfoClause keyinfoclause) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.KeyInfoName>(keyinfoclause)) { }

        public static implicit operator KeyInfoName(System.Security.Cryptography.Xml.KeyInfoName keyInfoName)
        {
            return keyInfoName != null ? new KeyInfoName(keyInfoName) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.KeyInfoName(KeyInfoName keyInfoName)
        {
            // Returns the stored instance, so a round trip through both conversions reaches the
            // very same library object.
            return keyInfoName != null ? keyInfoName._KeyInfoName : null;
        }

        public static implicit operator KeyInfoName(ClrObject rObject)
        {
            // A failed cast raises InvalidCastException when the ClrObject holds something other
            // than a library KeyInfoName.
            return rObject != null ? new KeyInfoName((System.Security.Cryptography.Xml.KeyInfoName)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(KeyInfoName keyInfoName)
        {
            return keyInfoName != null ? VallaRel.Common.ClrUtils.AsClrObject(keyInfoName._KeyInfoName) : null;
        }
        #endregion Cast
        #endregion Constructeur

        #region Membres
        [DispId(0)]
        public string Value
        {
            get
            {
                // Strings pass through with no conversion, so null or empty names behave exactly
                // as the library object handles them.
                return _KeyInfoName.Value;
            }
            set
            {
                _KeyInfoName.Value = value;
            }
        }
        #endregion Membres

        #region Fonctions
        [DispId(1)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _KeyInfoName.GetXml();
        }

        [DispId(2)]
        public void LoadXml(VallaRel.Xml.XmlElement value)
        {
            // Replaces the inner object's contents from the element. The wrapper itself holds
            // nothing that needs refreshing.
            _KeyInfoName.LoadXml(value);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _KeyInfoName.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Compares the unwrapped argument against the inner object, so the result follows the
            // library object's Equals.
            return _KeyInfoName.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _KeyInfoName.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Delegated to the inner object to match Equals, which also decides by the inner
            // object.
            return _KeyInfoName.GetHashCode();
        }

        [DispId(7)]
        public VallaRel.Security.Cryptography.Xml.KeyInfoClause AsKeyInfoClause()
        {
            // Reverse of the KeyInfoClause constructor: the same inner object is handed to the
            // generic clause wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Xml.KeyInfoClause>(_KeyInfoName);
        }

        [DispId(8)]
        public new VallaRel.Type GetType()
        {
            return _KeyInfoName.GetType();
        }
        [DispId(9)]
        public VallaRel.Type GetWrappedType()
        {
            // object.GetType on this class, so it names the wrapper, while the GetType above names
            // the inner library class.
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _KeyInfoName;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_KeyInfoName);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_KeyInfoName);
        }
        #endregion Fonctions
    }
}
