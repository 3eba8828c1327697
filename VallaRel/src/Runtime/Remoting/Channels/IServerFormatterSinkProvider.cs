/*
 * Wraps a reference to any framework object that implements IServerFormatterSinkProvider, so a
 * formatter sink provider can be passed around without naming its concrete class. It converts only
 * to and from ClrObject. It overrides neither Equals nor GetHashCode, so two wrappers around the
 * same provider compare by wrapper reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using System.Runtime.CompilerServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IServerFormatterSinkProvider : IClrObject
    {
        private System.Runtime.Remoting.Channels.IServerFormatterSinkProvider _IServerFormatterSinkProvider;

        public IServerFormatterSinkProvider(System.Runtime.Remoting.Channels.IServerFormatterSinkProvider iServerFormatterSinkProvider)
        {
            _IServerFormatterSinkProvider = iServerFormatterSinkProvider;
        }

        /// <summary>
        /// The unwrapped value is cast to the interface, so a ClrObject whose object does not
        /// implement it throws InvalidCastException.
        /// </summary>
        public static implicit operator IServerFormatterSinkProvider(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new IServerFormatterSinkProvider((System.Runtime.Remoting.Channels.IServerFormatterSinkProvider)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(IServerFormatterSinkProvider iServerFormatterSinkProvider)
        {
            if (iServerFormatterSinkProvider != null)
            {
                return ClrUtils.AsClrObject(iServerFormatterSinkProvider._IServerFormatterSinkProvider);
            }
            return null;
        }
        /// <summary>
        /// Gives code in the same assembly the raw interface reference, without going through
        /// Unwrap and a cast from object.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IServerFormatterSinkProvider AsObject
        {
            get
            {
                return _IServerFormatterSinkProvider;
            }
        }

        /// <summary>
        /// Wraps the same held reference under the channel sink provider interface wrapper, so no
        /// new provider is created.
        /// </summary>
        [DispId(0)] public IServerChannelSinkProvider AsIServerChannelSinkProvider()
        {
            return ClrUtils.Wrap<IServerChannelSinkProvider>(_IServerFormatterSinkProvider);
        }
        [DispId(1)] public new Type GetType()
        {
            return _IServerFormatterSinkProvider.GetType();
        }
        [DispId(2)] public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(3)] public object Unwrap()
        {
            return _IServerFormatterSinkProvider;
        }
        [DispId(4)] public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IServerFormatterSinkProvider);
        }
        [DispId(5)] public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IServerFormatterSinkProvider);
        }
    }
}
