/*
 * Wraps the framework's SDL channel sink provider so library callers can create one, link it into
 * a server provider chain and ask it for sinks. An instance comes either from an existing
 * framework provider or from a new one built by the parameterless constructor or the
 * properties-and-provider-data constructor. Chain and sink members convert arguments with
 * ClrUtils.UnWrap and results with ClrUtils.Wrap. Equality and text forward to the provider, and
 * AsIServerChannelSinkProvider offers the same object through the general provider wrapper.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.Remoting.MetadataServices
{
    public class SdlChannelSinkProvider
        : IClrObject
    {
        private System.Runtime.Remoting.MetadataServices.SdlChannelSinkProvider _SdlChannelSinkProvider;
        public SdlChannelSinkProvider(System.Runtime.Remoting.MetadataServices.SdlChannelSinkProvider sdlChannelSinkProvider)
        {
            _SdlChannelSinkProvider = sdlChannelSinkProvider;
        }
        /// <summary>
        /// Builds a fresh framework provider with no configuration arguments.
        /// </summary>
        public SdlChannelSinkProvider() { _SdlChannelSinkProvider = new System.Runtime.Remoting.MetadataServices.SdlChannelSinkProvider(); }
        /// <summary>
        /// Properties and providerData are unwrapped to the framework IDictionary and ICollection
        /// before the framework constructor receives them.
        /// </summary>
        public SdlChannelSinkProvider(VallaRel.Collections.IDictionary properties, VallaRel.Collections.ICollection providerData) { _SdlChannelSinkProvider = new System.Runtime.Remoting.MetadataServices.SdlChannelSinkProvider(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties), VallaRel.Common.ClrUtils.UnWrap<System.Collections.ICollection>(providerData)); }
        public static implicit operator SdlChannelSinkProvider(System.Runtime.Remoting.MetadataServices.SdlChannelSinkProvider sdlChannelSinkProvider)
        {
            return sdlChannelSinkProvider != null ? new SdlChannelSinkProvider(sdlChannelSinkProvider) : null;
        }
        public static implicit operator System.Runtime.Remoting.MetadataServices.SdlChannelSinkProvider(SdlChannelSinkProvider sdlChannelSinkProvider)
        {
            // Hands back the stored provider itself, so this wrapper can be passed wherever the
            // framework provider is expected.
            return sdlChannelSinkProvider != null ? sdlChannelSinkProvider._SdlChannelSinkProvider : null;
        }
        public static implicit operator SdlChannelSinkProvider(ClrObject rObject)
        {
            // The cast throws InvalidCastException unless the unwrapped object is an SDL channel
            // sink provider.
            return rObject == null ? null : new SdlChannelSinkProvider((System.Runtime.Remoting.MetadataServices.SdlChannelSinkProvider)(ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(SdlChannelSinkProvider sdlChannelSinkProvider)
        {
            return sdlChannelSinkProvider == null ? null : ClrUtils.AsClrObject(sdlChannelSinkProvider._SdlChannelSinkProvider);
        }

        #region IServerChannelSinkProvider Members
        [DispId(0)]
        public VallaRel.Runtime.Remoting.Channels.IServerChannelSinkProvider Next
        {
            // Next is read and written on the wrapped provider, so chaining through this wrapper
            // changes the framework chain itself.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IServerChannelSinkProvider>(_SdlChannelSinkProvider.Next); }
            set { _SdlChannelSinkProvider.Next = VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(value); }
        }
        [DispId(1)]
        public void GetChannelData(VallaRel.Runtime.Remoting.Channels.IChannelDataStore localChannelData)
        {
            // The library store is unwrapped to the framework interface, and the call returns
            // nothing to the caller.
            _SdlChannelSinkProvider.GetChannelData(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelDataStore>(localChannelData));
        }
        [DispId(2)]
        public VallaRel.Runtime.Remoting.Channels.IServerChannelSink CreateSink(VallaRel.Runtime.Remoting.Channels.IChannelReceiver channel)
        {
            // The receiver is unwrapped, the provider creates the sink, and the result is wrapped
            // as the library's server sink type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IServerChannelSink>(_SdlChannelSinkProvider.CreateSink(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelReceiver>(channel)));
        }
        #endregion
        #region Object Members
        [DispId(3)]
        public override string ToString()
        {
            return _SdlChannelSinkProvider.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to another wrapper around the
            // same provider, as far as the provider's Equals allows.
            return _SdlChannelSinkProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SdlChannelSinkProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            // Delegated so that hash codes agree with the delegated Equals.
            return _SdlChannelSinkProvider.GetHashCode();
        }
        #endregion
        #region Runtime.Remoting.MetadataServices.SdlChannelSinkProvider Members
        [DispId(7)]
        public VallaRel.Runtime.Remoting.Channels.IServerChannelSinkProvider AsIServerChannelSinkProvider()
        {
            // Use this where a Channels.IServerChannelSinkProvider wrapper is required, such as
            // the value assigned to another provider's Next.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IServerChannelSinkProvider>(_SdlChannelSinkProvider);
        }
        #endregion
        #region IClrObject Members
        [DispId(8)]
        public new Type GetType()
        {
            return (Type)_SdlChannelSinkProvider.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class, unlike GetType, which reports the provider's
            // runtime type.
            return (Type)base.GetType();
        }
        [DispId(10)]
        public new object Unwrap()
        {
            return _SdlChannelSinkProvider;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SdlChannelSinkProvider);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SdlChannelSinkProvider);
        }
        #endregion
    }
}
