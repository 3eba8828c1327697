/*
 * Makes the framework's static XPathMessageFilter.StaticGetSchema callable through an instance of
 * this helper. The schema set is converted to the framework type on the way in, and the schema
 * type that comes back is cast to the wrapper type.
 */
using System.Xml;
using VallaRel.Common;
using System.Security;
using VallaRel.Runtime;
using VallaRel.Xml.Schema;
using System.Xml.XPath;
using VallaRel.Xml.XPath;
using System.ServiceModel;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class XPathMessageFilterHelper
    {

        [DispId(0)]
        public XmlSchemaType StaticGetSchema(XmlSchemaSet schemas)
        {
            return (XmlSchemaType)System.ServiceModel.Dispatcher.XPathMessageFilter.StaticGetSchema((System.Xml.Schema.XmlSchemaSet)schemas);
        }
    }
}
