/*
 * Wraps a System.ServiceModel.Activation.HostedTransportConfiguration for COM access and forwards
 * every member to the single instance held in a private field. Unlike the other wrappers here, it
 * has no parameterless constructor. A wrapper can therefore only come from an existing framework
 * object, through the constructor or one of the implicit conversions. Each conversion turns null
 * into null rather than into an empty wrapper.
 */
using System;
using VallaRel.Runtime.Remoting;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Web;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Configuration;
using VallaRel.Web.Security;
using VallaRel.Web.Profile;
using VallaRel.Security.Policy;
using VallaRel.Collections.ObjectModel;
using VallaRel.Reflection.Context;
using VallaRel.IO;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activation
{
    public class HostedTransportConfiguration: IClrObject
    {
        /// <summary>
        /// Set once in the constructor and never replaced. Members dereference it without a null
        /// check, so a wrapper built over null fails on first use.
        /// </summary>
        private System.ServiceModel.Activation.HostedTransportConfiguration _HostedTransportConfiguration;
        public HostedTransportConfiguration(
          System.ServiceModel.Activation.HostedTransportConfiguration hostedTransportConfiguration)
        {
            _HostedTransportConfiguration = hostedTransportConfiguration;
        }


        public static implicit operator HostedTransportConfiguration(System.ServiceModel.Activation.HostedTransportConfiguration hostedTransportConfiguration)
        {
            if (hostedTransportConfiguration!=null)
              return new HostedTransportConfiguration(hostedTransportConfiguration);
            else
               return null;
        }

        public static implicit operator System.ServiceModel.Activation.HostedTransportConfiguration(HostedTransportConfiguration hostedTransportConfiguration)
        {
            if (hostedTransportConfiguration!=null)
                return hostedTransportConfiguration._HostedTransportConfiguration;
            else
                return null;
        }

        /// <summary>
        /// Fails with InvalidCastException if ClrUtils.UnwrapObject yields anything other than a
        /// HostedTransportConfiguration.
        /// </summary>
        public static implicit operator HostedTransportConfiguration(ClrObject rObject)
        {
            if (rObject!=null)
                return new HostedTransportConfiguration((System.ServiceModel.Activation.HostedTransportConfiguration)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(HostedTransportConfiguration hostedTransportConfiguration)
        {
            if (hostedTransportConfiguration!=null)
                return ClrUtils.AsClrObject(hostedTransportConfiguration._HostedTransportConfiguration);
            else
                return null;
        }



        /// <summary>
        /// virtualPath is passed on unchanged, and the framework's Uri array for that path is cast
        /// to UriArray on the way out.
        /// </summary>
        [DispId(0x00000000)] public UriArray GetBaseAddresses(System.String virtualPath) => (UriArray)_HostedTransportConfiguration.GetBaseAddresses(virtualPath);

        [DispId(0x00000001)] public override string ToString() => _HostedTransportConfiguration.ToString();

        /// <summary>
        /// Unwraps the argument first, so a wrapper and its framework object compare by the
        /// underlying instance. GetHashCode forwards as well, which keeps the pair consistent.
        /// </summary>
        [DispId(0x00000002)] public override System.Boolean Equals(System.Object obj) => _HostedTransportConfiguration.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(0x00000003)] public System.Boolean Equals(ClrObject obj) => _HostedTransportConfiguration.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(0x00000004)] public override int GetHashCode() => _HostedTransportConfiguration.GetHashCode();

        [DispId(0x00000005)] public VallaRel.Type GetType() => (Type)_HostedTransportConfiguration.GetType();

        /// <summary>
        /// Returns the wrapper class's type, not the wrapped object's; GetType above gives the
        /// latter.
        /// </summary>
        [DispId(0x00000006)] public System.Type GetWrappedType() => (Type)base.GetType();

        [DispId(0x00000007)] public object Unwrap() => _HostedTransportConfiguration;

        [DispId(0x00000008)] public IntPtr AsPointer() => ClrUtils.AsPointer(_HostedTransportConfiguration);

        [DispId(0x00000009)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HostedTransportConfiguration);
    }
}
