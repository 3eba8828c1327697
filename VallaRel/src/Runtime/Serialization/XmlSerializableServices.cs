/*
 * Gives a host instance access to the static XmlSerializableServices helpers. They read the nodes
 * at an XmlReader's position into an array, write an array of nodes to an XmlWriter, and add a
 * default schema for a qualified type name to a schema set. Each method is a single call. The
 * VallaRel reader, writer, schema set and name convert implicitly to their framework types, and
 * the returned node array converts back.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.PerformanceData;
using System.Drawing.Design;
using System.IO.Compression;
using System.IO.Log;
using System.IO.MemoryMappedFiles;
using System.IO.Packaging;
using System.IO.Pipes;
using System.IO.Ports;
using System.IO.IsolatedStorage;
using System.Media;
using System.Messaging;
using System.Numerics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.ServiceProcess;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Transactions;
using System.Windows.Forms;
using System.Web.Security;
using System.Xml;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.Data.Linq;
using VallaRel.Data.Sql;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.Diagnostics.PerformanceData;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.Log;
using VallaRel.IO.MemoryMappedFiles;
using VallaRel.IO.Pipes;
using VallaRel.IO.Ports;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Media;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Numerics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Versioning;
using VallaRel.Security;
using VallaRel.ServiceProcess;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Transactions;
using VallaRel.Web.Configuration;
using VallaRel.Web.Security;
using VallaRel.Windows.Forms;
using VallaRel.Xml;

namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// A stateless instance front for the static XmlSerializableServices methods, since the host
    /// can call only instance members; it wraps no object and so has no handle conversions.
    /// </summary>
    public class XmlSerializableServices
    {
        /// <summary>
        /// The reader wrapper converts implicitly to the framework reader, and the node array
        /// converts back on return.
        /// </summary>
        [DispId(0)]
        public VallaRel.Xml.XmlNodeArray ReadNodes(VallaRel.Xml.XmlReader xmlReader)
        {
            // The result converts implicitly from the framework node array to the VallaRel array
            // type before it leaves this method.
            return System.Runtime.Serialization.XmlSerializableServices.ReadNodes(xmlReader);
        }

        [DispId(1)]
        public void WriteNodes(VallaRel.Xml.XmlWriter xmlWriter, VallaRel.Xml.XmlNodeArray nodes)
        {
            // Nothing here flushes or closes the writer, so the caller does that once all output
            // is written.
            System.Runtime.Serialization.XmlSerializableServices.WriteNodes(xmlWriter, nodes);
        }

        /// <summary>
        /// Adds the default schema for typeQName to the given set, which is changed in place.
        /// </summary>
        [DispId(2)]
        public void AddDefaultSchema(VallaRel.Xml.Schema.XmlSchemaSet schemas, VallaRel.Xml.XmlQualifiedName typeQName)
        {
            System.Runtime.Serialization.XmlSerializableServices.AddDefaultSchema(schemas, typeQName);
        }

        /// <summary>
        /// Has no state to set up, because the methods reach only static framework members.
        /// </summary>
        public XmlSerializableServices()
        {
        }
    }
}
