using System;
using System.Collections;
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
    ///Contains an enumerator for the list of <see cref="ApplicationTrust"/> objects entries
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Security.Policy.ApplicationTrustEnumerator")]
    public class ApplicationTrustEnumerator : IClrObject {
        /// <summary>
        /// The wrapped framework enumerator. Each method below forwards to it, so a null here makes
        /// every member throw.
        /// </summary>
        private System.Security.Policy.ApplicationTrustEnumerator _ApplicationTrustEnumerator;

        #region Constructors

        ///<summary>
        ///Initializes a new instance of <see cref="ApplicationTrustEnumerator"/> class
        ///</summary>
        public ApplicationTrustEnumerator(
            System.Security.Policy.ApplicationTrustEnumerator applicationTrustEnumerator)
            : base() {
            // Stores the enumerator as given, so moving through this wrapper also advances the
            // original.
            _ApplicationTrustEnumerator = applicationTrustEnumerator;
        }

        #endregion //Constructors

        #region Casting

        /// <summary>
        /// Converts specified <see cref="System.Security.Policy.ApplicationTrustEnumerator"/> object to 
        /// an object of <see cref="ApplicationTrustEnumerator"/> type
        /// </summary>
        public static implicit operator ApplicationTrustEnumerator(
            System.Security.Policy.ApplicationTrustEnumerator applicationTrustEnumerator) {
            if (applicationTrustEnumerator == null) return null;
            return new ApplicationTrustEnumerator(applicationTrustEnumerator);
        }

        /// <summary>
        /// Converts object of <see cref="ApplicationTrustEnumerator"/> type
        /// to a <see cref="System.Security.Policy.ApplicationTrustEnumerator"/> object
        /// </summary>
        public static implicit operator System.Security.Policy.ApplicationTrustEnumerator(
            ApplicationTrustEnumerator applicationTrustEnumerator) {
            if (applicationTrustEnumerator == null) return null;
            return applicationTrustEnumerator._ApplicationTrustEnumerator;
        }

        /// <summary>
        /// Converts specified <see cref="ClrObject"/> object to 
        /// an object of <see cref="ApplicationTrustEnumerator"/> type
        /// </summary>
        public static implicit operator ApplicationTrustEnumerator(ClrObject rObject) {
            if (rObject == null) return null;
            // The cast throws when the wrapped object is not an ApplicationTrustEnumerator.
            return new ApplicationTrustEnumerator((System.Security.Policy.ApplicationTrustEnumerator)rObject.UnwrapObject());
        }

        /// <summary>
        /// Converts object of <see cref="ApplicationTrustEnumerator"/> type
        /// to a <see cref="ClrObject"/> object
        /// </summary>
        public static implicit operator ClrObject(ApplicationTrustEnumerator applicationTrustEnumerator) {
            if (applicationTrustEnumerator == null) return null;
            // Wraps the inner enumerator, so unwrapping it again gives the framework object, not
            // this wrapper.
            return applicationTrustEnumerator._ApplicationTrustEnumerator.AsClrObject();
        }

        #endregion //Casting

        #region Public properties

        // DispId for Custom[Current]
        /// <summary>
        /// Gets a <see cref="ApplicationTrust"/> that is the
		/// current element in the collection
        /// </summary>
        [DispId(0)]
        public ApplicationTrust Current {
            get {
                // Before the first MoveNext, or after it returns false, the inner enumerator's
                // Current property determines what happens.
                return (ApplicationTrust)_ApplicationTrustEnumerator.Current;
            }
        }

        #endregion //Public properties

        #region Public methods

        // DispId for Custom[MoveNext]
        /// <summary>
        /// Advances the enumerator to the next element
		/// of the <see cref="ApplicationTrust"/> collection
        /// </summary>
        /// <returns>
        /// <b>True</b>, if the enumerator was successfully advanced to the
		/// next element; <b>False</b> if the enumerator has passed the end
		/// of the collection
        /// </returns>
        [DispId(1)]
        public System.Boolean MoveNext() {
            // Call this before reading Current; it returns false once every entry has been passed.
            return _ApplicationTrustEnumerator.MoveNext();
        }

        // DispId for Custom[Reset]
        /// <summary>
        /// Sets the enumerator to its initial position, which is before 
		/// the first element in the <see cref="ApplicationTrust"/> collection
        /// </summary>
        [DispId(2)]
        public void Reset() {
            // Moves back before the first entry, so MoveNext must be called again before Current
            // is read.
            _ApplicationTrustEnumerator.Reset();
        }

        // DispId for Custom[ToString]
        /// <summary>
        /// Returns a <see cref="String"/> instance that represents the
        /// full qualified name of the current <see cref="Object"/> instance
        /// </summary>
        [DispId(3)]
        public override System.String ToString() {
            return _ApplicationTrustEnumerator.ToString();
        }

        // DispId for Custom[Equals]
        /// <summary>
        /// Returns a new value that indicates if the specified <see cref="Object"/>
		/// is equals to this one
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first so a wrapper can equal its inner object. A null
            // argument goes straight into the UnwrapObject call.
            return _ApplicationTrustEnumerator.Equals(obj.UnwrapObject());
        }

        // DispId for Custom[Equals]
        /// <summary>
        /// Returns a new value that indicates if the specified <see cref="ClrObject"/>
		/// is equals to this one
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj) {
            return _ApplicationTrustEnumerator.Equals(obj.UnwrapObject());
        }

        // DispId for Custom[GetHashCode]
        /// <summary>
        /// Returns a value that represents the hash code for this instance
        /// </summary>
        [DispId(6)]
        public override System.Int32 GetHashCode() {
            // Forwards to the inner object, so it stays consistent with Equals above.
            return _ApplicationTrustEnumerator.GetHashCode();
        }

        // DispId for Custom[AsIEnumerator]
        /// <summary>
        /// Converts the current enumerator object
        /// into a <see cref="IEnumerator"/> object
        /// </summary>
        [DispId(7)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            return _ApplicationTrustEnumerator.Wrap<VallaRel.Collections.IEnumerator>();
        }

        // DispId for Custom[GetType]
        /// <summary>
        /// Gets the current <see cref="Type"/> instance
        /// to indicate the runtime type of this object
        /// </summary>
        [DispId(8)]
        public new Type GetType() {
            // Reports the inner type; GetWrappedType reports this wrapper's class.
            return _ApplicationTrustEnumerator.GetType();
        }

        // DispId for Custom[GetWrappedType]
        /// <summary>
        /// Gets the current wrapped <see cref="Type"/> instance
        /// to indicate the underlying wrapped object type
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        // DispId for Custom[Unwrap]
        /// <summary>
        /// Unwrap the runtime object held by the CLR
        /// </summary>
        [DispId(10)]
        public object Unwrap() {
            // Returns the live inner enumerator, which shares its position with this wrapper.
            return _ApplicationTrustEnumerator;
        }

        // DispId for Custom[AsPointer]
        /// <summary>
        /// Gets a pointer to the object held by CLR
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer() {
            return _ApplicationTrustEnumerator.AsPointer();
        }

        // DispId for Custom[AsClrObject]
        /// <summary>
        /// Gets a wrapper of this object
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject() {
            return _ApplicationTrustEnumerator.AsClrObject();
        }

        #endregion //Public methods
    }
}
