using System;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    ///<summary>
    /// A SecurityTokenVersion
    ///</summary>
    public class SecurityTokenVersion : IClrObject
    {
        /// <summary>
        /// The stored wrapped instance
        /// </summary>
        private global::System.IdentityModel.Selectors.SecurityTokenVersion _SecurityTokenVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityTokenVersion"/> class.
        /// </summary>
        /// <param name="securityTokenVersion">The security token version.</param>
        public SecurityTokenVersion(global::System.IdentityModel.Selectors.SecurityTokenVersion securityTokenVersion)
        {
            // Stored without a null check; a wrapper around null throws on its first forwarded
            // call.
            _SecurityTokenVersion = securityTokenVersion;
        }


        /// <summary>
        /// Performs an implicit conversion from <see cref="global::System.IdentityModel.Selectors.SecurityTokenVersion"/> to <see cref="SecurityTokenVersion"/>.
        /// </summary>
        /// <param name="securityTokenVersion">The security token version.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator SecurityTokenVersion(global::System.IdentityModel.Selectors.SecurityTokenVersion securityTokenVersion)
        {
            // Null maps to null so that null passes through both implicit conversions unchanged.
            if(securityTokenVersion != null) {
                return new SecurityTokenVersion(securityTokenVersion);
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="SecurityTokenVersion"/> to <see cref="global::System.IdentityModel.Selectors.SecurityTokenVersion"/>.
        /// </summary>
        /// <param name="securityTokenVersion">The security token version.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator global::System.IdentityModel.Selectors.SecurityTokenVersion(SecurityTokenVersion securityTokenVersion)
        {
            if(securityTokenVersion != null) {
                // Returns the stored instance itself, so both sides share one object.
                return securityTokenVersion._SecurityTokenVersion;
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="SecurityTokenVersion"/>.
        /// </summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator SecurityTokenVersion(ClrObject rObject)
        {
            if(rObject != null) {
                // A ClrObject holding a different type makes this cast throw InvalidCastException.
                return new SecurityTokenVersion((global::System.IdentityModel.Selectors.SecurityTokenVersion)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="SecurityTokenVersion"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="securityTokenVersion">The security token version.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator ClrObject(SecurityTokenVersion securityTokenVersion)
        {
            if(securityTokenVersion != null) {
                return ClrUtils.AsClrObject(securityTokenVersion._SecurityTokenVersion);
            }
            return null;
        }


        #region Methods

        /// <summary>
        /// GetSecuritySpecifications
        /// </summary>
        /// <returns>ReadOnlyCollection`1</returns>
        [DispId(0)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetSecuritySpecifications()
        {
   			// The native call returns a typed collection of strings; it is held with its generic
   			// type before being handed to the untyped collection wrapper.
   			global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.String> specifications = _SecurityTokenVersion.GetSecuritySpecifications();
            // COM clients cannot use the generic ReadOnlyCollection of strings directly, so it is
            // exposed through the non-generic collection wrapper.
            return ClrUtils.Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(specifications);
        }
        #endregion
        
        #region Object overrides
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [DispId(1)]
        public override String ToString()
        {
           return _SecurityTokenVersion.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(2)]
        public override global::System.Boolean Equals(Object obj)
        {
            // Unwrapping the argument lets two wrappers around one native version compare equal.
            return _SecurityTokenVersion.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(3)]
        public global::System.Boolean Equals(ClrObject obj)
        {
            return _SecurityTokenVersion.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [DispId(4)]
        public override Int32 GetHashCode()
        {
            // Hashes the native instance so the hash agrees with Equals.
            return _SecurityTokenVersion.GetHashCode();
        }
        #endregion


        #region IClrObject
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(5)]
        public Type GetType()
        {
            // Hides object.GetType to report the native type instead of the wrapper type.
            return _SecurityTokenVersion.GetType();
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(6)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the wrapper's own type, the opposite of GetType above.
            return base.GetType();
        }

        /// <summary>
        /// GetWrappedItem
        /// </summary>
        /// <returns>_SecurityTokenVersion</returns>
        [DispId(7)]
        public object Unwrap()
        {
            return _SecurityTokenVersion;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenVersion);
        }
        
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenVersion);
        }
        #endregion
    }
}
