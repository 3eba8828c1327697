/*
 * Wraps a framework CacheEntryUpdateArguments, the object a cache hands to an update callback
 * before an entry is removed. Key, region, reason and source are read-only views of the wrapped
 * instance. UpdatedCacheItem and UpdatedCacheItemPolicy write straight through to it, and that is
 * how a callback hands a replacement back to the cache. CacheItemPolicy's UpdateCallback setter
 * creates one wrapper per call through the implicit conversion from the framework type. Because
 * that wrapper shares the framework instance, values set on it are what the cache sees once the
 * callback returns. Every conversion operator maps null to null.
 */
using System;
using System.Runtime.Caching;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Runtime.Caching
{
    public class CacheEntryUpdateArguments: IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field. Every member dereferences it, so it must not be
        /// null.
        /// </summary>
        private System.Runtime.Caching.CacheEntryUpdateArguments _CacheEntryUpdateArguments;
        public CacheEntryUpdateArguments(System.Runtime.Caching.CacheEntryUpdateArguments cacheEntryUpdateArguments)
        {
            _CacheEntryUpdateArguments = cacheEntryUpdateArguments;
        }
        public CacheEntryUpdateArguments(ObjectCache source, System.Runtime.Caching.CacheEntryRemovedReason reason, String key, String regionName)
        {
            // Builds a new framework object rather than wrapping an existing one. The ObjectCache
            // wrapper in source is converted by its implicit operator.
            _CacheEntryUpdateArguments = new System.Runtime.Caching.CacheEntryUpdateArguments(source, reason, key, regionName);
        }
        public static implicit operator CacheEntryUpdateArguments(System.Runtime.Caching.CacheEntryUpdateArguments cacheEntryUpdateArguments)
        {
            if (cacheEntryUpdateArguments != null)
            {
                return new CacheEntryUpdateArguments(cacheEntryUpdateArguments);
            }
            return null;
        }

        public static implicit operator System.Runtime.Caching.CacheEntryUpdateArguments(CacheEntryUpdateArguments cacheEntryUpdateArguments)
        {
            if (cacheEntryUpdateArguments != null)
            {
                return cacheEntryUpdateArguments._CacheEntryUpdateArguments;
            }
            return null;
        }


        public static implicit operator CacheEntryUpdateArguments(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // If the ClrObject wraps some other type, this cast throws InvalidCastException.
                return new CacheEntryUpdateArguments((System.Runtime.Caching.CacheEntryUpdateArguments)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CacheEntryUpdateArguments cacheEntryUpdateArguments)
        {
            if (cacheEntryUpdateArguments != null)
            {
                return ClrUtils.AsClrObject(cacheEntryUpdateArguments._CacheEntryUpdateArguments);
            }
            return null;
        }


        [DispId(0)]
        public String Key 
        {
			get
			{
				return this._CacheEntryUpdateArguments.Key;
			}
        }
        [DispId(1)]
        public System.Runtime.Caching.CacheEntryRemovedReason RemovedReason 
        {
			get
			{
				return this._CacheEntryUpdateArguments.RemovedReason;
			}
        }
        [DispId(2)]
        public String RegionName 
        {
			get
			{
				return this._CacheEntryUpdateArguments.RegionName;
			}
        }
        [DispId(3)]
        public ObjectCache Source 
        {
			get
			{
				return (ObjectCache)this._CacheEntryUpdateArguments.Source;
			}
        }

        [DispId(4)]
        public CacheItem UpdatedCacheItem 
        {
			set
			{
				// The value passes through the CacheItem wrapper's implicit operator, so assigning
				// null stores null in the framework property.
				this._CacheEntryUpdateArguments.UpdatedCacheItem = (System.Runtime.Caching.CacheItem)value;
			}

			get
			{
				return (CacheItem)this._CacheEntryUpdateArguments.UpdatedCacheItem;
			}
        }

        [DispId(5)]
        public CacheItemPolicy UpdatedCacheItemPolicy 
        {
			set
			{
				// Follows the same pattern as UpdatedCacheItem: the policy wrapper is converted to
				// the framework policy, and null stays null.
				this._CacheEntryUpdateArguments.UpdatedCacheItemPolicy = (System.Runtime.Caching.CacheItemPolicy)value;
			}

			get
			{
				return (CacheItemPolicy)this._CacheEntryUpdateArguments.UpdatedCacheItemPolicy;
			}
        }
        [DispId(6)]
		public override string ToString()
		{
			return this._CacheEntryUpdateArguments.ToString();
		}
        [DispId(7)]
		public override bool Equals(object obj)
		{
			return this._CacheEntryUpdateArguments.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return this._CacheEntryUpdateArguments.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(9)]
		public override int GetHashCode()
		{
			return this._CacheEntryUpdateArguments.GetHashCode();
		}

        [DispId(10)]
        public new Type GetType()
        {
            return this._CacheEntryUpdateArguments.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return this._CacheEntryUpdateArguments;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._CacheEntryUpdateArguments);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._CacheEntryUpdateArguments);
        }
    }
}
