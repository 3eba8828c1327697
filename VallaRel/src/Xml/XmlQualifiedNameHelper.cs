/*
 * Exposes the static XmlQualifiedName.Empty value and the ToString(name, ns) formatter as instance
 * members with dispatch ids, converting Empty to the VallaRel XmlQualifiedName type.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Xml
{
    public class XmlQualifiedNameHelper
    {
        [DispId(0)]
        public XmlQualifiedName Empty
        {
            get
            {
                return System.Xml.XmlQualifiedName.Empty;
            }
        }
        [DispId(1)]
        public String ToString(string name, string ns)
        {
            return System.Xml.XmlQualifiedName.ToString(name, ns);
        }
    }
}
