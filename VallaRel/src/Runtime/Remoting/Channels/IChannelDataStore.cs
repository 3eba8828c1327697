/*
 * Wraps a remoting channel data store so callers of this library can reach its channel URIs and
 * keyed entries without touching the framework interface. The store sits in one field set by the
 * constructor. Every member forwards to it, and the two implicit operators convert between this
 * wrapper and ClrObject, each giving null for null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.Remoting.Channels
{
    public class IChannelDataStore
        : IClrObject
    {
        /// <summary>
        /// Set once by the constructor, with no null check, so a wrapper built around null throws
        /// NullReferenceException from every member.
        /// </summary>
        private System.Runtime.Remoting.Channels.IChannelDataStore _IChannelDataStore;
        public IChannelDataStore(System.Runtime.Remoting.Channels.IChannelDataStore iChannelDataStore)
        {
            _IChannelDataStore = iChannelDataStore;
        }
        public static implicit operator IChannelDataStore(ClrObject rObject)
        {
            // The unwrapped object must implement the framework data store interface, or the cast
            // throws InvalidCastException.
            return rObject == null ? null : new IChannelDataStore((System.Runtime.Remoting.Channels.IChannelDataStore)(ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(IChannelDataStore iChannelDataStore)
        {
            return iChannelDataStore == null ? null : ClrUtils.AsClrObject(iChannelDataStore._IChannelDataStore);
        }
        internal System.Runtime.Remoting.Channels.IChannelDataStore AsObject { get { return _IChannelDataStore; } }

        #region IChannelDataStore Members
        [DispId(0)]
        public StringArray ChannelUris
        {
            // The URI array is turned into the library's StringArray by an explicit cast, so it
            // relies on a conversion that StringArray defines.
            get { return (VallaRel.StringArray)(_IChannelDataStore.ChannelUris); }
        }
        [DispId(1)]
        public object this[object key]
        {
            // Key and value pass through as given, without unwrapping, so a wrapper stored here
            // stays a wrapper in the store.
            get { return _IChannelDataStore[key]; }
            set { _IChannelDataStore[key] = value; }
        }
        #endregion
        #region IClrObject Members
        [DispId(2)]
        public new Type GetType()
        {
            return (Type)_IChannelDataStore.GetType();
        }
        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(4)]
        public new object Unwrap()
        {
            return _IChannelDataStore;
        }
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IChannelDataStore);
        }
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IChannelDataStore);
        }
        #endregion
    }
}
