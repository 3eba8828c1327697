/*
 * Wraps a WCF SecurityCredentialsManager in a VallaRel IClrObject so its one operation, creating a
 * security token manager, can be called through VallaRel types. CreateSecurityTokenManager
 * forwards to the wrapped manager and casts the result to the VallaRel SecurityTokenManager.
 * Implicit conversions link the wrapper, the WCF type and ClrObject, and each maps null to null.
 * Unwrap, AsPointer and AsClrObject expose the wrapped instance in other forms.
 */
using System;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using System.ServiceModel.Security;
using VallaRel.Reflection;
namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// The only constructor wraps a manager that is passed in, so the wrapper never creates one: it
    /// adopts a manager supplied by the caller or reached through a conversion. GetType reports
    /// that instance's concrete type, while GetWrappedType reports the wrapper class. Each call to
    /// CreateSecurityTokenManager goes to the wrapped manager afresh, so whether repeated calls
    /// give the same token manager or new ones is decided by that manager.
    /// </summary>
    public class SecurityCredentialsManager : IClrObject
    {
        /// <summary>
        /// The wrapped manager, which every member forwards to and nothing here reassigns. The
        /// constructor stores it exactly as given, while the implicit conversion from the WCF type
        /// returns null rather than a wrapper when it is given null.
        /// </summary>
        private System.ServiceModel.Security.SecurityCredentialsManager _SecurityCredentialsManager;

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityCredentialsManager"/>.
        /// </summary>
        public SecurityCredentialsManager(System.ServiceModel.Security.SecurityCredentialsManager securityCredentialsManager) { _SecurityCredentialsManager = securityCredentialsManager; }
        

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityCredentialsManager"/>.
        /// </summary>
        public static implicit operator SecurityCredentialsManager(System.ServiceModel.Security.SecurityCredentialsManager securityCredentialsManager) { if (!ReferenceEquals(securityCredentialsManager, null)) return new SecurityCredentialsManager(securityCredentialsManager);  else return null; }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityCredentialsManager"/>.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.SecurityCredentialsManager(SecurityCredentialsManager securityCredentialsManager) { if (!ReferenceEquals(securityCredentialsManager, null)) return securityCredentialsManager._SecurityCredentialsManager;  else return null; }

        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        public static implicit operator SecurityCredentialsManager(ClrObject rObject) { if (rObject != null) return new SecurityCredentialsManager((System.ServiceModel.Security.SecurityCredentialsManager)ClrUtils.UnwrapObject(rObject));  else return null; }

        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        public static implicit operator ClrObject(SecurityCredentialsManager securityCredentialsManager) { if (!ReferenceEquals(securityCredentialsManager, null)) return ClrUtils.AsClrObject(securityCredentialsManager._SecurityCredentialsManager);  else return null; }
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityCredentialsManager.CreateSecurityTokenManager"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SecurityTokenManager CreateSecurityTokenManager() { return (SecurityTokenManager)_SecurityCredentialsManager.CreateSecurityTokenManager(); }


        /// <summary>
        /// See <see cref="Object.ToString"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString() { return _SecurityCredentialsManager.ToString(); }

        /// <summary>
        /// See <see cref="Object.Equals"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) { return _SecurityCredentialsManager.Equals(obj.UnwrapObject()); }


        /// <summary>
        /// See <see cref="Object.Equals"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj) { return _SecurityCredentialsManager.Equals(obj.UnwrapObject()); }


        /// <summary>
        /// See <see cref="Object.GetHashCode"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() { return _SecurityCredentialsManager.GetHashCode(); }


        /// <summary>
        /// Gets the <see cref="System.Type"/> of the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType() { return _SecurityCredentialsManager.GetType(); }



        /// <summary>
        /// Gets the <see cref="System.Type"/> of runtime type proxy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        /// <returns>Wrapped instance</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap() { return _SecurityCredentialsManager; }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SecurityCredentialsManager); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SecurityCredentialsManager); }

    }



}
