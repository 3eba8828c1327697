/*
 * Exposes the framework's predefined namespaces and XNamespace.Get to COM callers, converting each
 * framework namespace to this library's XNamespace.
 */
using System.Runtime.InteropServices;
using System.Xml.Linq;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Xml;

namespace VallaRel.Xml.Linq
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class XNamespaceHelper
    {
        [DispId(0)]
        public XNamespace None
        {
            get
            {
                return (XNamespace)System.Xml.Linq.XNamespace.None;
            }
        }

        [DispId(1)]
        public XNamespace Xml
        {
            get
            {
                return (XNamespace)System.Xml.Linq.XNamespace.Xml;
            }
        }

        [DispId(2)]
        public XNamespace Xmlns
        {
            get
            {
                return (XNamespace)System.Xml.Linq.XNamespace.Xmlns;
            }
        }

        [DispId(3)]
        public XNamespace Get(string namespaceName)
        {
            // Framework namespaces are atomized, so repeated calls with the same name yield the
            // same framework object, and an empty name yields the same namespace as None.
            return (XNamespace)System.Xml.Linq.XNamespace.Get(namespaceName);
        }
    }
}
