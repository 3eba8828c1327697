/*
 * Wraps a System.Xml.XmlNamespaceManager so it can be handled as a ClrObject and called by
 * dispatch ID, forwarding each namespace operation to the wrapped manager. The wrapper is either
 * built around an existing manager or creates a fresh one over a name table. Implicit operators
 * convert to and from both the System type and ClrObject. Scope calls keep the underlying rule:
 * mappings added after PushScope disappear at the matching PopScope.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Xml
{
    public class XmlNamespaceManager : IClrObject
    {
        private System.Xml.XmlNamespaceManager _XmlNamespaceManager;

        public XmlNamespaceManager(System.Xml.XmlNamespaceManager xmlNamespaceManager)
        {
            _XmlNamespaceManager = xmlNamespaceManager;   
        }

        /// <summary>
        /// Creates a new manager over the given name table, so the prefixes start with only the
        /// predefined xml and xmlns mappings.
        /// </summary>
        public XmlNamespaceManager(XmlNameTable nameTable) : this(new System.Xml.XmlNamespaceManager(nameTable))
        {
        }

        public static implicit operator XmlNamespaceManager(System.Xml.XmlNamespaceManager xmlNamespaceManager)
        {
            return xmlNamespaceManager == null ? null : new XmlNamespaceManager(xmlNamespaceManager);
        }

        public static implicit operator System.Xml.XmlNamespaceManager(XmlNamespaceManager xmlNamespaceManager)
        {
            return xmlNamespaceManager == null ? null : xmlNamespaceManager._XmlNamespaceManager;
        }

        public static implicit operator XmlNamespaceManager(ClrObject rObject)
        {
            return rObject == null ? null : new XmlNamespaceManager((System.Xml.XmlNamespaceManager) rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(XmlNamespaceManager xmlNamespaceManager)
        {
            // The ClrObject is built from the wrapped manager, not from this wrapper.
            return xmlNamespaceManager == null ? null : xmlNamespaceManager._XmlNamespaceManager.AsClrObject();
        }

        #region Properties

        [DispId(0)]
        public XmlNameTable NameTable => _XmlNamespaceManager.NameTable;

        /// <summary>
        /// Returns an empty string, not null, when no default namespace is declared.
        /// </summary>
        [DispId(1)]
        public string DefaultNamespace => _XmlNamespaceManager.DefaultNamespace;

        #endregion Properties

        #region Methods

        [DispId(2)]
        public void PushScope()
        {
            _XmlNamespaceManager.PushScope();
        }

        [DispId(3)]
        public bool PopScope()
        {
            // Returns false when there is no scope left to pop.
            return _XmlNamespaceManager.PopScope();
        }

        [DispId(4)]
        public void AddNamespace(string prefix, string uri)
        {
            // The mapping goes into the current scope. An empty prefix sets the default namespace,
            // and the reserved xmlns prefix throws ArgumentException.
            _XmlNamespaceManager.AddNamespace(prefix, uri);
        }

        [DispId(5)]
        public void RemoveNamespace(string prefix, string uri)
        {
            _XmlNamespaceManager.RemoveNamespace(prefix, uri);
        }

        [DispId(6)]
        public IEnumerator GetEnumerator()
        {
            return _XmlNamespaceManager.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(7)]
        public Collections.Generic.GenericIDictionary GetNamespacesInScope(System.Xml.XmlNamespaceScope scope)
        {
            // scope picks All, ExcludeXml or Local mappings, and the result maps each prefix to
            // its namespace URI.
            return _XmlNamespaceManager.GetNamespacesInScope(scope).Wrap<Collections.Generic.GenericIDictionary>();
        }

        [DispId(8)]
        public string LookupNamespace(string prefix)
        {
            // Returns null for a prefix that has no mapping in any open scope.
            return _XmlNamespaceManager.LookupNamespace(prefix);
        }

        [DispId(9)]
        public string LookupPrefix(string uri)
        {
            return _XmlNamespaceManager.LookupPrefix(uri);
        }

        [DispId(10)]
        public bool HasNamespace(string prefix)
        {
            return _XmlNamespaceManager.HasNamespace(prefix);
        }
        #endregion Methods

        #region Common Methods
        [DispId(11)]
        public override string ToString()
        {
            return _XmlNamespaceManager.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // Equality and GetHashCode both come from the wrapped manager, so wrappers that
            // compare equal still hash alike.
            return _XmlNamespaceManager.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _XmlNamespaceManager.Equals(obj.UnwrapObject());
		}

        [DispId(14)]
        public override int GetHashCode()
        {
            return _XmlNamespaceManager.GetHashCode();
        }
        [DispId(15)]
        public IXmlNamespaceResolver AsIXmlNamespaceResolver()
        {
            return _XmlNamespaceManager.Wrap<IXmlNamespaceResolver>();
        }
        [DispId(16)]
        public IEnumerable AsIEnumerable()
        {
            return _XmlNamespaceManager.Wrap<IEnumerable>();
        }
        [DispId(17)]
        public Type GetType()
        {
            return _XmlNamespaceManager.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // Reports this wrapper class, while GetType reports the wrapped manager's type.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _XmlNamespaceManager;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _XmlNamespaceManager.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _XmlNamespaceManager.AsClrObject();
        }

        #endregion Common Methods
        
    }

}
