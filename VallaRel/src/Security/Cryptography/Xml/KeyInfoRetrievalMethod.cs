/*
 * Exposes a library KeyInfoRetrievalMethod, a clause that points at key information elsewhere by
 * URI and type. The clause is exposed through a dispatch-visible wrapper with two string
 * properties that read and write the inner object directly. The one library instance in the field
 * holds all state, and the four constructors only choose how it is created or adopted. GetXml and
 * LoadXml serialise and load through that instance. Implicit conversions and the KeyInfoClause
 * members move it between the wrapper, the library type, ClrObject and a generic clause.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    public class KeyInfoRetrievalMethod : IClrObject
    {
        /// <summary>
        /// Single inner object. Each property and method forwards to it, so it must be non-null
        /// before use.
        /// </summary>
        System.Security.Cryptography.Xml.KeyInfoRetrievalMethod _KeyInfoRetrievalMethod;
        #region Constructeur
        /// <summary>
        /// Adopts the caller's instance by reference, so changes through the wrapper also reach
        /// that caller's object.
        /// </summary>
        public KeyInfoRetrievalMethod(System.Security.Cryptography.Xml.KeyInfoRetrievalMethod keyInfoRetrievalMethod)
        {
            _KeyInfoRetrievalMethod = keyInfoRetrievalMethod;
        }
        public KeyInfoRetrievalMethod()
        {
            _KeyInfoRetrievalMethod = new System.Security.Cryptography.Xml.KeyInfoRetrievalMethod();
        }

        public KeyInfoRetrievalMethod(string strUri)
        {
            // Only the URI is given, so the Type property keeps whatever the library constructor
            // leaves it as.
            _KeyInfoRetrievalMethod = new System.Security.Cryptography.Xml.KeyInfoRetrievalMethod(strUri);
        }

        public KeyInfoRetrievalMethod(string strUri, string typeName)
        {
            // The library constructor receives both strings unchanged; strUri backs Uri and
            // typeName backs Type.
            _KeyInfoRetrievalMethod = new System.Security.Cryptography.Xml.KeyInfoRetrievalMethod(strUri, typeName);
        }

        #region Cast
        /// <summary>
        /// UnWrap is asked for the library KeyInfoRetrievalMethod type, so the clause should hold
        /// exactly that, then the result is adopted by the first constructor.
        /// </summary>
        public KeyInfoRetrievalMethod(VallaRel.Security.Cryptography.Xml.KeyInfoClause keyinfoclause) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.KeyInfoRetrievalMethod>(keyinfoclause)) { }

        public static implicit operator KeyInfoRetrievalMethod(System.Security.Cryptography.Xml.KeyInfoRetrievalMethod keyInfoRetrievalMethod)
        {
            return keyInfoRetrievalMethod != null ? new KeyInfoRetrievalMethod(keyInfoRetrievalMethod) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.KeyInfoRetrievalMethod(KeyInfoRetrievalMethod keyInfoRetrievalMethod)
        {
            // Returns the stored instance, so a wrapper and its library form always refer to one
            // object.
            return keyInfoRetrievalMethod != null ? keyInfoRetrievalMethod._KeyInfoRetrievalMethod : null;
        }

        public static implicit operator KeyInfoRetrievalMethod(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject unwraps to a different class.
            return rObject != null ? new KeyInfoRetrievalMethod((System.Security.Cryptography.Xml.KeyInfoRetrievalMethod)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(KeyInfoRetrievalMethod keyInfoRetrievalMethod)
        {
            return keyInfoRetrievalMethod != null ? VallaRel.Common.ClrUtils.AsClrObject(keyInfoRetrievalMethod._KeyInfoRetrievalMethod) : null;
        }
        #endregion Cast
        #endregion Constructeur

        #region Membres
        [DispId(0)]
        public string Uri
        {
            get
            {
                // Plain string passthrough: null and empty values reach the library object
                // unchanged.
                return _KeyInfoRetrievalMethod.Uri;
            }
            set
            {
                _KeyInfoRetrievalMethod.Uri = value;
            }
        }

        /// <summary>
        /// This string property is named Type, and GetType below spells out VallaRel.Type, keeping
        /// the two apart.
        /// </summary>
        [DispId(1)]
        public string Type
        {
            get
            {
                return _KeyInfoRetrievalMethod.Type;
            }
            set
            {
                _KeyInfoRetrievalMethod.Type = value;
            }
        }
        #endregion Membres

        #region Fonctions
        /// <summary>
        /// DispIds here start at 2 because two properties take 0 and 1, so each class numbers its
        /// own members.
        /// </summary>
        [DispId(2)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _KeyInfoRetrievalMethod.GetXml();
        }

        [DispId(3)]
        public void LoadXml(VallaRel.Xml.XmlElement value)
        {
            // Loading replaces Uri and Type on the inner object, and the properties read the new
            // values at once since nothing is cached here.
            _KeyInfoRetrievalMethod.LoadXml(value);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _KeyInfoRetrievalMethod.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped to meet the inner library object, and that object's Equals
            // gives the result.
            return _KeyInfoRetrievalMethod.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _KeyInfoRetrievalMethod.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Hash comes from the inner object so it matches Equals, which also decides by the
            // inner object.
            return _KeyInfoRetrievalMethod.GetHashCode();
        }

        [DispId(8)]
        public VallaRel.Security.Cryptography.Xml.KeyInfoClause AsKeyInfoClause()
        {
            // Wraps the same inner object as a generic clause, the counterpart of the
            // KeyInfoClause constructor.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Xml.KeyInfoClause>(_KeyInfoRetrievalMethod);
        }

        [DispId(9)]
        public new VallaRel.Type GetType()
        {
            return _KeyInfoRetrievalMethod.GetType();
        }
        [DispId(10)]
        public VallaRel.Type GetWrappedType()
        {
            // Reports this wrapper's class, unlike GetType, which reports the inner library class.
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _KeyInfoRetrievalMethod;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_KeyInfoRetrievalMethod);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_KeyInfoRetrievalMethod);
        }
        #endregion Fonctions
    }
}
