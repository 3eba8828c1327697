/*
 * Wraps a framework SendMessageChannelCache for COM callers, forwarding its factory and channel
 * settings, its unsafe-caching flag and Dispose to the held instance. The four constructors either
 * adopt an existing cache or build a new one, with or without settings and the flag. Each
 * ChannelCacheSettings wrapper is converted to the framework type on the way in. AsIDisposable
 * hands out the held cache wrapped as IDisposable, for callers that only know that interface.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using clrobject = ClrObject;

    [Guid("4D6D7B23-9C31-4CDC-8EF0-B84F46FDE392")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IClrObject))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.SendMessageChannelCache")]
    public class SendMessageChannelCache : IClrObject
    {
        #region Declarations
        
        /// <summary>
        /// The cache whose settings and lifetime every member controls. It is never replaced after
        /// construction.
        /// </summary>
        private global::System.ServiceModel.Activities.SendMessageChannelCache _SendMessageChannelCache;

        #endregion
        #region Constructors
        public SendMessageChannelCache(global::System.ServiceModel.Activities.SendMessageChannelCache sendMessageChannelCache)
        {
            this._SendMessageChannelCache = sendMessageChannelCache;
        }

        public SendMessageChannelCache()
        {
            // Uses the framework's parameterless constructor, so both settings take its defaults.
            _SendMessageChannelCache = new global::System.ServiceModel.Activities.SendMessageChannelCache();
        }

        public SendMessageChannelCache(ChannelCacheSettings factorySettings, ChannelCacheSettings channelSettings)
        {
            // Each settings wrapper is cast to the framework ChannelCacheSettings before being
            // passed, so the cache receives framework objects, not the wrappers.
            _SendMessageChannelCache = new global::System.ServiceModel.Activities.SendMessageChannelCache((global::System.ServiceModel.Activities.ChannelCacheSettings)factorySettings, (global::System.ServiceModel.Activities.ChannelCacheSettings)channelSettings);
        }

        public SendMessageChannelCache(ChannelCacheSettings factorySettings, ChannelCacheSettings channelSettings, bool allowUnsafeCaching)
        {
            // allowUnsafeCaching is passed straight through; the AllowUnsafeCaching property can
            // change it later.
            _SendMessageChannelCache = new global::System.ServiceModel.Activities.SendMessageChannelCache((global::System.ServiceModel.Activities.ChannelCacheSettings)factorySettings, (global::System.ServiceModel.Activities.ChannelCacheSettings)channelSettings, allowUnsafeCaching);
        }
        #endregion
        #region Operators

        public static implicit operator SendMessageChannelCache(global::System.ServiceModel.Activities.SendMessageChannelCache sendMessageChannelCache)
        {
            if(sendMessageChannelCache != null)
                return new SendMessageChannelCache(sendMessageChannelCache);
            return null;
        }
        public static implicit operator global::System.ServiceModel.Activities.SendMessageChannelCache(SendMessageChannelCache sendMessageChannelCache)
        {
            if(sendMessageChannelCache != null)
                return sendMessageChannelCache._SendMessageChannelCache;
            return null;
        }

        public static implicit operator SendMessageChannelCache(clrobject rObject)
        {
            if(rObject != null)
                return new SendMessageChannelCache((global::System.ServiceModel.Activities.SendMessageChannelCache)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator clrobject(SendMessageChannelCache sendMessageChannelCache)
        {
            if(sendMessageChannelCache != null)
                return ClrUtils.AsClrObject(sendMessageChannelCache._SendMessageChannelCache);
            return null;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Read and written directly on the wrapped cache, so a change here is seen by every
        /// wrapper over the same instance.
        /// </summary>
        [DispId(0)]
        public bool AllowUnsafeCaching
        {
            get
            {
                return this._SendMessageChannelCache.AllowUnsafeCaching;
            }
            set
            {
                this._SendMessageChannelCache.AllowUnsafeCaching = value;
            }
        }
        [DispId(1)]
        public ChannelCacheSettings ChannelSettings
        {
            get
            {
                // The getter casts the framework settings to the wrapper type and the setter casts
                // back. The cache therefore only ever stores framework ChannelCacheSettings
                // objects.
                return (ChannelCacheSettings)this._SendMessageChannelCache.ChannelSettings;
            }
            set
            {
                this._SendMessageChannelCache.ChannelSettings = (global::System.ServiceModel.Activities.ChannelCacheSettings)value;
            }
        }
        [DispId(2)]
        public ChannelCacheSettings FactorySettings
        {
            get
            {
                return (ChannelCacheSettings)this._SendMessageChannelCache.FactorySettings;
            }
            set
            {
                this._SendMessageChannelCache.FactorySettings = (global::System.ServiceModel.Activities.ChannelCacheSettings)value;
            }
        }

        #endregion
        #region Methods
        [DispId(3)]
        public void Dispose()
        {
            // Disposes the wrapped cache itself. The field is not cleared, so later calls still
            // forward to the disposed cache.
            _SendMessageChannelCache.Dispose();
        }
        [DispId(4)]
        public override string ToString()
        {
            return _SendMessageChannelCache.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Equality, like the hash below, is that of the framework cache after the argument
            // passes through ClrUtils.UnwrapObject.
            return _SendMessageChannelCache.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SendMessageChannelCache.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _SendMessageChannelCache.GetHashCode();
        }

        /// <summary>
        /// Hands the wrapped cache out as an IDisposable wrapper, so COM code that only knows that
        /// interface can release it.
        /// </summary>
        [DispId(8)]
        public IDisposable AsIDisposable()
        {
            return _SendMessageChannelCache.Wrap<IDisposable>();
        }
        /// <summary>
        /// new hides object.GetType only for calls made through this class's type. GetWrappedType
        /// gives the wrapper type through base.GetType.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _SendMessageChannelCache.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(11)]
        public Object Unwrap()
        {
            return _SendMessageChannelCache;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SendMessageChannelCache);
        }
        [DispId(13)]
        public clrobject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SendMessageChannelCache);
        }
        #endregion
    }
}
