/*
 * Exposes one System.Runtime.Caching.MemoryCache to late-bound callers: every dispatch member
 * forwards to the stored cache and converts arguments on the way in and results on the way out.
 * Values entering the cache pass through Common.ClrUtils.UnwrapObject. Several read paths come in
 * pairs, one returning the stored object as is and one passing it through ClrUtils.AsClrObject.
 * Each regionName goes straight to the library, which has no regions in MemoryCache and throws
 * NotSupportedException for any non-null name, so callers must pass null.
 */
using System;

namespace VallaRel.Runtime.Caching
{
	#region public class MemoryCache
	public class MemoryCache : IClrObject
    {
		/// <summary>
		/// This is the one cache every member works on. Only the constructors assign it, so an
		/// instance built around null throws NullReferenceException on its first member call, while
		/// the conversion operators map null to null instead.
		/// </summary>
		private System.Runtime.Caching.MemoryCache _MemoryCache;

		#region public MemoryCache(System.Runtime.Caching.MemoryCache memoryCache)
		public MemoryCache(System.Runtime.Caching.MemoryCache memoryCache)
		{
			_MemoryCache = memoryCache;
		}
		#endregion public MemoryCache(System.Runtime.Caching.MemoryCache memoryCache)
		#region public MemoryCache(string name, System.Collections.Specialized.NameValueCollection config)
		/// <summary>
		/// The library constructor rejects a null name, an empty name and the reserved name
		/// "default". Memory-limit and polling settings in config are what later surface through
		/// CacheMemoryLimit, PhysicalMemoryLimit and PollingInterval.
		/// </summary>
		public MemoryCache(string name, Collections.Specialized.NameValueCollection config)
		{
			_MemoryCache = new System.Runtime.Caching.MemoryCache(name, (System.Collections.Specialized.NameValueCollection)config);
		}
		#endregion public MemoryCache(string name, System.Collections.Specialized.NameValueCollection config)
		/// <summary>
		/// Narrows an ObjectCache wrapper to this type through ClrUtils.UnWrap, then stores the
		/// result without a null check.
		/// </summary>
		public MemoryCache(ObjectCache objectcache)
			: this(Common.ClrUtils.UnWrap<System.Runtime.Caching.MemoryCache>(objectcache))
		{ }
		public static implicit operator MemoryCache(System.Runtime.Caching.MemoryCache memoryCache)
		{
			if (memoryCache != null)
			{
				return new MemoryCache(memoryCache);
			}
			return null;
		}
		public static implicit operator System.Runtime.Caching.MemoryCache(MemoryCache memoryCache)
		{
			if (memoryCache != null)
			{
				return memoryCache._MemoryCache;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped value is cast with no type test, so a non-null object that is not a
		/// MemoryCache throws InvalidCastException instead of giving null.
		/// </summary>
		public static implicit operator MemoryCache(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				return new MemoryCache((System.Runtime.Caching.MemoryCache)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(MemoryCache memoryCache)
		{
			if (memoryCache != null)
			{
				return Common.ClrUtils.AsClrObject(memoryCache._MemoryCache);
			}
			return null;
		}

		#region pubic long CacheMemoryLimit {get;}
		/// <summary>
		/// Byte limit the library enforces for this cache. DispIds in this class run from 0 to 44
		/// in declaration order, each used once, and callers bind to them, so any new member
		/// belongs at the end.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public long CacheMemoryLimit
		{
			get
			{
				return _MemoryCache.CacheMemoryLimit;
			}
		}
		#endregion public long CacheMemoryLimit {get;}

		#region public DefaultCacheCapabilities DefaultCacheCapabilities {get;}
		[System.Runtime.InteropServices.DispId(1)]
		public System.Runtime.Caching.DefaultCacheCapabilities DefaultCacheCapabilities
		{
			get
			{
				return _MemoryCache.DefaultCacheCapabilities;
			}
		}
		#endregion public DefaultCacheCapabilities DefaultCacheCapabilities {get;}

		#region public string Name {get;}
		[System.Runtime.InteropServices.DispId(2)]
		public string Name
		{
			get
			{
				return _MemoryCache.Name;
			}
		}
		#endregion public string Name {get;}

		#region public long PhysicalMemoryLimit
		/// <summary>
		/// The library reports this as a percentage of physical memory, not as a byte count like
		/// CacheMemoryLimit.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public long PhysicalMemoryLimit
		{
			get
			{
				return _MemoryCache.PhysicalMemoryLimit;
			}
		}
		#endregion public long PhysicalMemoryLimit

		#region public TimeSpan PollingInterval {get;}
		/// <summary>
		/// Interval at which the library checks memory use against the two limits above; the cast
		/// converts it into the TimeSpan type this namespace resolves to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public TimeSpan PollingInterval
		{
			get
			{
				return (TimeSpan)_MemoryCache.PollingInterval;
			}
		}
		#endregion public TimeSpan PollingInterval {get;}

		#region public override object this[string key] { get; set; }
		/// <summary>
		/// The getter returns the raw stored object, or null when the key is absent. The setter
		/// stores value as given, without the UnwrapObject step the Set overloads apply. The
		/// library rejects a null key or null value and gives the entry no expiration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public object this[string key]
		{
			get
			{
				return _MemoryCache[key];
			}
			set
			{
				_MemoryCache[key] = value;
			}
		}
		#endregion public override object this[string key] { get; set; }

		#region public override CacheEntryChangeMonitor CreateCacheEntryChangeMonitor(IEnumerable<string> keys, string regionName)
		/// <summary>
		/// Returns a monitor over the named entries that reports a change when any of them is
		/// updated or removed. keys must unwrap to an IEnumerable&lt;string&gt;, and the library
		/// rejects a null or empty key list.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public CacheEntryChangeMonitor CreateCacheEntryChangeMonitor(VallaRel.Collections.Generic.GenericIEnumerable keys, string regionName)
		{
			return (CacheEntryChangeMonitor)_MemoryCache.CreateCacheEntryChangeMonitor((System.Collections.Generic.IEnumerable<string>)Common.ClrUtils.UnwrapObject(keys), regionName);
		}
		#endregion public override CacheEntryChangeMonitor CreateCacheEntryChangeMonitor(IEnumerable<string> keys, string regionName)

		#region public override void Dispose()
		/// <summary>
		/// Disposes the wrapped cache itself; when this wrapper came from
		/// MemoryCacheHelper.Default, that is the shared instance every other reader of Default
		/// also gets.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Dispose()
		{
			_MemoryCache.Dispose();
		}
		#endregion public override void Dispose()

		#region public long Trim(int percent)
		/// <summary>
		/// Asks the library to evict the given percentage of entries and returns the number it
		/// actually removed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public long Trim(int percent)
		{
			return _MemoryCache.Trim(percent);
		}
		#endregion public long Trim(int percent)

		#region public override bool Contains(string key, string regionName)
		[System.Runtime.InteropServices.DispId(9)]
		public bool Contains(string key, string regionName)
		{
			return _MemoryCache.Contains(key, regionName);
		}
		#endregion public override bool Contains(string key, string regionName)

		#region public override bool Add(CacheItem item, CacheItemPolicy policy)
		/// <summary>
		/// Inserts only when the key is absent: the first Add of a key returns true, and a second
		/// Add of the same key returns false and keeps the first value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public bool Add(CacheItem item, CacheItemPolicy policy)
		{
			return _MemoryCache.Add((System.Runtime.Caching.CacheItem)item, (System.Runtime.Caching.CacheItemPolicy)policy);
		}
		#endregion public override bool Add(CacheItem item, CacheItemPolicy policy)

		#region public override object AddOrGetExisting(string key, object value, DateTimeOffset absoluteExpiration, string regionName)
		/// <summary>
		/// Returns the existing value when the key is present and null when it inserted. For
		/// example, adding key "a" with 1 returns null, then adding "a" with 2 returns 1, and the
		/// cache still holds 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public object AddOrGetExisting(string key, object value, DateTimeOffset absoluteExpiration, string regionName)
		{
			return _MemoryCache.AddOrGetExisting(key, Common.ClrUtils.UnwrapObject(value), (System.DateTimeOffset)absoluteExpiration, regionName);
		}
		#endregion public override object AddOrGetExisting(string key, object value, DateTimeOffset absoluteExpiration, string regionName)

		#region public override ClrObject AddOrGetExisting(string key, ClrObject value, DateTimeOffset absoluteExpiration, string regionName)
		/// <summary>
		/// Works like the object overload, but the result also passes through ClrUtils.AsClrObject;
		/// C# picks this overload whenever the value argument is statically a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.ClrObject AddOrGetExisting(string key, VallaRel.ClrObject value, DateTimeOffset absoluteExpiration, string regionName)
		{
			return Common.ClrUtils.AsClrObject(_MemoryCache.AddOrGetExisting(key, Common.ClrUtils.UnwrapObject(value), (System.DateTimeOffset)absoluteExpiration, regionName));
		}
		#endregion public override ClrObject AddOrGetExisting(string key, ClrObject value, DateTimeOffset absoluteExpiration, string regionName)

		#region public override CacheItem AddOrGetExisting(CacheItem item, CacheItemPolicy policy)
		/// <summary>
		/// The result is a CacheItem whose Value is the existing entry's value, or null in Value
		/// when the item was inserted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public CacheItem AddOrGetExisting(CacheItem item, CacheItemPolicy policy)
		{
			return (CacheItem)_MemoryCache.AddOrGetExisting((System.Runtime.Caching.CacheItem)item, (System.Runtime.Caching.CacheItemPolicy)policy);
		}
		#endregion public override CacheItem AddOrGetExisting(CacheItem item, CacheItemPolicy policy)

		#region public override object AddOrGetExisting(string key, object value, CacheItemPolicy policy, string regionName)
		/// <summary>
		/// A policy may not set both an absolute and a sliding expiration; the library throws
		/// ArgumentException for that combination.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object AddOrGetExisting(string key, object value, CacheItemPolicy policy, string regionName)
		{
			return _MemoryCache.AddOrGetExisting(key, Common.ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
		}
		#endregion public override object AddOrGetExisting(string key, object value, CacheItemPolicy policy, string regionName)

		#region public override ClrObject AddOrGetExisting(string key, ClrObject value, CacheItemPolicy policy, string regionName)
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ClrObject AddOrGetExisting(string key, VallaRel.ClrObject value, CacheItemPolicy policy, string regionName)
		{
			return Common.ClrUtils.AsClrObject(_MemoryCache.AddOrGetExisting(key, Common.ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName));
		}
		#endregion public override ClrObject AddOrGetExisting(string key, ClrObject value, CacheItemPolicy policy, string regionName)

		#region public override object Get(string key, string regionName)
		/// <summary>
		/// Returns the stored object untouched, or null for an absent or expired key. Values stored
		/// through the Add and Set overloads are whatever UnwrapObject produced, so Get_ is the way
		/// to get them back as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public object Get(string key, string regionName)
		{
			return _MemoryCache.Get(key, regionName);
		}
		#endregion public override object Get(string key, string regionName)

		#region public override ClrObject Get(string key, string regionName)
		/// <summary>
		/// The trailing underscore is needed because C# cannot overload Get on return type alone;
		/// Remove_ follows the same rule.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.ClrObject Get_(string key, string regionName)
		{
			return Common.ClrUtils.AsClrObject(_MemoryCache.Get(key, regionName));
		}
		#endregion public override ClrObject Get(string key, string regionName)

		#region public override CacheItem GetCacheItem(string key, string regionName)
		/// <summary>
		/// The library returns null for an absent key, and the explicit cast converts whatever it
		/// returns into the CacheItem type this namespace uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public CacheItem GetCacheItem(string key, string regionName)
		{
			return (CacheItem)_MemoryCache.GetCacheItem(key, regionName);
		}
		#endregion public override CacheItem GetCacheItem(string key, string regionName)

		#region public override void Set(string key, object value, DateTimeOffset absoluteExpiration, string regionName)
		/// <summary>
		/// Set inserts or overwrites, unlike Add. Both DateTimeOffset overloads unwrap value the
		/// same way, so they differ only in which one C# picks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Set(string key, object value, DateTimeOffset absoluteExpiration, string regionName)
		{
			_MemoryCache.Set(key, Common.ClrUtils.UnwrapObject(value), (System.DateTimeOffset)absoluteExpiration, regionName);
		}
		#endregion public override void Set(string key, object value, DateTimeOffset absoluteExpiration, string regionName)

		#region public override void Set(string key, ClrObject value, DateTimeOffset absoluteExpiration, string regionName)
		[System.Runtime.InteropServices.DispId(20)]
		public void Set(string key, VallaRel.ClrObject value, DateTimeOffset absoluteExpiration, string regionName)
		{
			_MemoryCache.Set(key, Common.ClrUtils.UnwrapObject(value), (System.DateTimeOffset)absoluteExpiration, regionName);
		}
		#endregion public override void Set(string key, ClrObject value, DateTimeOffset absoluteExpiration, string regionName)

		#region public override void Set(CacheItem item, CacheItemPolicy policy)
		/// <summary>
		/// The CacheItem carries its own key, value and region name, so its RegionName must be null
		/// for the same reason as regionName elsewhere.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void Set(CacheItem item, CacheItemPolicy policy)
		{
			_MemoryCache.Set((System.Runtime.Caching.CacheItem)item, (System.Runtime.Caching.CacheItemPolicy)policy);
		}
		#endregion public override void Set(CacheItem item, CacheItemPolicy policy)

		#region public override void Set(string key, object value, CacheItemPolicy policy, string regionName)
		[System.Runtime.InteropServices.DispId(22)]
		public void Set(string key, object value, CacheItemPolicy policy, string regionName)
		{
			_MemoryCache.Set(key, Common.ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
		}
		#endregion public override void Set(string key, object value, CacheItemPolicy policy, string regionName)

		#region public override void Set(string key, ClrObject value, CacheItemPolicy policy, string regionName)
		[System.Runtime.InteropServices.DispId(23)]
		public void Set(string key, VallaRel.ClrObject value, CacheItemPolicy policy, string regionName)
		{
			_MemoryCache.Set(key, Common.ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
		}
		#endregion public override void Set(string key, ClrObject value, CacheItemPolicy policy, string regionName)

		#region public override object Remove(string key, string regionName)
		/// <summary>
		/// Returns the removed value, or null when nothing was stored under key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public object Remove(string key, string regionName)
		{
			return _MemoryCache.Remove(key, regionName);
		}
		#endregion public override object Remove(string key, string regionName)

		#region public override ClrObject Remove(string key, string regionName)
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.ClrObject Remove_(string key, string regionName)
		{
			return Common.ClrUtils.AsClrObject(_MemoryCache.Remove(key, regionName));
		}
		#endregion public override ClrObject Remove(string key, string regionName)

		#region public override long GetCount(string regionName)
		/// <summary>
		/// Counts every entry in the cache; regionName must be null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public long GetCount(string regionName)
		{
			return _MemoryCache.GetCount(regionName);
		}
		#endregion public override long GetCount(string regionName)

		#region public override IDictionary<string, object> GetValues(IEnumerable<string> keys, string regionName)
		/// <summary>
		/// The dictionary holds only keys found in the cache, so an absent or expired key is left
		/// out rather than mapped to null; the result is passed through ClrUtils.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public Collections.Generic.GenericIDictionary GetValues(Collections.Generic.GenericIEnumerable keys, string regionName)
		{
			return Common.ClrUtils.Wrap<Collections.Generic.GenericIDictionary>(_MemoryCache.GetValues((System.Collections.Generic.IEnumerable<string>)Common.ClrUtils.UnwrapObject(keys), regionName));
		}
		#endregion public override IDictionary<string, object> GetValues(IEnumerable<string> keys, string regionName)

		#region public override bool Add(string key, object value, DateTimeOffset absoluteExpiration, string regionName)
		/// <summary>
		/// Like the indexer setter, this stores the entry, but each Add overload returns whether it
		/// inserted, and none of them replaces an existing entry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public bool Add(string key, object value, DateTimeOffset absoluteExpiration, string regionName)
		{
			return _MemoryCache.Add(key, Common.ClrUtils.UnwrapObject(value), (System.DateTimeOffset)absoluteExpiration, regionName);
		}
		#endregion public override bool Add(string key, object value, DateTimeOffset absoluteExpiration, string regionName)

		#region public override bool Add(string key, ClrObject value, DateTimeOffset absoluteExpiration, string regionName)
		[System.Runtime.InteropServices.DispId(29)]
		public bool Add(string key, VallaRel.ClrObject value, DateTimeOffset absoluteExpiration, string regionName)
		{
			return _MemoryCache.Add(key, Common.ClrUtils.UnwrapObject(value), (System.DateTimeOffset)absoluteExpiration, regionName);
		}
		#endregion public override bool Add(string key, ClrObject value, DateTimeOffset absoluteExpiration, string regionName)

		#region public override bool Add(string key, object value, CacheItemPolicy policy, string regionName)
		[System.Runtime.InteropServices.DispId(30)]
		public bool Add(string key, object value, CacheItemPolicy policy, string regionName)
		{
			return _MemoryCache.Add(key, Common.ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
		}
		#endregion public override bool Add(string key, object value, CacheItemPolicy policy, string regionName)

		#region public override bool Add(string key, ClrObject value, CacheItemPolicy policy, string regionName)
		[System.Runtime.InteropServices.DispId(31)]
		public bool Add(string key, VallaRel.ClrObject value, CacheItemPolicy policy, string regionName)
		{
			return _MemoryCache.Add(key, Common.ClrUtils.UnwrapObject(value), (System.Runtime.Caching.CacheItemPolicy)policy, regionName);
		}
		#endregion public override bool Add(string key, ClrObject value, CacheItemPolicy policy, string regionName)

		/// <summary>
		/// Keys come as an array after the region name, matching the library's params overload; the
		/// StringArray is converted by its explicit cast before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public Collections.Generic.GenericIDictionary GetValues(string regionName, StringArray keys)
		{
			return Common.ClrUtils.Wrap<Collections.Generic.GenericIDictionary>(_MemoryCache.GetValues(regionName, (string[])keys));
		}

		#region public override string ToString();
		[System.Runtime.InteropServices.DispId(33)]
		public override string ToString()
		{
			return _MemoryCache.ToString();
		}
		#endregion public override string ToString();
		#region public override bool Equals(object obj);
		/// <summary>
		/// Both Equals overloads and GetHashCode defer to the wrapped cache, with obj first passed
		/// through Common.ClrUtils.UnwrapObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public override bool Equals(object obj)
		{
			return _MemoryCache.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		#endregion public override bool Equals(object obj);
		#region public bool Equals(ClrObject obj);
		[System.Runtime.InteropServices.DispId(35)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _MemoryCache.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		#endregion public bool Equals(ClrObject obj);
		#region public override int GetHashCode();
		[System.Runtime.InteropServices.DispId(36)]
		public override int GetHashCode()
		{
			return _MemoryCache.GetHashCode();
		}
		#endregion public override int GetHashCode();
		#region public implicit operator System.Runtime.Caching.ObjectCache(MemoryCache memoryCache)
		/// <summary>
		/// The three As methods rewrap this same cache as a base-class or interface wrapper, giving
		/// dispatch callers the views C# gets from conversions; all views share one underlying
		/// cache.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public ObjectCache AsObjectCache()
		{
			return Common.ClrUtils.Wrap<ObjectCache>(_MemoryCache);
		}
		#endregion public implicit System.Runtime.Caching.ObjectCache(MemoryCache memoryCache)
		#region public implicit operator System.Collections.IEnumerable(MemoryCache memoryCache)
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MemoryCache);
		}
		#endregion public implicit System.Collections.IEnumerable(MemoryCache memoryCache)
		#region public implicit operator System.IDisposable(MemoryCache memoryCache)
		[System.Runtime.InteropServices.DispId(39)]
		public IDisposable AsIDisposable()
		{
			return Common.ClrUtils.Wrap<IDisposable>(_MemoryCache);
		}
		#endregion public implicit operator System.IDisposable(MemoryCache memoryCache)
		#region GetType();
		/// <summary>
		/// Hides object.GetType to report the wrapped cache's runtime type; GetWrappedType reports
		/// the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public new Type GetType()
		{
			return (Type)this._MemoryCache.GetType();
		}
		#endregion GetType()
		#region public Type GetWrappedType()
		[System.Runtime.InteropServices.DispId(41)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		#endregion public Type GetWrappedType()
		#region public object Unwrap()
		/// <summary>
		/// Hands out the stored cache itself, so anything done to it is seen through this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public object Unwrap()
		{
			return _MemoryCache;
		}
		#endregion public object Unwrap()
		#region public IntPtr AsPointer()
		[System.Runtime.InteropServices.DispId(43)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_MemoryCache);
		}
		#endregion public IntPtr AsPointer()
		#region public ClrObject AsClrObject()
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_MemoryCache);
		}
		#endregion public ClrObject AsClrObject()
	}
	#endregion public class MemoryCache
}
