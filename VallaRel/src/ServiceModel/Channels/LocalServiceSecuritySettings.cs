using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Security;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Thin wrapper around a WCF LocalServiceSecuritySettings so scripting or COM clients can reach
    /// it; every property reads or writes the wrapped instance directly, so changes made here are
    /// visible to anyone else holding that same instance.
    /// </summary>
    public class LocalServiceSecuritySettings:IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned; members dereference it without a null
        /// check, so a wrapper built around null throws on first use.
        /// </summary>
        private System.ServiceModel.Channels.LocalServiceSecuritySettings _LocalServiceSecuritySettings;

        /// <summary>
        /// Wraps the given instance as is, without copying it, and accepts null.
        /// </summary>
        public LocalServiceSecuritySettings(System.ServiceModel.Channels.LocalServiceSecuritySettings localServiceSecuritySettings)
        {
            _LocalServiceSecuritySettings = localServiceSecuritySettings;
        }

        /// <summary>
        /// Creates a fresh WCF settings object with its default values.
        /// </summary>
        public LocalServiceSecuritySettings()
        {
            _LocalServiceSecuritySettings = new System.ServiceModel.Channels.LocalServiceSecuritySettings();
        }

        /// <summary>
        /// Null maps to null, so a missing settings object stays missing rather than becoming an
        /// empty wrapper.
        /// </summary>
        public static implicit operator LocalServiceSecuritySettings(System.ServiceModel.Channels.LocalServiceSecuritySettings localServiceSecuritySettings)
        {
            return localServiceSecuritySettings == null ? null : new LocalServiceSecuritySettings(localServiceSecuritySettings);
        }

        /// <summary>
        /// Hands back the very instance this wrapper holds, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.LocalServiceSecuritySettings(LocalServiceSecuritySettings localServiceSecuritySettings)
        {
            return localServiceSecuritySettings == null ? null : localServiceSecuritySettings._LocalServiceSecuritySettings;
        }

        /// <summary>
        /// The unwrapped object is cast to the WCF settings type, so a ClrObject holding any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator LocalServiceSecuritySettings(ClrObject rObject)
        {
            return rObject == null ? null:new LocalServiceSecuritySettings((System.ServiceModel.Channels.LocalServiceSecuritySettings)rObject.UnwrapObject());
        }

        /// <summary>
        /// Null-safe; a non-null wrapper is turned into a ClrObject through the wrapped instance.
        /// </summary>
        public static implicit operator ClrObject(LocalServiceSecuritySettings localServiceSecuritySettings)
        {
            return localServiceSecuritySettings == null ? null : localServiceSecuritySettings._LocalServiceSecuritySettings.AsClrObject();
        }

        /// <summary>
        /// Gets or sets the value that indicates whether the replay detection is enabled.
        /// </summary>
        /// <returns>true if the replay detection is enabled.</returns>
        [DispId(0)] 
        public bool DetectReplays
        {
            get { return _LocalServiceSecuritySettings.DetectReplays; }
            set { _LocalServiceSecuritySettings.DetectReplays = value; }
        }

        /// <summary>
        /// Gets the number of message IDs and timestamps for <see cref="F:System.ServiceModel.Channels.LocalClientSecuritySettings.ReplayWindow"/> that are cached to prevent replay attacks.
        /// </summary>
        /// <returns>An integer that specifies the number of entries that are cached to prevent replay attacks.</returns>
        [DispId(1)] 
        public int ReplayCacheSize
        {
            get { return _LocalServiceSecuritySettings.ReplayCacheSize; }
            set { _LocalServiceSecuritySettings.ReplayCacheSize = value; }
        }

        /// <summary>
        /// Gets the length of time used to validate that a message is not a replay.
        /// </summary>
        /// <returns>A <see cref="T:System.TimeSpan"/> value that represents the replay window duration.</returns>
        [DispId(2)] 
        public TimeSpan ReplayWindow
        {
            get { return _LocalServiceSecuritySettings.ReplayWindow; }
            set { _LocalServiceSecuritySettings.ReplayWindow = value; }
        }

        /// <summary>
        /// Gets the maximum difference between time on the service host's clock and the clock of the computer that issued the token.
        /// </summary>
        /// <returns>A <see cref="T:System.TimeSpan"/> value that represents the clock skew.</returns>
        [DispId(3)] 
        public TimeSpan MaxClockSkew
        {
            get { return _LocalServiceSecuritySettings.MaxClockSkew; }
            set { _LocalServiceSecuritySettings.MaxClockSkew = value; }
        }

        /// <summary>
        /// Gets or sets the nonce cache type.
        /// </summary>
        /// <returns>The nonce cache type.</returns>
        [DispId(4)] 
        public NonceCache NonceCache
        {
            get { return _LocalServiceSecuritySettings.NonceCache; }
            set { _LocalServiceSecuritySettings.NonceCache = value; }
        }

        /// <summary>
        /// Gets or sets the lifetime of the issued cookie.
        /// </summary>
        /// <returns>The lifetime of the cookie.</returns>
        [DispId(5)] 
        public TimeSpan IssuedCookieLifetime
        {
            get { return _LocalServiceSecuritySettings.IssuedCookieLifetime; }
            set { _LocalServiceSecuritySettings.IssuedCookieLifetime = value; }
        }

        /// <summary>
        /// Gets or sets the total number of sessions that can be negotiated simultaneously.
        /// </summary>
        /// <returns>The number of stateful sessions associated with a security protocol.</returns>
        [DispId(6)] 
        public int MaxStatefulNegotiations
        {
            get { return _LocalServiceSecuritySettings.MaxStatefulNegotiations; }
            set { _LocalServiceSecuritySettings.MaxStatefulNegotiations = value; }
        }

        /// <summary>
        /// Gets or sets the amount of time that is allowed for the client and service to complete a security protocol process.
        /// </summary>
        /// <returns>The time that is allowed for a security protocol to complete.</returns>
        [DispId(7)] 
        public TimeSpan NegotiationTimeout
        {
            get { return _LocalServiceSecuritySettings.NegotiationTimeout; }
            set { _LocalServiceSecuritySettings.NegotiationTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the number of security protocol connections that are simultaneously being negotiated.
        /// </summary>
        /// <returns>The number of simultaneous security protocol connections that are being negotiated.</returns>
        [DispId(8)] 
        public int MaxPendingSessions
        {
            get { return _LocalServiceSecuritySettings.MaxPendingSessions; }
            set { _LocalServiceSecuritySettings.MaxPendingSessions = value; }
        }

        /// <summary>
        ///  Gets or sets the length of time a channel should wait between messages before shutting down. 
        /// </summary>
        /// <returns>The length of time a channel should wait between messages before shutting down.</returns>
        [DispId(9)] 
        public TimeSpan InactivityTimeout
        {
            get { return _LocalServiceSecuritySettings.InactivityTimeout; }
            set { _LocalServiceSecuritySettings.InactivityTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the interval that must elapse before negotiation of a new security key is started between the client and service.
        /// </summary>
        /// <returns>The interval at which to start negotiation.</returns>
        [DispId(10)] 
        public TimeSpan SessionKeyRenewalInterval
        {
            get { return _LocalServiceSecuritySettings.SessionKeyRenewalInterval; }
            set { _LocalServiceSecuritySettings.SessionKeyRenewalInterval = value; }
        }

        /// <summary>
        /// Gets or sets the length of time the original key and the renewed key overlap before the original key expires.
        /// </summary>
        /// <returns>The length of time the original key and the renewed key overlap before the original key expires.</returns>
        [DispId(11)] 
        public TimeSpan SessionKeyRolloverInterval
        {
            get { return _LocalServiceSecuritySettings.SessionKeyRolloverInterval; }
            set { _LocalServiceSecuritySettings.SessionKeyRolloverInterval = value; }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the client should reestablish a connection to the service using the existing security session if the client's connection to the service is lost.
        /// </summary>
        /// <returns>true if the client should reestablish a connection to the service using the existing security session when the client's connection to the service is lost; otherwise, false.</returns>
        [DispId(12)] 
        public bool ReconnectTransportOnFailure
        {
            get { return _LocalServiceSecuritySettings.ReconnectTransportOnFailure; }
            set { _LocalServiceSecuritySettings.ReconnectTransportOnFailure = value; }
        }

        /// <summary>
        ///  Gets or sets the length of time a timestamp message header should be cached to prevent replay attacks. 
        /// </summary>
        /// <returns>The length of time a timestamp message header should be cached.</returns>
        [DispId(13)] 
        public TimeSpan TimestampValidityDuration
        {
            get { return _LocalServiceSecuritySettings.TimestampValidityDuration; }
            set { _LocalServiceSecuritySettings.TimestampValidityDuration = value; }
        }

        /// <summary>
        /// Gets or sets the number of issued cookies that should be saved instead of being discarded.
        /// </summary>
        /// <returns>The number of issued cookies that should be saved instead of being discarded.</returns>
        [DispId(14)] 
        public int MaxCachedCookies
        {
            get { return _LocalServiceSecuritySettings.MaxCachedCookies; }
            set { _LocalServiceSecuritySettings.MaxCachedCookies = value; }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="T:System.ServiceModel.Channels.LocalServiceSecuritySettings"/> class with the same values of all the properties as this instance.
        /// </summary>
        /// <returns>A new instance of the <see cref="T:System.ServiceModel.Channels.LocalServiceSecuritySettings"/> class that contains the same settings as the current instance.</returns>
        [DispId(15)] 
        public LocalServiceSecuritySettings Clone()
        {
            return _LocalServiceSecuritySettings.Clone();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(16)] 
        public override string ToString()
        {
            return _LocalServiceSecuritySettings.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param><filterpriority>2</filterpriority>
        [DispId(17)] 
        public override bool Equals(object obj)
        {
            return _LocalServiceSecuritySettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject arguments, also unwrapped first.
        /// </summary>
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _LocalServiceSecuritySettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [DispId(19)] 
        public override int GetHashCode()
        {
            return _LocalServiceSecuritySettings.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped WCF type, not this wrapper class.
        /// </summary>
        [DispId(20)]
        public Type GetType()
        {
            return _LocalServiceSecuritySettings.GetType();
        }

        /// <summary>
        /// Uses base.GetType, so this returns the wrapper class, which is the reverse of what the
        /// name suggests; callers rely on the two staying this way round.
        /// </summary>
        [DispId(21)] 
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gives out the live wrapped instance, so changes through it show up in this wrapper.
        /// </summary>
        [DispId(22)] 
        public object Unwrap()
        {
            return this._LocalServiceSecuritySettings;
        }

        [DispId(23)]
        public VallaRel.IntPtr AsPointer()
        {
            return _LocalServiceSecuritySettings.AsPointer();
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return _LocalServiceSecuritySettings.AsClrObject();
        }
    }
}
