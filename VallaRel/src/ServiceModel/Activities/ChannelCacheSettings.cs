/*
 * Wraps a framework ChannelCacheSettings so its idle timeout, lease timeout and cache item limit
 * can be read and set through an IClrObject. The parameterless constructor creates a fresh
 * framework object, and the other adopts one given by the caller. The properties read and write
 * straight through to that object, so changes show on every reference to it. Implicit operators
 * convert to and from the framework type and ClrObject, returning null for null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
    public class ChannelCacheSettings : IClrObject
    {
        /// <summary>
        /// Backing framework object. Property setters write into it rather than into the wrapper,
        /// so there is no separate copy to keep in sync.
        /// </summary>
        System.ServiceModel.Activities.ChannelCacheSettings _ChannelCacheSettings;
        public ChannelCacheSettings( System.ServiceModel.Activities.ChannelCacheSettings channelCacheSettings ) 
        {
            _ChannelCacheSettings = channelCacheSettings;
        }

        public ChannelCacheSettings()
        {
            _ChannelCacheSettings = new System.ServiceModel.Activities.ChannelCacheSettings();
        }

        [DispId(0)]
        public TimeSpan IdleTimeout { get => _ChannelCacheSettings.IdleTimeout; set => _ChannelCacheSettings.IdleTimeout = value; }
        [DispId(1)]
        public TimeSpan LeaseTimeout { get => _ChannelCacheSettings.LeaseTimeout; set => _ChannelCacheSettings.LeaseTimeout = value; }
        [DispId(2)]
        public int MaxItemsInCache { get => _ChannelCacheSettings.MaxItemsInCache; set => _ChannelCacheSettings.MaxItemsInCache = value; }

        public static implicit operator ChannelCacheSettings(System.ServiceModel.Activities.ChannelCacheSettings channelCacheSettings)
        {
            return (channelCacheSettings != null) ? new ChannelCacheSettings(channelCacheSettings) : null;
        }

        public static implicit operator System.ServiceModel.Activities.ChannelCacheSettings(ChannelCacheSettings channelCacheSettings)
        {
            return (channelCacheSettings != null) ? channelCacheSettings._ChannelCacheSettings : null;
        }
        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped value is cast to the framework type
        /// and raises InvalidCastException if it is of another type.
        /// </summary>
        public static implicit operator ChannelCacheSettings(ClrObject rObject)
        {
            return (rObject != null) ? new ChannelCacheSettings((System.ServiceModel.Activities.ChannelCacheSettings)rObject.UnwrapObject() ) : null;
        }

        public static implicit operator ClrObject(ChannelCacheSettings channelCacheSettings)
        {
            return (channelCacheSettings != null) ? channelCacheSettings._ChannelCacheSettings.AsClrObject() : null;
        }

        [DispId(3)]
        public override string ToString()
        {
            return _ChannelCacheSettings.ToString() ;
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Compares the inner object with what UnwrapObject returns for obj, not with obj
            // itself, so the framework object's Equals decides the result.
            return _ChannelCacheSettings.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ChannelCacheSettings.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            return _ChannelCacheSettings.GetHashCode() ;
        }
        [DispId(7)]
        public Type GetType()
        {
            return _ChannelCacheSettings.GetType() ;
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper class's type, while
            // GetType above returns the framework object's type.
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap() 
        {
            return _ChannelCacheSettings;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _ChannelCacheSettings.AsPointer() ;
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _ChannelCacheSettings.AsClrObject() ;
        }
    }
}
