/*
 * Exposes a framework DirectoryEntryConfiguration to a COM host by holding one reference and
 * forwarding every property, method and object override to it. The implicit operators move values
 * between the wrapper, the raw framework type and the bridge's ClrObject handle, so callers can
 * pass whichever form they hold. Equality and hashing defer to the held configuration, and the
 * _IClrObject members hand that same reference back out in raw, pointer or ClrObject form. Nothing
 * is cached, so each read reflects the framework object's current settings.
 */
using System;
using VallaRel.Common;

namespace VallaRel.DirectoryServices
{
    /// <summary>
    /// COM-visible wrapper around the connection options of a framework DirectoryEntry. It is
    /// obtained from DirectoryEntry.Options.
    /// </summary>
    public class DirectoryEntryConfiguration : IClrObject
    {
        #region Fields

        /// <summary>
        /// Set once by the constructor and never reassigned. Null is not rejected, so a wrapper
        /// built around null throws NullReferenceException on any member call.
        /// </summary>
        private System.DirectoryServices.DirectoryEntryConfiguration _DirectoryEntryConfiguration;

        #endregion

        #region Constructors

        /// <summary>
        /// The only constructor, so a wrapper can only be made around an existing configuration,
        /// such as the one DirectoryEntry.Options returns.
        /// </summary>
        public DirectoryEntryConfiguration(System.DirectoryServices.DirectoryEntryConfiguration directoryEntryConfiguration)
        {
            _DirectoryEntryConfiguration = directoryEntryConfiguration;
        }

        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null in both directions, and each conversion allocates a new wrapper.
        /// </summary>
        public static implicit operator DirectoryEntryConfiguration(System.DirectoryServices.DirectoryEntryConfiguration directoryEntryConfiguration)
        {
            if (directoryEntryConfiguration != null)
                return new DirectoryEntryConfiguration(directoryEntryConfiguration);
            else
                return null;
        }

        public static implicit operator System.DirectoryServices.DirectoryEntryConfiguration(DirectoryEntryConfiguration directoryEntryConfiguration)
        {
            // Hands back the held reference rather than a copy, so settings changed on the result
            // are seen through this wrapper too.
            if (directoryEntryConfiguration != null)
                return directoryEntryConfiguration._DirectoryEntryConfiguration;
            else
                return null;
        }

        /// <summary>
        /// The cast throws if the ClrObject does not hold a DirectoryEntryConfiguration.
        /// </summary>
        public static implicit operator DirectoryEntryConfiguration(ClrObject rObject)
        {
            if (rObject != null)
                return new DirectoryEntryConfiguration((System.DirectoryServices.DirectoryEntryConfiguration)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(DirectoryEntryConfiguration directoryEntryConfiguration)
        {
            if (directoryEntryConfiguration != null)
                return ClrUtils.AsClrObject(directoryEntryConfiguration._DirectoryEntryConfiguration);
            else
                return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// DispIds are numbered in member order and form the COM contract, so adding a member in
        /// the middle shifts every later id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.DirectoryServices.ReferralChasingOption Referral
        {
            get { return _DirectoryEntryConfiguration.Referral; }
            set { _DirectoryEntryConfiguration.Referral = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.DirectoryServices.SecurityMasks SecurityMasks
        {
            get { return _DirectoryEntryConfiguration.SecurityMasks; }
            set { _DirectoryEntryConfiguration.SecurityMasks = value; }
        }

        /// <summary>
        /// Forwarded without a range check, so invalid values are rejected only by the framework
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int PageSize
        {
            get { return _DirectoryEntryConfiguration.PageSize; }
            set { _DirectoryEntryConfiguration.PageSize = value; }
        }
        /// <summary>
        /// Like PageSize, forwarded with no range check, so the framework setter decides which port
        /// values it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int PasswordPort
        {
            get { return _DirectoryEntryConfiguration.PasswordPort; }
            set { _DirectoryEntryConfiguration.PasswordPort = value; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public System.DirectoryServices.PasswordEncodingMethod PasswordEncoding
        {
            get { return _DirectoryEntryConfiguration.PasswordEncoding; }
            set { _DirectoryEntryConfiguration.PasswordEncoding = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The wrapper stores nothing, so the name is whatever the framework returns on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string GetCurrentServerName()
        {
            return _DirectoryEntryConfiguration.GetCurrentServerName();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool IsMutuallyAuthenticated()
        {
            return _DirectoryEntryConfiguration.IsMutuallyAuthenticated();
        }
        /// <summary>
        /// Forwarded as given; the framework applies accountName as the user whose quota is
        /// queried.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void SetUserNameQueryQuota(string accountName)
        {
            _DirectoryEntryConfiguration.SetUserNameQueryQuota(accountName);
        }
        #endregion

        #region _System.ComponentModel.Component Overrides

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _DirectoryEntryConfiguration.ToString();
        }

        #endregion

        #region _System.Object Overrides

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(System.Object obj)
        {
            // Unwrapping obj first lets a wrapper compare equal to another wrapper, or to the raw
            // configuration, when both hold the same framework object. GetHashCode below forwards
            // too, which keeps the pair consistent.
            return _DirectoryEntryConfiguration.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryEntryConfiguration.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _DirectoryEntryConfiguration.GetHashCode();
        }

        #endregion

        #region _IClrObject Member_s

        /// <summary>
        /// This GetType hides object.GetType rather than overriding it, so it reports the wrapped
        /// framework type only when called through a DirectoryEntryConfiguration reference. Through
        /// an object reference, the runtime type of the wrapper comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return (Type)_DirectoryEntryConfiguration.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType returns this wrapper class's own type, the counterpart of GetType
            // above.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the held reference itself, so the caller shares the wrapped object with this
            // wrapper.
            return _DirectoryEntryConfiguration;
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectoryEntryConfiguration);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // Wraps the held configuration in a ClrObject handle. The implicit ClrObject operator
            // above does the same but also maps a null wrapper to null.
            return ClrUtils.AsClrObject(_DirectoryEntryConfiguration);
        }

        #endregion
    }
}
