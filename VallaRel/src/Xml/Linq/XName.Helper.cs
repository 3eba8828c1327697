/*
 * Exposes XName.Get to COM callers and casts each framework name to this library's XName;
 * Get("{urn:a}b") yields the same name as Get("b", "urn:a").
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
    public class XNameHelper
    {
        [DispId(0)]
        public XName Get(string expandedName)
        {
            return (XName)System.Xml.Linq.XName.Get(expandedName);
        }

        [DispId(1)]
        public XName Get(string localName, string namespaceName)
        {
            return (XName)System.Xml.Linq.XName.Get(localName, namespaceName);
        }
    }
}
