/*
 * Wraps the remoting framework's ChannelDataStore, which holds a channel's URIs and a keyed set of
 * extra channel data, and forwards each member to the held instance. The URI list crosses between
 * StringArray and string[] through casts in both directions. Implicit conversions swap the wrapper
 * with the framework object or a ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using System.Runtime.CompilerServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class ChannelDataStore : IClrObject
    {
        private System.Runtime.Remoting.Channels.ChannelDataStore _ChannelDataStore;

        public ChannelDataStore(System.Runtime.Remoting.Channels.ChannelDataStore channelDataStore)
        {
            _ChannelDataStore = channelDataStore;
        }
        /// <summary>
        /// The StringArray is cast to string[] before the framework constructor sees it, so the
        /// framework keeps the URIs in its own array form.
        /// </summary>
        public ChannelDataStore(StringArray channelURIs)
        {
            _ChannelDataStore = new System.Runtime.Remoting.Channels.ChannelDataStore((System.String[])channelURIs);
        }

        public static implicit operator ChannelDataStore(System.Runtime.Remoting.Channels.ChannelDataStore channelDataStore)
        {
            if (channelDataStore != null)
            {
                return new ChannelDataStore(channelDataStore);
            }
            return null;
        }
        public static implicit operator System.Runtime.Remoting.Channels.ChannelDataStore(ChannelDataStore channelDataStore)
        {
            if (channelDataStore != null)
            {
                return channelDataStore._ChannelDataStore;
            }
            return null;
        }
        /// <summary>
        /// Casts the unwrapped value to the framework ChannelDataStore, so a ClrObject holding
        /// another type throws InvalidCastException.
        /// </summary>
        public static implicit operator ChannelDataStore(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new ChannelDataStore((System.Runtime.Remoting.Channels.ChannelDataStore)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ChannelDataStore channelDataStore)
        {
            if (channelDataStore != null)
            {
                return ClrUtils.AsClrObject(channelDataStore._ChannelDataStore);
            }
            return null;
        }

        /// <summary>
        /// Each get casts the framework's current string[] to a StringArray and each set casts
        /// back, so the value is converted on every access rather than cached in the wrapper.
        /// </summary>
        [DispId(0)] public StringArray ChannelUris { get { return (StringArray)_ChannelDataStore.ChannelUris; } set { _ChannelDataStore.ChannelUris = (System.String[])value; } }
        /// <summary>
        /// Unlike the other members, the key and value pass through with no ClrUtils unwrapping, so
        /// a wrapper used as a key or value is stored as the wrapper object itself.
        /// </summary>
        [DispId(1)] public object this[object key] { get { return _ChannelDataStore[key]; } set { _ChannelDataStore[key] = value; } }

        [DispId(2)] public override string ToString()
        {
            return _ChannelDataStore.ToString();
        }
        [DispId(3)] public override bool Equals(object obj)
        {
            return _ChannelDataStore.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)] public bool Equals(ClrObject obj)
        {
            return _ChannelDataStore.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)] public override int GetHashCode()
        {
            return _ChannelDataStore.GetHashCode();
        }
        [DispId(6)] public IChannelDataStore AsIChannelDataStore()
        {
            return ClrUtils.Wrap<IChannelDataStore>(_ChannelDataStore);
        }
        /// <summary>
        /// Reports the framework type, while GetWrappedType returns this wrapper's own class
        /// through base.GetType.
        /// </summary>
        [DispId(7)] public new Type GetType()
        {
            return _ChannelDataStore.GetType();
        }
        [DispId(8)] public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)] public object Unwrap()
        {
            return _ChannelDataStore;
        }
        [DispId(10)] public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ChannelDataStore);
        }
        [DispId(11)] public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ChannelDataStore);
        }
    }
}
