/*
 * Wraps a framework CacheEntryRemovedArguments so callers working with ClrObject values can read
 * why an entry was removed, which item it was and which cache removed it. Every member forwards to
 * the single stored framework instance. Implicit operators convert among the wrapper, the
 * framework type and ClrObject in both directions, and each one maps null to null.
 * CacheItemPolicy's RemovedCallback bridge calls the conversion from the framework type once per
 * removal, so every callback gets a fresh wrapper around the cache's own arguments object.
 */
using System;
using System.Runtime.Caching;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Runtime.Caching
{
    public class CacheEntryRemovedArguments: IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field. Every member dereferences it, so a wrapper
        /// built around null throws on first use.
        /// </summary>
        private System.Runtime.Caching.CacheEntryRemovedArguments _CacheEntryRemovedArguments;
        public CacheEntryRemovedArguments(System.Runtime.Caching.CacheEntryRemovedArguments cacheEntryRemovedArguments)
        {
            _CacheEntryRemovedArguments = cacheEntryRemovedArguments;
        }
        public CacheEntryRemovedArguments(ObjectCache source, System.Runtime.Caching.CacheEntryRemovedReason reason, CacheItem cacheItem)
        {
            // The CacheItem wrapper is turned into a framework item by its implicit operator,
            // which yields null for a null argument. The ObjectCache wrapper in source is
            // converted the same way.
            _CacheEntryRemovedArguments = new System.Runtime.Caching.CacheEntryRemovedArguments(source, reason, (System.Runtime.Caching.CacheItem)cacheItem);
        }
        public static implicit operator CacheEntryRemovedArguments(System.Runtime.Caching.CacheEntryRemovedArguments cacheEntryRemovedArguments)
        {
            if (cacheEntryRemovedArguments != null)
            {
                return new CacheEntryRemovedArguments(cacheEntryRemovedArguments);
            }
            return null;
        }

        public static implicit operator System.Runtime.Caching.CacheEntryRemovedArguments(CacheEntryRemovedArguments cacheEntryRemovedArguments)
        {
            if (cacheEntryRemovedArguments != null)
            {
                return cacheEntryRemovedArguments._CacheEntryRemovedArguments;
            }
            return null;
        }


        public static implicit operator CacheEntryRemovedArguments(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The unwrapped object is cast directly, so a ClrObject holding any other type
                // throws InvalidCastException here rather than producing null.
                return new CacheEntryRemovedArguments((System.Runtime.Caching.CacheEntryRemovedArguments)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CacheEntryRemovedArguments cacheEntryRemovedArguments)
        {
            if (cacheEntryRemovedArguments != null)
            {
                return ClrUtils.AsClrObject(cacheEntryRemovedArguments._CacheEntryRemovedArguments);
            }
            return null;
        }


        [DispId(0)]
        public CacheItem CacheItem 
        {
			get
			{
				// This getter and the Source getter convert through the wrapper types' implicit
				// operators. A null item or source comes back as null; otherwise each read creates
				// a new wrapper around the same framework object.
				return (CacheItem)this._CacheEntryRemovedArguments.CacheItem;
			}
        }
        [DispId(1)]
        public System.Runtime.Caching.CacheEntryRemovedReason RemovedReason 
        {
			get
			{
				return this._CacheEntryRemovedArguments.RemovedReason;
			}
        }
        [DispId(2)]
        public ObjectCache Source 
        {
			get
			{
				return (ObjectCache)this._CacheEntryRemovedArguments.Source;
			}
        }
        [DispId(3)]
		public override string ToString()
		{
			return this._CacheEntryRemovedArguments.ToString();
		}
        [DispId(4)]
		public override bool Equals(object obj)
		{
			return this._CacheEntryRemovedArguments.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return this._CacheEntryRemovedArguments.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(6)]
		public override int GetHashCode()
		{
			return this._CacheEntryRemovedArguments.GetHashCode();
		}

        [DispId(7)]
        public new Type GetType()
        {
            return this._CacheEntryRemovedArguments.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return this._CacheEntryRemovedArguments;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._CacheEntryRemovedArguments);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._CacheEntryRemovedArguments);
        }
    }
}
