/*
 * Wraps a library System.Security.Cryptography.Xml.KeyInfoEncryptedKey in a dispatch-visible
 * class, so callers working with VallaRel types can read and set its encrypted key and move it to
 * and from XML. Each member forwards to the one inner instance held in the field, and the wrapper
 * keeps no state of its own. Implicit conversions let the wrapper, the library object and a
 * ClrObject stand in for one another. The KeyInfoClause constructor and AsKeyInfoClause move the
 * object between this class and the general clause wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    public class KeyInfoEncryptedKey : IClrObject
    {
        /// <summary>
        /// This is the single inner object that every member dereferences, so it must be non-null
        /// before any member is used.
        /// </summary>
        System.Security.Cryptography.Xml.KeyInfoEncryptedKey _KeyInfoEncryptedKey;
        #region Constructeur
        /// <summary>
        /// Stores the given reference itself, not a copy, so changes made through the wrapper or
        /// through the original are seen by both. A null argument is stored as is.
        /// </summary>
        public KeyInfoEncryptedKey(System.Security.Cryptography.Xml.KeyInfoEncryptedKey keyInfoEncryptedKey)
        {
            _KeyInfoEncryptedKey = keyInfoEncryptedKey;
        }
        public KeyInfoEncryptedKey()
        {
            _KeyInfoEncryptedKey = new System.Security.Cryptography.Xml.KeyInfoEncryptedKey();
        }

        public KeyInfoEncryptedKey(VallaRel.Security.Cryptography.Xml.EncryptedKey encryptedKey)
        {
            // An implicit conversion turns the wrapper argument into the library EncryptedKey
            // before the library constructor runs.
            _KeyInfoEncryptedKey = new System.Security.Cryptography.Xml.KeyInfoEncryptedKey(encryptedKey);
        }

        #region Cast
        /// <summary>
        /// UnWrap is asked for the library KeyInfoEncryptedKey type, so the clause is expected to
        /// hold one. The result then goes through the storing constructor above.
        /// </summary>
        public KeyInfoEncryptedKey(VallaRel.Security.Cryptography.Xml.KeyInfoClause keyinfoclause) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.KeyInfoEncryptedKey>(keyinfoclause)) { }

        public static implicit operator KeyInfoEncryptedKey(System.Security.Cryptography.Xml.KeyInfoEncryptedKey keyInfoEncryptedKey)
        {
            // Null maps to null, so no wrapper is ever built around a null inner object on this
            // path.
            return keyInfoEncryptedKey != null ? new KeyInfoEncryptedKey(keyInfoEncryptedKey) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.KeyInfoEncryptedKey(KeyInfoEncryptedKey keyInfoEncryptedKey)
        {
            // Hands back the stored instance, so converting library to wrapper and back returns
            // the same library object.
            return keyInfoEncryptedKey != null ? keyInfoEncryptedKey._KeyInfoEncryptedKey : null;
        }

        public static implicit operator KeyInfoEncryptedKey(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is of another class. A
            // null unwrapped value passes the cast and is stored.
            return rObject != null ? new KeyInfoEncryptedKey((System.Security.Cryptography.Xml.KeyInfoEncryptedKey)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(KeyInfoEncryptedKey keyInfoEncryptedKey)
        {
            return keyInfoEncryptedKey != null ? VallaRel.Common.ClrUtils.AsClrObject(keyInfoEncryptedKey._KeyInfoEncryptedKey) : null;
        }
        #endregion Cast
        #endregion Constructeur

        #region Membres
        [DispId(0)]
        public EncryptedKey EncryptedKey
        {
            get
            {
                // The library value becomes the VallaRel EncryptedKey through an implicit
                // conversion, and the setter relies on the conversion the other way.
                return _KeyInfoEncryptedKey.EncryptedKey;
            }
            set
            {
                _KeyInfoEncryptedKey.EncryptedKey = value;
            }
        }
        #endregion Membres

        #region Fonctions
        [DispId(1)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _KeyInfoEncryptedKey.GetXml();
        }

        [DispId(2)]
        public void LoadXml(VallaRel.Xml.XmlElement value)
        {
            _KeyInfoEncryptedKey.LoadXml(value);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _KeyInfoEncryptedKey.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so it can be compared with the inner library object,
            // and the answer is whatever that object's Equals returns.
            return _KeyInfoEncryptedKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _KeyInfoEncryptedKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Taken from the inner object so it stays in step with Equals, which also judges by
            // the inner object.
            return _KeyInfoEncryptedKey.GetHashCode();
        }

        [DispId(7)]
        public VallaRel.Security.Cryptography.Xml.KeyInfoClause AsKeyInfoClause()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Xml.KeyInfoClause>(_KeyInfoEncryptedKey);
        }

        [DispId(8)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the inner library object's type. GetWrappedType
            // reports this wrapper's own class instead.
            return _KeyInfoEncryptedKey.GetType();
        }
        [DispId(9)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _KeyInfoEncryptedKey;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_KeyInfoEncryptedKey);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_KeyInfoEncryptedKey);
        }
        #endregion Fonctions
    }
}
