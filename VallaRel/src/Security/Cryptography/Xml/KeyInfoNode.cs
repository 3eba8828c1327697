/*
 * Wraps a library KeyInfoNode, a clause holding an arbitrary XML element, for callers that use the
 * VallaRel XML types. Its Value property and constructors convert between VallaRel.Xml.XmlElement
 * and the library element on each access, and the element itself lives only in the inner object.
 * GetXml and LoadXml move the clause to and from XML through that same instance. Implicit
 * conversions, the KeyInfoClause constructor and AsKeyInfoClause let the wrapper stand in for the
 * library type, a ClrObject or a generic clause.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    public class KeyInfoNode : IClrObject
    {
        /// <summary>
        /// The only state. Each member reads or writes through it, so it must be set before use.
        /// </summary>
        System.Security.Cryptography.Xml.KeyInfoNode _KeyInfoNode;
        #region Constructeur
        /// <summary>
        /// Holds the passed reference directly, not a copy, so the wrapper and any other holder
        /// share one object.
        /// </summary>
        public KeyInfoNode(System.Security.Cryptography.Xml.KeyInfoNode keyInfoNode)
        {
            _KeyInfoNode = keyInfoNode;
        }
        public KeyInfoNode()
        {
            _KeyInfoNode = new System.Security.Cryptography.Xml.KeyInfoNode();
        }

        public KeyInfoNode(VallaRel.Xml.XmlElement node)
        {
            // The VallaRel element is converted implicitly to the library XmlElement that the
            // library constructor takes.
            _KeyInfoNode = new System.Security.Cryptography.Xml.KeyInfoNode(node);
        }

        #region Cast
        /// <summary>
        /// UnWrap is requested with the library KeyInfoNode type, so the clause must carry one for
        /// this to yield a usable wrapper.
        /// </summary>
        public KeyInfoNode(VallaRel.Security.Cryptography.Xml.KeyInfoClause keyinfoclause) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.KeyInfoNode>(keyinfoclause)) { }

        public static implicit operator KeyInfoNode(System.Security.Cryptography.Xml.KeyInfoNode keyInfoNode)
        {
            // Returns null for null input instead of a wrapper whose members would fail.
            return keyInfoNode != null ? new KeyInfoNode(keyInfoNode) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.KeyInfoNode(KeyInfoNode keyInfoNode)
        {
            // Yields the stored instance, so converting back and forth never creates a second
            // library object.
            return keyInfoNode != null ? keyInfoNode._KeyInfoNode : null;
        }

        public static implicit operator KeyInfoNode(ClrObject rObject)
        {
            // InvalidCastException results if the unwrapped ClrObject is not a library
            // KeyInfoNode.
            return rObject != null ? new KeyInfoNode((System.Security.Cryptography.Xml.KeyInfoNode)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(KeyInfoNode keyInfoNode)
        {
            return keyInfoNode != null ? VallaRel.Common.ClrUtils.AsClrObject(keyInfoNode._KeyInfoNode) : null;
        }
        #endregion Cast
        #endregion Constructeur

        #region Membres
        [DispId(0)]
        public VallaRel.Xml.XmlElement Value
        {
            get
            {
                // The getter converts the library element to the VallaRel type, and the setter
                // converts the other way before storing it.
                return _KeyInfoNode.Value;
            }
            set
            {
                _KeyInfoNode.Value = value;
            }
        }
        #endregion Membres

        #region Fonctions
        [DispId(1)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _KeyInfoNode.GetXml();
        }

        [DispId(2)]
        public void LoadXml(VallaRel.Xml.XmlElement value)
        {
            // Loads into the inner instance. Because the inner instance is shared, other holders
            // of the library object see the new contents.
            _KeyInfoNode.LoadXml(value);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _KeyInfoNode.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so it can meet the inner library object on equal terms. The
            // inner object's Equals decides.
            return _KeyInfoNode.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _KeyInfoNode.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Hash comes from the inner object, keeping it consistent with the Equals overloads.
            return _KeyInfoNode.GetHashCode();
        }

        [DispId(7)]
        public VallaRel.Security.Cryptography.Xml.KeyInfoClause AsKeyInfoClause()
        {
            // Produces a generic clause wrapper over the same inner object, the counterpart of the
            // KeyInfoClause constructor.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Xml.KeyInfoClause>(_KeyInfoNode);
        }

        [DispId(8)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType to report the inner library class. GetWrappedType below gives
            // the wrapper's class.
            return _KeyInfoNode.GetType();
        }
        [DispId(9)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _KeyInfoNode;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_KeyInfoNode);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_KeyInfoNode);
        }
        #endregion Fonctions
    }
}
