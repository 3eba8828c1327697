using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Sql;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Policy;

using VallaRel.Security.Policy;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security.Policy {
    ///<summary>
    ///Exposes the static members of the <see cref="CodeConnectAccess"/> class
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Security.Policy.CodeConnectAccess")]
    public class CodeConnectAccessHelper {
        #region Constructors

        ///<summary>
        ///Initializes a new instance of <see cref="CodeConnectAccessHelper"/> class
        ///</summary>
        public CodeConnectAccessHelper()
            : base() {
        }

        #endregion //Constructors

        #region Public properties

        // DispId for Custom[DefaultPort]
        /// <summary>
        /// Gets the default port for the <see cref="CodeConnectAccess"/> class
        /// </summary>
        [DispId(0)]
        public System.Int32 DefaultPort {
            get {
                // A marker value meaning the scheme's default port, not a literal port.
                return System.Security.Policy.CodeConnectAccess.DefaultPort;
            }
        }

        // DispId for Custom[OriginPort]
        /// <summary>
        /// Gets the default origin port for the <see cref="CodeConnectAccess"/> class
        /// </summary>
        [DispId(1)]
        public System.Int32 OriginPort {
            get {
                // A marker value meaning the origin's port.
                return System.Security.Policy.CodeConnectAccess.OriginPort;
            }
        }

        // DispId for Custom[OriginScheme]
        /// <summary>
        /// Gets the default origin scheme for the <see cref="CodeConnectAccess"/> class
        /// </summary>
        [DispId(2)]
        public System.String OriginScheme {
            get {
                // A marker value meaning the origin's scheme, not a real scheme name.
                return System.Security.Policy.CodeConnectAccess.OriginScheme;
            }
        }

        // DispId for Custom[AnyScheme]
        /// <summary>
        /// Gets the default any scheme for the <see cref="CodeConnectAccess"/> class
        /// </summary>
        [DispId(3)]
        public System.String AnyScheme {
            get {
                // A marker value that matches any scheme.
                return System.Security.Policy.CodeConnectAccess.AnyScheme;
            }
        }

        #endregion //Public properties
        #region Public methods
        
        // DispId for Custom[CreateOriginSchemeAccess]
        /// <summary>
        /// Create in <see cref="CodeConnectAccess"/> object from a port
        /// with the scheme of the code origin
        /// </summary>
        /// <returns>
        /// A <see cref="CodeConnectAccess"/> object
        /// </returns>
        [DispId(4)]
        public CodeConnectAccess CreateOriginSchemeAccess(Int32 allowPort) {
            // The framework object is converted to the wrapper implicitly. An out-of-range port
            // throws from the framework method.
            return System.Security.Policy.CodeConnectAccess.CreateOriginSchemeAccess(allowPort);
        }

        // DispId for Custom[CreateAnySchemeAccess]
        /// <summary>
        /// Create in <see cref="CodeConnectAccess"/> object from a port
        /// with any scheme
        /// </summary>
        /// <returns>
        /// A <see cref="CodeConnectAccess"/> object
        /// </returns>
        [DispId(5)]
        public CodeConnectAccess CreateAnySchemeAccess(Int32 allowPort) {
            // Converted the same way; the rule allows any scheme on the given port.
            return System.Security.Policy.CodeConnectAccess.CreateAnySchemeAccess(allowPort);
        }

        #endregion //Public methods
    }
}
