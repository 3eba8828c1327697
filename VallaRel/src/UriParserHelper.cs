using System;
using System.Transactions;
using System.Web;
using System.Xml.XPath;
using System.Windows;
using System.ServiceProcess;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Data.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.OleDb;
using VallaRel.Data.Odbc;
using VallaRel.Reflection;
#pragma warning disable CA1707, CA1401, CA1040, CS1591
namespace VallaRel
{
    public partial class UriParserHelper
    {
        //iCLASS_REFERENCE
        #region Fields/Properties

        #endregion
        #region Constructor(s)

        #endregion
        #region Casting Methods
        #endregion
        #region Attributes
        #endregion

		#region Public members

        /// <summary>
        /// Adds a custom URI parser to the table of URI parsers.
        /// </summary>
        /// <param name="uriParser">The URI parser to register.</param>
        /// <param name="schemeName">The URI scheme supported by this parser.</param>
        /// <param name="defaultPort">
        /// The default TCP port associated with this URI scheme. Specify a value of
        /// less than zero if the custom scheme is not associated with a default port.
        /// </param>
        [DispId(0)]
        public void Register(UriParser uriParser, string schemeName, int defaultPort)
        {
            // Registration is process-wide and one time only: the same parser object or a scheme
            // that is already registered makes this throw, so repeated script runs in one process
            // must not register twice.
            global::System.UriParser.Register((global::System.UriParser)uriParser, schemeName, defaultPort);
        }
        /// <summary>
        /// Determines whether the specified scheme is supported by this System.UriParser
        /// subclass.
        /// </summary>
        /// <param name="schemeName">The URI scheme to validate.</param>
        /// <returns>
        /// true if the scheme is supported; otherwise, false.
        /// </returns>
        [DispId(1)]
        public bool IsKnownScheme(string schemeName)
        {
            // Checks only schemes known in this process, including ones added through Register.
            return global::System.UriParser.IsKnownScheme(schemeName);
        }
		#endregion

		#region Overloaded public members

        #endregion

        #region .NET instance members

        #endregion
    }
}
