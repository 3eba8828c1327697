/*
 * Gives a host instance access to the two static
 * XPathQueryGenerator.CreateFromDataContractSerializer overloads, which build an XPath query to a
 * member reached from a data contract type. Each method first sets its out parameter and then
 * calls the framework, passing a local framework namespace manager. It then converts that manager
 * to the wrapper type and returns the framework's string unchanged. The class holds no state, so
 * one instance can serve any number of calls.
 */
using System;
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
using System.Text;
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
    /// An instance front for the static XPathQueryGenerator methods so that the host can reach
    /// them.
    /// </summary>
    public class XPathQueryGenerator
    {
        [DispId(0)]
        public string CreateFromDataContractSerializer(Type type, VallaRel.Reflection.MemberInfoArray pathToMember, out VallaRel.Xml.XmlNamespaceManager namespaces)
        {
            // The out parameter is assigned before the call so that it has a value even if the
            // call throws.
            namespaces = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Xml.XmlNamespaceManager>();
            // The framework call needs an out variable of the framework type, so a local of that
            // type receives the manager before it is converted.
            System.Xml.XmlNamespaceManager namespaces_Nested1 = VallaRel.Common.ClrUtils.GetDefault<System.Xml.XmlNamespaceManager>();
            // pathToMember converts implicitly to the framework member array. If this call throws,
            // namespaces keeps the default set above.
            var returnToCaller = System.Runtime.Serialization.XPathQueryGenerator.CreateFromDataContractSerializer(type, pathToMember, out namespaces_Nested1);
            // The framework manager converts implicitly to its wrapper here.
            namespaces = namespaces_Nested1;
            return returnToCaller;
        }

        /// <summary>
        /// rootElementXpath is passed through unchanged, so text the framework appends to it is
        /// seen through the caller's builder.
        /// </summary>
        [DispId(1)]
        public string CreateFromDataContractSerializer(Type type, VallaRel.Reflection.MemberInfoArray pathToMember, VallaRel.Text.StringBuilder rootElementXpath, out VallaRel.Xml.XmlNamespaceManager namespaces)
        {
            namespaces = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Xml.XmlNamespaceManager>();
            System.Xml.XmlNamespaceManager namespaces_Nested1 = VallaRel.Common.ClrUtils.GetDefault<System.Xml.XmlNamespaceManager>();
            // Apart from the root builder, the steps match the first overload: set a default, call
            // the framework with a local of the framework type, then convert.
            var returnToCaller = System.Runtime.Serialization.XPathQueryGenerator.CreateFromDataContractSerializer(type, pathToMember, rootElementXpath, out namespaces_Nested1);
            namespaces = namespaces_Nested1;
            return returnToCaller;
        }

        /// <summary>
        /// Needs no setup, because every method here reaches only static framework members.
        /// </summary>
        public XPathQueryGenerator()
        {
        }
    }
}
