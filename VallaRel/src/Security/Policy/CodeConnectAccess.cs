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
    ///Contains network connection information for code
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Security.Policy.CodeConnectAccess")]
    public class CodeConnectAccess : IClrObject {
        /// <summary>
        /// The wrapped framework access rule; the properties below read it directly.
        /// </summary>
        private System.Security.Policy.CodeConnectAccess _CodeConnectAccess;

        #region Constructors

        ///<summary>
        ///Initializes a new instance of <see cref="CodeConnectAccess"/> class based on a
		///specified <see cref="System.Security.Policy.CodeConnectAccess"/> object
        ///</summary>
        public CodeConnectAccess(
            System.Security.Policy.CodeConnectAccess codeConnectAccess)
            : base() {
            _CodeConnectAccess = codeConnectAccess;
        }

        ///<summary>
        ///Initializes a new instance of <see cref="CodeConnectAccess"/> class based on a
		///specified <see cref="String"/> scheme and the <see cref="Int32"/> allowed port
        ///</summary>
        public CodeConnectAccess(System.String allowScheme, System.Int32 allowPort)
            : base() {
            // The framework constructor validates the scheme and the port, and throws on values it
            // rejects.
            _CodeConnectAccess = new System.Security.Policy.CodeConnectAccess(allowScheme, allowPort);
        }

        #endregion //Constructors

        #region Casting

        /// <summary>
        /// Converts specified <see cref="System.Security.Policy.CodeConnectAccess"/> object to 
        /// an object of <see cref="CodeConnectAccess"/> type
        /// </summary>
        public static implicit operator CodeConnectAccess(
            System.Security.Policy.CodeConnectAccess codeConnectAccess) {
            if (codeConnectAccess == null) return null;
            return new CodeConnectAccess(codeConnectAccess);
        }

        /// <summary>
        /// Converts object of <see cref="CodeConnectAccess"/> type
        /// to a <see cref="System.Security.Policy.CodeConnectAccess"/> object
        /// </summary>
        public static implicit operator System.Security.Policy.CodeConnectAccess(
            CodeConnectAccess codeConnectAccess) {
            if (codeConnectAccess == null) return null;
            return codeConnectAccess._CodeConnectAccess;
        }

        /// <summary>
        /// Converts specified <see cref="ClrObject"/> object to 
        /// an object of <see cref="CodeConnectAccess"/> type
        /// </summary>
        public static implicit operator CodeConnectAccess(ClrObject rObject) {
            if (rObject == null) return null;
            // Throws InvalidCastException when the wrapped object is not a CodeConnectAccess.
            return new CodeConnectAccess((System.Security.Policy.CodeConnectAccess)rObject.UnwrapObject());
        }

        /// <summary>
        /// Converts object of <see cref="CodeConnectAccess"/> type
        /// to a <see cref="ClrObject"/> object
        /// </summary>
        public static implicit operator ClrObject(CodeConnectAccess codeConnectAccess) {
            if (codeConnectAccess == null) return null;
            // Wraps the inner object, not this wrapper.
            return codeConnectAccess._CodeConnectAccess.AsClrObject();
        }

        #endregion //Casting

        #region Public properties
        
        // DispId for Custom[Scheme]
        /// <summary>
        /// Gets the <see cref="CodeConnectAccess"/> scheme
        /// </summary>
        [DispId(0)]
        public System.String Scheme {
            get {
                // May hold one of the helper's special scheme values rather than a literal scheme.
                return _CodeConnectAccess.Scheme;
            }
        }

        // DispId for Custom[Port]
        /// <summary>
        /// Gets the <see cref="CodeConnectAccess"/> port
        /// </summary>
        [DispId(1)]
        public System.Int32 Port {
            get {
                // May hold the helper's DefaultPort or OriginPort marker rather than a real port
                // number.
                return _CodeConnectAccess.Port;
            }
        }

        #endregion //Public properties

        #region Public methods

        // DispId for Custom[Equals]
        /// <summary>
        /// Returns a new value that indicates if the specified <see cref="Object"/> 
		/// is equals to this one
        /// </summary>
        [DispId(2)]
        public override System.Boolean Equals(object o) {
            // Unwraps the argument so that comparing against either the wrapper or the framework
            // object gives the same result.
            return _CodeConnectAccess.Equals(o.UnwrapObject());
        }

        // DispId for Custom[Equals]
        /// <summary>
        /// Returns a new value that indicates if the specified <see cref="ClrObject"/> 
		/// is equals to this one
        /// </summary>
        [DispId(3)]
        public System.Boolean Equals(ClrObject o) {
            return _CodeConnectAccess.Equals(o.UnwrapObject());
        }

        // DispId for Custom[GetHashCode]
        /// <summary>
        /// Returns a value that represents the hash code for this instance
        /// </summary>
        [DispId(4)]
        public override System.Int32 GetHashCode() {
            // Forwards to the inner object, so it stays consistent with Equals.
            return _CodeConnectAccess.GetHashCode();
        }

        // DispId for Custom[ToString]
        /// <summary>
        /// Returns a <see cref="String"/> instance that represents the
        /// full qualified name of the current <see cref="Object"/> instance
        /// </summary>
        [DispId(5)]
        public override System.String ToString() {
            return _CodeConnectAccess.ToString();
        }

        // DispId for Custom[GetType]
        /// <summary>
        /// Gets the current <see cref="Type"/> instance
        /// to indicate the runtime type of this object
        /// </summary>
        [DispId(6)]
        public new Type GetType() {
            // Reports the inner framework type; GetWrappedType reports this wrapper's class.
            return _CodeConnectAccess.GetType();
        }

        // DispId for Custom[GetWrappedType]
        /// <summary>
        /// Gets the current wrapped <see cref="Type"/> instance
        /// to indicate the underlying wrapped object type
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        // DispId for Custom[Unwrap]
        /// <summary>
        /// Unwrap the runtime object held by the CLR
        /// </summary>
        [DispId(8)]
        public object Unwrap() {
            // Returns the live framework object.
            return _CodeConnectAccess;
        }

        // DispId for Custom[AsPointer]
        /// <summary>
        /// Gets a pointer to the object held by CLR
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer() {
            return _CodeConnectAccess.AsPointer();
        }

        // DispId for Custom[AsClrObject]
        /// <summary>
        /// Gets a wrapper of this object
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject() {
            return _CodeConnectAccess.AsClrObject();
        }

        #endregion //Public methods
    }
}
