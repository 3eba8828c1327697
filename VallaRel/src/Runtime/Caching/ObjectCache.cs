/*
 * Wraps a framework ObjectCache so clients can add, read, replace and remove entries using wrapper
 * items, wrapper policies and ClrObject values. Each cache operation forwards to the single
 * wrapped cache. On the way in, values and key lists pass through ClrUtils.UnwrapObject, and items
 * and policies pass through the wrapper types' implicit operators. Several lookups come in pairs:
 * one returns the framework result as a plain object, and the other, typed ClrObject, passes it
 * through ClrUtils.AsClrObject. Each member carries a fixed DispId, which identifies it to
 * late-bound COM callers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Runtime.Caching
{
    public class ObjectCache: IClrObject
    {
		/// <summary>
		/// Only the constructor assigns this field, and it stores its argument as given. No member
		/// here creates a cache, so this class always wraps one built elsewhere.
		/// </summary>
		private System.Runtime.Caching.ObjectCache _ObjectCache;
		public ObjectCache(System.Runtime.Caching.ObjectCache objectCache)
		{
			this._ObjectCache = objectCache;
		}


		public static implicit operator ObjectCache(System.Runtime.Caching.ObjectCache objectCache)
		{
			if (objectCache != null)
			{
				return new ObjectCache(objectCache);
			}
			return null;
		}

		public static implicit operator System.Runtime.Caching.ObjectCache(ObjectCache objectCache)
		{
			if (objectCache != null)
			{
				return objectCache._ObjectCache;
			}
			return null;
		}


		public static implicit operator ObjectCache(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new ObjectCache((System.Runtime.Caching.ObjectCache)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ObjectCache objectCache)
		{
			if (objectCache != null)
			{
				return ClrUtils.AsClrObject(objectCache._ObjectCache);
			}
			return null;
		}


        /// <summary>
        /// DispIds run from 0 through 37 in declaration order. Inserting or renumbering a member
        /// changes which member a late-bound COM client reaches by a given ID.
        /// </summary>
        [DispId(0)]
        public System.Runtime.Caching.DefaultCacheCapabilities DefaultCacheCapabilities 
        {
			get
			{
				return this._ObjectCache.DefaultCacheCapabilities;
			}
        }
        [DispId(1)]
        public String Name 
        {
			get
			{
				return this._ObjectCache.Name;
			}
        }
        [DispId(2)]
        public object this[String key]
        {
			set
			{
				// The indexer passes value through unchanged, unlike the Add and Set overloads,
				// which unwrap object values too.
				this._ObjectCache[key] = value;
			}

			get
			{
				return this._ObjectCache[key];
			}
        }
        [DispId(3)]
        public CacheEntryChangeMonitor CreateCacheEntryChangeMonitor(GenericIEnumerable keys, String regionName)
        {
            // keys is unwrapped and cast to IEnumerable<string>, so a ClrObject holding anything
            // else throws InvalidCastException before the cache is called.
            return this._ObjectCache.CreateCacheEntryChangeMonitor((System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(keys), regionName);
        }
        [DispId(4)]
        public bool Contains(String key, String regionName)
        {
            return this._ObjectCache.Contains(key, regionName);
        }
        [DispId(5)]
        public bool Add(String key, object value, DateTimeOffset absoluteExpiration, String regionName)
        {
            // Both the object and ClrObject overloads send the value through
            // ClrUtils.UnwrapObject, so the stored value is treated the same whichever overload is
            // chosen.
            return this._ObjectCache.Add(key, ClrUtils.UnwrapObject(value), absoluteExpiration, regionName);
        }
        [DispId(6)]
        public bool Add(String key, ClrObject value, DateTimeOffset absoluteExpiration, String regionName)
        {
            return this._ObjectCache.Add(key, ClrUtils.UnwrapObject(value), absoluteExpiration, regionName);
        }
        [DispId(7)]
        public bool Add(CacheItem item, CacheItemPolicy policy)
        {
            // A null item or policy wrapper becomes a null framework argument through the implicit
            // operators, so null reaches the framework cache rather than failing here.
            return this._ObjectCache.Add((System.Runtime.Caching.CacheItem)item, (System.Runtime.Caching.CacheItemPolicy)policy);
        }
        [DispId(8)]
        public bool Add(String key, object value, CacheItemPolicy policy, String regionName)
        {
            return this._ObjectCache.Add(key, ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
        }
        [DispId(9)]
        public bool Add(String key, ClrObject value, CacheItemPolicy policy, String regionName)
        {
            return this._ObjectCache.Add(key, ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
        }
        [DispId(10)]
        public object AddOrGetExisting(String key, object value, DateTimeOffset absoluteExpiration, String regionName)
        {
            // Under the ObjectCache contract, this returns the entry already stored under the key,
            // or null when the value was newly added. This overload returns it untouched; the
            // ClrObject overload below wraps it.
            return this._ObjectCache.AddOrGetExisting(key, ClrUtils.UnwrapObject(value), absoluteExpiration, regionName);
        }
        [DispId(11)]
        public ClrObject AddOrGetExisting(String key, ClrObject value, DateTimeOffset absoluteExpiration, String regionName)
        {
            return ClrUtils.AsClrObject(this._ObjectCache.AddOrGetExisting(key, ClrUtils.UnwrapObject(value), absoluteExpiration, regionName));
        }
        [DispId(12)]
        public CacheItem AddOrGetExisting(CacheItem value, CacheItemPolicy policy)
        {
            return (CacheItem)this._ObjectCache.AddOrGetExisting((System.Runtime.Caching.CacheItem)value, (System.Runtime.Caching.CacheItemPolicy)policy);
        }
        [DispId(13)]
        public object AddOrGetExisting(String key, object value, CacheItemPolicy policy, String regionName)
        {
            return this._ObjectCache.AddOrGetExisting(key, ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
        }
        [DispId(14)]
        public ClrObject AddOrGetExisting(String key, ClrObject value, CacheItemPolicy policy, String regionName)
        {
            return ClrUtils.AsClrObject(this._ObjectCache.AddOrGetExisting(key, ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName));
        }
        [DispId(15)]
        public object Get(String key, String regionName)
        {
            return this._ObjectCache.Get(key, regionName);
        }
        [DispId(16)]
        public ClrObject Get_(String key, String regionName)
        {
            return ClrUtils.AsClrObject(this._ObjectCache.Get(key, regionName));
        }
        [DispId(17)]
        public CacheItem GetCacheItem(String key, String regionName)
        {
            // A null framework result stays null through the implicit conversion rather than being
            // wrapped.
            return (CacheItem)this._ObjectCache.GetCacheItem(key, regionName);
        }
        [DispId(18)]
        public void Set(String key, object value, DateTimeOffset absoluteExpiration, String regionName)
        {
            // Set overwrites any existing entry for the key and returns nothing. Add, by contrast,
            // leaves an existing entry in place and returns false.
            this._ObjectCache.Set(key, ClrUtils.UnwrapObject(value), absoluteExpiration, regionName);
        }
        [DispId(19)]
        public void Set(String key, ClrObject value, DateTimeOffset absoluteExpiration, String regionName)
        {
            this._ObjectCache.Set(key, ClrUtils.UnwrapObject(value), absoluteExpiration, regionName);
        }
        [DispId(20)]
        public void Set(CacheItem item, CacheItemPolicy policy)
        {
            this._ObjectCache.Set((System.Runtime.Caching.CacheItem)item, (System.Runtime.Caching.CacheItemPolicy)policy);
        }
        [DispId(21)]
        public void Set(String key, object value, CacheItemPolicy policy, String regionName)
        {
            this._ObjectCache.Set(key, ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
        }
        [DispId(22)]
        public void Set(String key, ClrObject value, CacheItemPolicy policy, String regionName)
        {
            this._ObjectCache.Set(key, ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
        }
        [DispId(23)]
        public GenericIDictionary GetValues(GenericIEnumerable keys, String regionName)
        {
            return ClrUtils.Wrap<GenericIDictionary>(this._ObjectCache.GetValues((System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(keys), regionName));
        }
        [DispId(24)]
        public GenericIDictionary GetValues(String regionName, StringArray keys)
        {
            // The region comes first because the keys fill the trailing parameter array of the
            // framework call. The StringArray is converted to string[] by its own explicit
            // conversion.
            return ClrUtils.Wrap<GenericIDictionary>(this._ObjectCache.GetValues(regionName, (string[])keys));
        }
        [DispId(25)]
        public object Remove(String key, String regionName)
        {
            // Returns the removed value, or null when nothing was stored under the key in that
            // region.
            return this._ObjectCache.Remove(key, regionName);
        }
        [DispId(26)]
        public ClrObject Remove_(String key, String regionName)
        {
            return ClrUtils.AsClrObject(this._ObjectCache.Remove(key, regionName));
        }
        [DispId(27)]
        public Int64 GetCount(String regionName)
        {
            return this._ObjectCache.GetCount(regionName);
        }
        [DispId(28)]
		public override string ToString()
		{
			return this._ObjectCache.ToString();
		}
        [DispId(29)]
		public override bool Equals(object obj)
		{
			return this._ObjectCache.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(30)]
		public bool Equals(ClrObject obj)
		{
			return this._ObjectCache.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(31)]
		public override int GetHashCode()
		{
			return this._ObjectCache.GetHashCode();
		}
        [DispId(32)]
        public IEnumerable AsIEnumerable()
        {
            // Passes the wrapped cache itself, which enumerates its entries, to ClrUtils.Wrap as
            // this project's IEnumerable.
            return ClrUtils.Wrap<IEnumerable>(this._ObjectCache);
        }
        [DispId(33)]
        public new Type GetType()
        {
            // As in the other wrappers, this reports the framework cache's runtime type, while
            // GetWrappedType below reports this wrapper's own type.
            return this._ObjectCache.GetType();
        }
        [DispId(34)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(35)]
        public object Unwrap()
        {
            return this._ObjectCache;
        }

        [DispId(36)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ObjectCache);
        }
        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ObjectCache);
        }
    }
}
