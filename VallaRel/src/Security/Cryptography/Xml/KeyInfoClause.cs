/*
 * Exposes any native key info clause through one wrapper type, forwarding GetXml, LoadXml,
 * equality, hashing and string form to the stored clause. The native class is abstract, so any
 * non-null clause held here is of a concrete subclass, such as the native DSA key value that
 * DSAKeyValue.AsKeyInfoClause passes through ClrUtils.Wrap. The forwarded calls run that concrete
 * clause's own overrides. Narrowing back to a specific wrapper, as the DSAKeyValue constructor
 * taking a KeyInfoClause does, unwraps this instance and fails when the clause is of another kind.
 */
using System;
using System.Security.Cryptography.Xml;
using VallaRel.Xml;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
    /// <summary>
    /// Wraps any native key info clause; there is no parameterless constructor, so a native clause
    /// is always supplied.
    /// </summary>
    public class KeyInfoClause : IClrObject
    {
        /// <summary>
        /// Accepts any subclass of the native clause, but the wrapper keeps the general type, so
        /// the subclass's specific members are reached only by unwrapping or through a specific
        /// wrapper.
        /// </summary>
        public KeyInfoClause(System.Security.Cryptography.Xml.KeyInfoClause keyInfoClause)
        {
            _KeyInfoClause = keyInfoClause;
        }

        /// <summary>
        /// The wrapper made here is always this general type, whatever the concrete clause is.
        /// </summary>
        public static implicit operator KeyInfoClause(System.Security.Cryptography.Xml.KeyInfoClause keyInfoClause)
        {
            if (keyInfoClause != null)
                return new KeyInfoClause(keyInfoClause);

            return null;
        }

        public static implicit operator System.Security.Cryptography.Xml.KeyInfoClause(KeyInfoClause keyInfoClause)
        {
            if (keyInfoClause != null)
                return keyInfoClause._KeyInfoClause;

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject does not hold a key info clause.
        /// </summary>
        public static implicit operator KeyInfoClause(ClrObject rObject)
        {
            if (rObject != null)
                return new KeyInfoClause((System.Security.Cryptography.Xml.KeyInfoClause)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(KeyInfoClause keyInfoClause)
        {
            if (keyInfoClause != null)
                return ClrUtils.AsClrObject(keyInfoClause._KeyInfoClause);

            return null;
        }

        /// <summary>
        /// Dispatch numbers are fixed; keep them stable for late-bound clients.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XmlElement GetXml()
        {
            // Virtual dispatch on the native side picks the concrete clause's element format.
            return (XmlElement)_KeyInfoClause.GetXml();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void LoadXml(XmlElement element)
        {
            // The concrete clause decides which element shape it accepts.
            _KeyInfoClause.LoadXml((System.Xml.XmlElement)element);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _KeyInfoClause.ToString();
        }

        /// <summary>
        /// Unwraps the argument so wrappers and native clauses compare by the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _KeyInfoClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _KeyInfoClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _KeyInfoClause.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType to report the concrete wrapped clause type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            return (Type)_KeyInfoClause.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's class, which is KeyInfoClause for instances made by the
            // operators above, whatever GetType reports.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _KeyInfoClause;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_KeyInfoClause);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KeyInfoClause);
        }

        private System.Security.Cryptography.Xml.KeyInfoClause _KeyInfoClause;
    }
}
