/*
 * Wraps a System.IdentityModel.Services FederationConfigurationCreatedEventArgs so it can pass
 * through the VallaRel ClrObject layer and be called late-bound by COM dispatch id. All state
 * lives in the single wrapped field, and each member forwards to it. Conversion operators move
 * between the wrapper, the framework type and ClrObject in both directions. A wrapper can be built
 * around an existing framework instance, around a new one made from a configuration, or from an
 * EventArgs value unwrapped through ClrUtils.
 */
using VallaRel.Common;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Selectors;
using System;
using System.Configuration;
using System.IdentityModel.Services.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Services.Configuration
{
    /// <summary>
    /// Passed into event handlers registered on <see cref="System.IdentityModel.Services.FederatedAuthentication.FederationConfigurationCreated"/> to allow 
    /// applications to programmatically override the parsed &lt;system.identityModel.services&gt; section.
    /// </summary>
    public class FederationConfigurationCreatedEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped framework instance, assigned only in constructors, so reads and the
        /// FederationConfiguration setter all act on this one object.
        /// </summary>
        private System.IdentityModel.Services.Configuration.FederationConfigurationCreatedEventArgs _FederationConfigurationCreatedEventArgs;
        /// <summary>
        /// Stores the given instance as is; most members dereference it without a check, so a null
        /// argument surfaces as a NullReferenceException at first use.
        /// </summary>
        public FederationConfigurationCreatedEventArgs(System.IdentityModel.Services.Configuration.FederationConfigurationCreatedEventArgs federationConfigurationCreatedEventArgs)
        {
            _FederationConfigurationCreatedEventArgs = federationConfigurationCreatedEventArgs;
        }
        public FederationConfigurationCreatedEventArgs(FederationConfiguration config) { _FederationConfigurationCreatedEventArgs = new System.IdentityModel.Services.Configuration.FederationConfigurationCreatedEventArgs(config); }
        /// <summary>
        /// Recovers the framework event args from an EventArgs value through ClrUtils.UnWrap, then
        /// chains to the storing constructor.
        /// </summary>
        public FederationConfigurationCreatedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.IdentityModel.Services.Configuration.FederationConfigurationCreatedEventArgs>(eventargs)) { }
        public static implicit operator FederationConfigurationCreatedEventArgs(System.IdentityModel.Services.Configuration.FederationConfigurationCreatedEventArgs federationConfigurationCreatedEventArgs)
        {
            // Null maps to null in every conversion operator here, so converting a missing value
            // yields null rather than a wrapper around null.
            if (!ReferenceEquals(federationConfigurationCreatedEventArgs, null))
                return new FederationConfigurationCreatedEventArgs(federationConfigurationCreatedEventArgs);
            else
                return null;
        }
        public static implicit operator System.IdentityModel.Services.Configuration.FederationConfigurationCreatedEventArgs(FederationConfigurationCreatedEventArgs federationConfigurationCreatedEventArgs)
        {
            if (!ReferenceEquals(federationConfigurationCreatedEventArgs, null))
                return federationConfigurationCreatedEventArgs._FederationConfigurationCreatedEventArgs;
            else
                return null;
        }
        public static implicit operator FederationConfigurationCreatedEventArgs(ClrObject rObject)
        {
            // Uses == rather than ReferenceEquals, so any equality operator defined on ClrObject
            // decides what counts as null.
            if (!(rObject == null))
                return new FederationConfigurationCreatedEventArgs((System.IdentityModel.Services.Configuration.FederationConfigurationCreatedEventArgs)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(FederationConfigurationCreatedEventArgs federationConfigurationCreatedEventArgs)
        {
            if (!ReferenceEquals(federationConfigurationCreatedEventArgs, null))
                return ClrUtils.AsClrObject(federationConfigurationCreatedEventArgs._FederationConfigurationCreatedEventArgs);
            else
                return null;
        }

        /// <summary>
        /// Late-bound callers bind to these dispatch ids; changing or reusing a number sends
        /// existing callers to a different member.
        /// </summary>
        [DispId(0)]
        public FederationConfiguration FederationConfiguration { get { return _FederationConfigurationCreatedEventArgs.FederationConfiguration; } set { _FederationConfigurationCreatedEventArgs.FederationConfiguration = value; } }
        [DispId(1)]
        public override string ToString() { return _FederationConfigurationCreatedEventArgs.ToString(); }
        /// <summary>
        /// Unwraps the argument first, so a wrapper or ClrObject is compared against the inner
        /// instance, not against this wrapper object.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) { return _FederationConfigurationCreatedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _FederationConfigurationCreatedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public override int GetHashCode() { return _FederationConfigurationCreatedEventArgs.GetHashCode(); }
        [DispId(5)]
        public EventArgs AsEventArgs() { return ClrUtils.Wrap<EventArgs>(_FederationConfigurationCreatedEventArgs); }
        /// <summary>
        /// GetType reports the inner framework type, while GetWrappedType below uses base.GetType()
        /// and so reports this wrapper class.
        /// </summary>
        [DispId(6)]
        public Type GetType() { return _FederationConfigurationCreatedEventArgs.GetType(); }
        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(8)]
        public object Unwrap() { return _FederationConfigurationCreatedEventArgs; }
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_FederationConfigurationCreatedEventArgs); }
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FederationConfigurationCreatedEventArgs); }
    }
}
