/*
 * Wraps a System.Xml.IXmlNamespaceResolver as an IClrObject and forwards its three lookups to it.
 * Prefix and namespace strings pass through unchanged, and the scope dictionary is wrapped on the
 * way out. The implicit operators convert to and from ClrObject, with null kept as null.
 */
using VallaRel.Common;

namespace VallaRel.Xml
{
    public class IXmlNamespaceResolver : IClrObject
    {
        #region Construction
        private System.Xml.IXmlNamespaceResolver _IXmlNamespaceResolver;

        public IXmlNamespaceResolver(System.Xml.IXmlNamespaceResolver iXmlNamespaceResolver) { _IXmlNamespaceResolver = iXmlNamespaceResolver; }
        #endregion

        /// <summary>
        /// Casting the unwrapped object throws InvalidCastException when it does not implement the
        /// resolver interface.
        /// </summary>
        public static implicit operator IXmlNamespaceResolver(ClrObject rObject) { return rObject == null ? null : new IXmlNamespaceResolver((System.Xml.IXmlNamespaceResolver)rObject.UnwrapObject()); }
        /// <summary>
        /// Converts the held resolver rather than the wrapper itself.
        /// </summary>
        public static implicit operator ClrObject(IXmlNamespaceResolver iXmlNamespaceResolver) { return iXmlNamespaceResolver == null ? null : iXmlNamespaceResolver._IXmlNamespaceResolver.AsClrObject(); }

        internal System.Xml.IXmlNamespaceResolver AsObject { get { return _IXmlNamespaceResolver; } }

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Collections.Generic.GenericIDictionary GetNamespacesInScope(System.Xml.XmlNamespaceScope scope)
        {
            // The scope argument is the CLR enum, used directly. The returned prefix-to-namespace
            // dictionary is wrapped as a GenericIDictionary without copying.
            return _IXmlNamespaceResolver.GetNamespacesInScope(scope).Wrap<VallaRel.Collections.Generic.GenericIDictionary>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string LookupNamespace(string prefix)
        {
            // The string result is returned unchanged, including null when the resolver has no
            // mapping for the prefix.
            return _IXmlNamespaceResolver.LookupNamespace(prefix);
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string LookupPrefix(string namespaceName)
        {
            return _IXmlNamespaceResolver.LookupPrefix(namespaceName);
        }
        #endregion

        #region Implementation
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Type GetType()
        {
            // Reports the resolver's own runtime class; GetWrappedType reports this wrapper's
            // class.
            return (VallaRel.Type)_IXmlNamespaceResolver.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public object Unwrap()
        {
            return _IXmlNamespaceResolver;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return _IXmlNamespaceResolver.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _IXmlNamespaceResolver.AsClrObject();
        }
        #endregion
    }
}
