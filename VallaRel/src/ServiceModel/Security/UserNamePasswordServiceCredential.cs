/*
 * Wraps a framework UserNamePasswordServiceCredential and forwards its validation settings: the
 * validation mode, a custom validator, a membership provider and logon-token caching options.
 * Plain values pass straight through, while the validator, provider and lifetime properties
 * convert between VallaRel types and framework types on every get and set. Each read of
 * CustomUserNamePasswordValidator goes through that wrapper's implicit operator, so repeated reads
 * give distinct wrapper objects that must be compared with Equals. Conversions with the framework
 * type and ClrObject map null to null.
 */
using System;
using System.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    public class UserNamePasswordServiceCredential : IClrObject
    {
        private System.ServiceModel.Security.UserNamePasswordServiceCredential _UserNamePasswordServiceCredential;

        public UserNamePasswordServiceCredential(System.ServiceModel.Security.UserNamePasswordServiceCredential userNamePasswordServiceCredential) => _UserNamePasswordServiceCredential = userNamePasswordServiceCredential;

        public static implicit operator UserNamePasswordServiceCredential(System.ServiceModel.Security.UserNamePasswordServiceCredential userNamePasswordServiceCredential)
        { if (userNamePasswordServiceCredential != null) return new UserNamePasswordServiceCredential(userNamePasswordServiceCredential); return null; }

        public static implicit operator System.ServiceModel.Security.UserNamePasswordServiceCredential(UserNamePasswordServiceCredential userNamePasswordServiceCredential)
        { if (userNamePasswordServiceCredential != null) return userNamePasswordServiceCredential._UserNamePasswordServiceCredential; return null; }

        public static implicit operator UserNamePasswordServiceCredential(ClrObject rObject)
        { if (rObject != null) return new UserNamePasswordServiceCredential((System.ServiceModel.Security.UserNamePasswordServiceCredential)rObject.UnwrapObject()); return null; }

        public static implicit operator ClrObject(UserNamePasswordServiceCredential userNamePasswordServiceCredential)
        { if (userNamePasswordServiceCredential != null) return userNamePasswordServiceCredential._UserNamePasswordServiceCredential.AsClrObject(); return null; }

        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.Security.UserNamePasswordValidationMode UserNamePasswordValidationMode
        {
            get => _UserNamePasswordServiceCredential.UserNamePasswordValidationMode;
            // The framework consults the custom validator only in Custom mode and the membership
            // provider only in MembershipProvider mode, so set the mode to match whichever of them
            // is assigned.
            set => _UserNamePasswordServiceCredential.UserNamePasswordValidationMode = value;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.IdentityModel.Selectors.UserNamePasswordValidator CustomUserNamePasswordValidator
        {
            // The cast runs the validator wrapper's implicit operator, so a null framework
            // validator reads as null and any other value produces a new wrapper on every read.
            get => (VallaRel.IdentityModel.Selectors.UserNamePasswordValidator)_UserNamePasswordServiceCredential.CustomUserNamePasswordValidator;
            // Assignment runs the reverse implicit operator, which stores the wrapped framework
            // validator, or null when given null.
            set => _UserNamePasswordServiceCredential.CustomUserNamePasswordValidator = value;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Web.Security.MembershipProvider MembershipProvider
        {
            // The cast converts the framework provider to the VallaRel MembershipProvider type,
            // and the setter depends on a conversion back to the framework provider.
            get => (VallaRel.Web.Security.MembershipProvider)_UserNamePasswordServiceCredential.MembershipProvider;
            set => _UserNamePasswordServiceCredential.MembershipProvider = value;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IncludeWindowsGroups
        {
            get => _UserNamePasswordServiceCredential.IncludeWindowsGroups;
            set => _UserNamePasswordServiceCredential.IncludeWindowsGroups = value;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool CacheLogonTokens
        {
            get => _UserNamePasswordServiceCredential.CacheLogonTokens;
            set => _UserNamePasswordServiceCredential.CacheLogonTokens = value;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int MaxCachedLogonTokens
        {
            get => _UserNamePasswordServiceCredential.MaxCachedLogonTokens;
            // There is no range check here, so any limit on the count comes from the framework
            // setter.
            set => _UserNamePasswordServiceCredential.MaxCachedLogonTokens = value;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public TimeSpan CachedLogonTokenLifetime
        {
            // The casts convert between this property's TimeSpan type and System.TimeSpan, in both
            // directions.
            get => (TimeSpan)_UserNamePasswordServiceCredential.CachedLogonTokenLifetime;
            set => _UserNamePasswordServiceCredential.CachedLogonTokenLifetime = (System.TimeSpan)value;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString() => _UserNamePasswordServiceCredential.ToString();

        /// <summary>
        /// The argument goes through UnwrapObject before the wrapped credential's own Equals
        /// compares against it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj) => _UserNamePasswordServiceCredential.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj) => _UserNamePasswordServiceCredential.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode() => _UserNamePasswordServiceCredential.GetHashCode();

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType() => (Type)_UserNamePasswordServiceCredential.GetType();

        /// <summary>
        /// base.GetType() runs on the wrapper, so this returns the wrapper class, while GetType
        /// returns the framework credential's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType() => (Type)base.GetType();

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() => _UserNamePasswordServiceCredential;

        /// <summary>
        /// This calls AsPointer on the inner framework credential, not on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer() => _UserNamePasswordServiceCredential.AsPointer();

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() => _UserNamePasswordServiceCredential.AsClrObject();
    }
}
