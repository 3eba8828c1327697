/*
 * Exposes a WCF LocalClientSecuritySettings to late-bound callers by holding one framework
 * instance and forwarding each property and method to it. Implicit operators convert between the
 * wrapper, the framework type and ClrObject, mapping null to null in each direction. No method
 * here is generic, so every call goes straight to the framework object, and no cached ClrObject is
 * needed.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Security;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// All members except GetWrappedType act on the single wrapped settings object, so wrappers
    /// sharing that object share every setting.
    /// </summary>
    public class LocalClientSecuritySettings : IClrObject
    {

        #region Globals
        /// <summary>
        /// Assigned only by the constructors and never replaced afterward.
        /// </summary>
        private global::System.ServiceModel.Channels.LocalClientSecuritySettings _LocalClientSecuritySettings;
        #endregion
        #region Constructor
        /// <summary>
        /// Keeps the given reference without copying it. Setting ReplayWindow, for example, changes
        /// the framework object that any binding holding it also uses.
        /// </summary>
        public LocalClientSecuritySettings(global::System.ServiceModel.Channels.LocalClientSecuritySettings localClientSecuritySettings)
        {
            _LocalClientSecuritySettings = localClientSecuritySettings;
        }
        public LocalClientSecuritySettings()
        {
            _LocalClientSecuritySettings = new global::System.ServiceModel.Channels.LocalClientSecuritySettings();
        }
        #endregion
        #region "implicits"
        /// <summary>
        /// Each conversion creates a new wrapper, but two wrappers around one framework object read
        /// and write the same settings.
        /// </summary>
        public static implicit operator LocalClientSecuritySettings(global::System.ServiceModel.Channels.LocalClientSecuritySettings localClientSecuritySettings)
        {
            if(localClientSecuritySettings == null) return null;
            return new LocalClientSecuritySettings(localClientSecuritySettings);
        }
        public static implicit operator global::System.ServiceModel.Channels.LocalClientSecuritySettings(LocalClientSecuritySettings localClientSecuritySettings)
        {
            if(localClientSecuritySettings == null) return null;
            return localClientSecuritySettings._LocalClientSecuritySettings;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is non-null and not a
        /// framework LocalClientSecuritySettings.
        /// </summary>
        public static implicit operator LocalClientSecuritySettings(ClrObject rObject)
        {
            if(rObject == null) return null;
            return new LocalClientSecuritySettings((global::System.ServiceModel.Channels.LocalClientSecuritySettings)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(LocalClientSecuritySettings localClientSecuritySettings)
        {
            if(localClientSecuritySettings == null) return null;
            return localClientSecuritySettings._LocalClientSecuritySettings.AsClrObject();
        }
        #endregion
        #region Properties
        /// <summary>
        /// DispId values run from 0 to 22 in member order, and late-bound callers address members
        /// by these ids.
        /// </summary>
        [DispId(0)]
        public bool DetectReplays
        {
            get {return this._LocalClientSecuritySettings.DetectReplays; }
            set {this._LocalClientSecuritySettings.DetectReplays = value; }
        }
        [DispId(1)]
        public int ReplayCacheSize
        {
            get {return this._LocalClientSecuritySettings.ReplayCacheSize; }
            set {this._LocalClientSecuritySettings.ReplayCacheSize = value; }
        }
        [DispId(2)]
        public TimeSpan ReplayWindow
        {
            get {return this._LocalClientSecuritySettings.ReplayWindow; }
            set {this._LocalClientSecuritySettings.ReplayWindow = value; }
        }
        [DispId(3)]
        public TimeSpan MaxClockSkew
        {
            get {return this._LocalClientSecuritySettings.MaxClockSkew; }
            set {this._LocalClientSecuritySettings.MaxClockSkew = value; }
        }
        /// <summary>
        /// Gets or sets the framework NonceCache object itself, with no conversion in between.
        /// </summary>
        [DispId(4)]
        public NonceCache NonceCache
        {
            get {return this._LocalClientSecuritySettings.NonceCache; }
            set {this._LocalClientSecuritySettings.NonceCache = value; }
        }
        [DispId(5)]
        public TimeSpan TimestampValidityDuration
        {
            get {return this._LocalClientSecuritySettings.TimestampValidityDuration; }
            set {this._LocalClientSecuritySettings.TimestampValidityDuration = value; }
        }
        [DispId(6)]
        public bool CacheCookies
        {
            get {return this._LocalClientSecuritySettings.CacheCookies; }
            set {this._LocalClientSecuritySettings.CacheCookies = value; }
        }
        [DispId(7)]
        public TimeSpan MaxCookieCachingTime
        {
            get {return this._LocalClientSecuritySettings.MaxCookieCachingTime; }
            set {this._LocalClientSecuritySettings.MaxCookieCachingTime = value; }
        }
        [DispId(8)]
        public int CookieRenewalThresholdPercentage
        {
            get {return this._LocalClientSecuritySettings.CookieRenewalThresholdPercentage; }
            set {this._LocalClientSecuritySettings.CookieRenewalThresholdPercentage = value; }
        }
        [DispId(9)]
        public TimeSpan SessionKeyRenewalInterval
        {
            get {return this._LocalClientSecuritySettings.SessionKeyRenewalInterval; }
            set {this._LocalClientSecuritySettings.SessionKeyRenewalInterval = value; }
        }
        [DispId(10)]
        public TimeSpan SessionKeyRolloverInterval
        {
            get {return this._LocalClientSecuritySettings.SessionKeyRolloverInterval; }
            set {this._LocalClientSecuritySettings.SessionKeyRolloverInterval = value; }
        }
        [DispId(11)]
        public bool ReconnectTransportOnFailure
        {
            get {return this._LocalClientSecuritySettings.ReconnectTransportOnFailure; }
            set {this._LocalClientSecuritySettings.ReconnectTransportOnFailure = value; }
        }
        [DispId(12)]
        public IdentityVerifier IdentityVerifier
        {
            get {return this._LocalClientSecuritySettings.IdentityVerifier; }
            set {this._LocalClientSecuritySettings.IdentityVerifier = value; }
        }
        #endregion
        #region Method Invoker
        /// <summary>
        /// The framework Clone returns a framework settings object, and the cast applies the
        /// implicit operator above. This wraps the new copy, so later changes to the clone leave
        /// this wrapper's settings untouched.
        /// </summary>
        [DispId(13)]
        public LocalClientSecuritySettings Clone()
        {
            return (LocalClientSecuritySettings)this._LocalClientSecuritySettings.Clone();
        }
        [DispId(14)]
        public override string ToString()
        {
            return this._LocalClientSecuritySettings.ToString();
        }
        /// <summary>
        /// Unwraps the argument before comparing, so equality is decided by the framework object,
        /// and a wrapper compares equal to the object it holds whenever that object's Equals says
        /// so.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj)
        {
            return this._LocalClientSecuritySettings.Equals(obj.UnwrapObject());
        }
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return this._LocalClientSecuritySettings.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Delegates to the framework object so that hashing stays consistent with Equals.
        /// </summary>
        [DispId(17)]
        public override int GetHashCode()
        {
            return this._LocalClientSecuritySettings.GetHashCode();
        }
        /// <summary>
        /// Returns the wrapped framework object's type rather than the wrapper's.
        /// </summary>
        [DispId(18)]
        public Type GetType()
        {
            return (Type)this._LocalClientSecuritySettings.GetType();
        }
        /// <summary>
        /// base.GetType() runs object.GetType on this wrapper, so the result is the wrapper class's
        /// own type.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the same framework reference that the implicit conversion to the framework type
        /// returns.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            return this._LocalClientSecuritySettings;
        }
        /// <summary>
        /// Forwards to AsPointer on the wrapped framework object rather than on this wrapper.
        /// </summary>
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return this._LocalClientSecuritySettings.AsPointer();
        }
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return this._LocalClientSecuritySettings.AsClrObject();
        }
        #endregion
    }
}
