/*
 * Forwards COM or script calls to one System.EnterpriseServices.Internal.ClientRemotingConfig held
 * in a single field, and exposes only the object members and the wrapper helpers under DispIds 0
 * to 8. The implicit conversions to and from the framework type and ClrObject return null for null
 * input, and Equals arguments go through ClrUtils.UnwrapObject first.
 */
using System;
using System.EnterpriseServices;
using System.EnterpriseServices.CompensatingResourceManager;
using System.EnterpriseServices.Internal;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.EnterpriseServices.CompensatingResourceManager;
using VallaRel.EnterpriseServices.Internal;
using VallaRel.IO;
using VallaRel.IO.Ports;
using VallaRel.Net;
using VallaRel.Net.Configuration;
using VallaRel.Net.Security;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Xml;
using VallaRel.Transactions;



namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// Instance wrapper only. The static Write call is exposed separately on
    /// ClientRemotingConfigHelper.
    /// </summary>
    public class ClientRemotingConfig : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors; every DispId member dereferences it, so it has to be
        /// non-null before the first call.
        /// </summary>
        private System.EnterpriseServices.Internal.ClientRemotingConfig _ClientRemotingConfig;

        /// <summary>
        /// No null check; the first forwarded call fails if the instance is null.
        /// </summary>
        public ClientRemotingConfig(System.EnterpriseServices.Internal.ClientRemotingConfig clientRemotingConfig)
        {
            _ClientRemotingConfig = clientRemotingConfig;
        }

        public ClientRemotingConfig()
        {
            // Builds a fresh framework instance that only this wrapper holds until Unwrap or a
            // conversion hands it out.
            _ClientRemotingConfig = new System.EnterpriseServices.Internal.ClientRemotingConfig();
        }

        public static implicit operator ClientRemotingConfig(System.EnterpriseServices.Internal.ClientRemotingConfig clientRemotingConfig)
        {
            // Each non-null conversion builds a new wrapper, so two conversions of one instance
            // give distinct wrappers over the same inner object.
            if(clientRemotingConfig != null) return new ClientRemotingConfig(clientRemotingConfig);
            else return null;
        }

        public static implicit operator System.EnterpriseServices.Internal.ClientRemotingConfig(ClientRemotingConfig clientRemotingConfig)
        {
            // Returns the stored reference, not a copy, so the caller and this wrapper share one
            // instance.
            if(clientRemotingConfig != null) return clientRemotingConfig._ClientRemotingConfig;
            else return null;
        }

        public static implicit operator ClientRemotingConfig(ClrObject rObject)
        {
            // The cast throws if the ClrObject holds another type.
            if(rObject != (ClrObject)null) return new ClientRemotingConfig((System.EnterpriseServices.Internal.ClientRemotingConfig)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(ClientRemotingConfig clientRemotingConfig)
        {
            // Passes the inner config, not the wrapper, to ClrUtils.AsClrObject.
            if(clientRemotingConfig != null) return ClrUtils.AsClrObject(clientRemotingConfig._ClientRemotingConfig);
            else return null;
        }

    /// <summary>
    /// Ids are set explicitly and run from 0 with no gaps, so a new member needs an unused number;
    /// reusing one breaks clients bound by id.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() {return _ClientRemotingConfig.ToString();}

    /// <summary>
    /// The argument is unwrapped before the inner Equals sees it, and the result is whatever that
    /// framework Equals returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) {return _ClientRemotingConfig.Equals(ClrUtils.UnwrapObject(obj));}

    /// <summary>
    /// Chosen by overload resolution when the argument is statically a ClrObject; it ends in the
    /// same unwrap-then-compare path as DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj) {return _ClientRemotingConfig.Equals(ClrUtils.UnwrapObject(obj));}

    /// <summary>
    /// Hash comes from the inner instance, matching Equals, which also compares through the inner
    /// instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() {return _ClientRemotingConfig.GetHashCode();}

    /// <summary>
    /// Returns the wrapped config's type, not this wrapper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType() {return (Type)_ClientRemotingConfig.GetType();}

    /// <summary>
    /// Returns the wrapper type through base.GetType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() {return (Type)base.GetType();}

    [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap() {return (object)_ClientRemotingConfig;}

    [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() {return ClrUtils.AsPointer(_ClientRemotingConfig);}

    [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() {return ClrUtils.AsClrObject(_ClientRemotingConfig);}
    }
}
