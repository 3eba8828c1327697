/*
 * Wraps a System.Web.Caching.Cache behind members with fixed DispId values, and each member
 * forwards its call to the wrapped cache. Values going in pass through ClrUtils.UnwrapObject.
 * Results come back raw, or through ClrUtils.AsClrObject in the underscore-suffixed members and
 * the ClrObject-valued Add. The CacheDependency, TimeSpan and callback parameters are VallaRel
 * types, not the System.Web or System ones. They are cast or adapted into platform delegates
 * before the cache sees them. Implicit operators convert between this class, the platform cache
 * and ClrObject, and each one maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Web.Caching
{
	public class Cache: IClrObject
	{
		/// <summary>
		/// The platform cache that the members forward to. Only a constructor sets it. Unwrap and
		/// the conversion to System.Web.Caching.Cache return this same instance, so callers share
		/// it with the wrapper.
		/// </summary>
		private System.Web.Caching.Cache _Cache;
		
		#region Constructors
		/// <summary>
		/// Stores the given cache without a null check. If it is null, members that read from the
		/// cache throw NullReferenceException.
		/// </summary>
		public Cache(System.Web.Caching.Cache cache)
		{
			_Cache = cache;
		}
		
		/// <summary>
		/// Creates a new platform cache of its own instead of attaching to one supplied by the
		/// caller.
		/// </summary>
		public Cache()
		{
			_Cache = new System.Web.Caching.Cache();
		}
		#endregion
		
		#region Wrappers
		
		#region WrapAsClrObject
		/// <summary>
		/// Each conversion allocates a fresh wrapper, so two wrappers of one cache are distinct
		/// references even when they hold the same cache.
		/// </summary>
		public static implicit operator Cache(System.Web.Caching.Cache cache)
		{
			return (cache == null) ? null : new Cache(cache);
		}
		#endregion
		
		#region WrapAsObject
		public static implicit operator System.Web.Caching.Cache(Cache cache)
		{
			return (cache == null) ? null : cache._Cache;
		}
		#endregion
		
		#region Wrap
		/// <summary>
		/// The unwrapped object is cast to System.Web.Caching.Cache, so a non-null object of
		/// another type throws InvalidCastException. A null ClrObject gives a null wrapper, not a
		/// wrapper around null.
		/// </summary>
		public static implicit operator Cache(ClrObject rObject)
		{
			return (rObject == null) ? null : new Cache((System.Web.Caching.Cache)ClrUtils.UnwrapObject(rObject));
		}
		#endregion
		
		#region Unwrap
		public static implicit operator ClrObject(Cache cache)
		{
			// Converts the wrapped cache, not this wrapper, so the resulting ClrObject no longer
			// refers to the wrapper.
			return (cache == null) ? null : ClrUtils.AsClrObject(cache._Cache);
		}
		#endregion
		
		#endregion
		
		#region [0] Count
		/// <summary>
		/// DispId values identify members to late-bound callers, and the region tags repeat them.
		/// Each overload has its own id, so renumbering changes which member a dispatch call
		/// reaches.
		/// </summary>
		[DispId(0)]
		public int Count
		{
			get
			{
				return _Cache.Count;
			}
		}
		#endregion
		
		#region [1] Item
		[DispId(1)]
		public object this[string key]
		{
			get
			{
				// The getter returns the stored value as is, but the setter unwraps first, so the
				// value read back may differ from the one assigned.
				return _Cache[key];
			}
			set
			{
				_Cache[key] = ClrUtils.UnwrapObject(value);
			}
		}
		#endregion
		
		#region [2] EffectivePrivateBytesLimit
		[DispId(2)]
		public long EffectivePrivateBytesLimit
		{
			get
			{
				return _Cache.EffectivePrivateBytesLimit;
			}
		}
		#endregion
		
		#region [3] EffectivePercentagePhysicalMemoryLimit
		[DispId(3)]
		public long EffectivePercentagePhysicalMemoryLimit
		{
			get
			{
				return _Cache.EffectivePercentagePhysicalMemoryLimit;
			}
		}
		#endregion
		
		#region [4] GetEnumerator
		[DispId(4)]
		public VallaRel.Collections.IDictionaryEnumerator GetEnumerator()
		{
			// Each call takes a new enumerator from the cache and wraps it through ClrUtils.Wrap.
			return ClrUtils.Wrap<VallaRel.Collections.IDictionaryEnumerator>(_Cache.GetEnumerator());
		}
		#endregion
		
		#region [5] Get
		[DispId(5)]
		public object Get(string key)
		{
			// Returns the raw stored object. Get_ below does the same lookup and passes the result
			// through ClrUtils.AsClrObject.
			return _Cache.Get(key);
		}
		#endregion
		
		#region [6] Get_
		[DispId(6)]
		public ClrObject Get_(string key)
		{
			return ClrUtils.AsClrObject(_Cache.Get(key));
		}
		#endregion
		
		#region [7] Insert
		/// <summary>
		/// Insert overloads come in pairs that differ only in whether the value is typed object or
		/// ClrObject. Both unwrap the value the same way, and the cache replaces any entry already
		/// stored under the key.
		/// </summary>
		[DispId(7)]
		public void Insert(string key, object value)
		{
			_Cache.Insert(key, ClrUtils.UnwrapObject(value));
		}
		
		[DispId(8)]
		public void Insert(string key, ClrObject value)
		{
			_Cache.Insert(key, ClrUtils.UnwrapObject(value));
		}
		#endregion
		
		#region [9] Insert
		[DispId(9)]
		public void Insert(string key, object value, CacheDependency dependencies)
		{
			_Cache.Insert(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies);
		}
		
		[DispId(10)]
		public void Insert(string key, ClrObject value, CacheDependency dependencies)
		{
			_Cache.Insert(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies);
		}
		#endregion
		
		#region [11] Insert
		[DispId(11)]
		public void Insert(string key, object value, CacheDependency dependencies, System.DateTime absoluteExpiration, TimeSpan slidingExpiration)
		{
			// The absolute expiration passes through unchanged. The sliding expiration is cast
			// from the TimeSpan parameter type, a reference type here since it can hold null, to
			// System.TimeSpan.
			_Cache.Insert(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies, absoluteExpiration, (System.TimeSpan)slidingExpiration);
		}
		
		[DispId(12)]
		public void Insert(string key, ClrObject value, CacheDependency dependencies, System.DateTime absoluteExpiration, TimeSpan slidingExpiration)
		{
			_Cache.Insert(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies, absoluteExpiration, (System.TimeSpan)slidingExpiration);
		}
		#endregion
		
		#region [13] Insert
		[DispId(13)]
		public void Insert(string key, object value, CacheDependency dependencies, System.DateTime absoluteExpiration, TimeSpan slidingExpiration, System.Web.Caching.CacheItemPriority priority, CacheItemRemovedCallback onRemoveCallback)
		{
			// The removal delegate is always created, even when onRemoveCallback is null; with a
			// null callback it does nothing at the moment of removal.
			_Cache.Insert(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies, absoluteExpiration, (System.TimeSpan)slidingExpiration, priority, delegate(string key_, object value_, System.Web.Caching.CacheItemRemovedReason reason) 
			{
				// The platform's key, removed value and reason are passed on unchanged, so the
				// callback sees the unwrapped value the cache held.
				if (onRemoveCallback != null) onRemoveCallback(key_, value_, reason);
			});
		}
		
		[DispId(14)]
		public void Insert(string key, ClrObject value, CacheDependency dependencies, System.DateTime absoluteExpiration, TimeSpan slidingExpiration, System.Web.Caching.CacheItemPriority priority, CacheItemRemovedCallback onRemoveCallback)
		{
			_Cache.Insert(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies, absoluteExpiration, (System.TimeSpan)slidingExpiration, priority, delegate(string key_, object value_, System.Web.Caching.CacheItemRemovedReason reason) 
			{
				if (onRemoveCallback != null) onRemoveCallback(key_, value_, reason);
			});
		}
		#endregion
		
		#region [15] Insert
		[DispId(15)]
		public void Insert(string key, object value, CacheDependency dependencies, System.DateTime absoluteExpiration, TimeSpan slidingExpiration, CacheItemUpdateCallback onUpdateCallback)
		{
			// Unlike the removal overloads, a null update callback reaches the cache as null
			// instead of being wrapped. A supplied callback fills locals of the VallaRel
			// dependency and TimeSpan types, and these are then cast to the platform types that
			// the out parameters require.
			var onUpdateCallback_ = (onUpdateCallback != null) ? new System.Web.Caching.CacheItemUpdateCallback(delegate(string key_, System.Web.Caching.CacheItemUpdateReason reason_, out object expensiveObject_, out System.Web.Caching.CacheDependency dependency_, out System.DateTime absoluteExpiration_, out System.TimeSpan slidingExpiration_) 
			{
				CacheDependency dependency__ = null;
				TimeSpan slidingExpiration__ = null;
				expensiveObject_ = null;
				absoluteExpiration_ = ClrUtils.GetDefault<System.DateTime>();
				onUpdateCallback(key_, reason_, out expensiveObject_, out dependency__, out absoluteExpiration_, out slidingExpiration__);
				// These casts run only after the callback returns, so an exception from the
				// callback propagates out of this delegate before the dependency and
				// sliding-expiration outs are set.
				dependency_ = (System.Web.Caching.CacheDependency)dependency__;
				slidingExpiration_ = (System.TimeSpan)slidingExpiration__;
			}) : null;
			_Cache.Insert(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies, absoluteExpiration, (System.TimeSpan)slidingExpiration, onUpdateCallback_);
		}
		
		[DispId(16)]
		public void Insert(string key, ClrObject value, CacheDependency dependencies, System.DateTime absoluteExpiration, TimeSpan slidingExpiration, CacheItemUpdateCallback onUpdateCallback)
		{
			// Same adaptation as the object-valued overload above. Only the value parameter's type
			// differs.
			var onUpdateCallback_ = (onUpdateCallback != null) ? new System.Web.Caching.CacheItemUpdateCallback(delegate(string key_, System.Web.Caching.CacheItemUpdateReason reason_, out object expensiveObject_, out System.Web.Caching.CacheDependency dependency_, out System.DateTime absoluteExpiration_, out System.TimeSpan slidingExpiration_) 
			{
				CacheDependency dependency__ = null;
				TimeSpan slidingExpiration__ = null;
				expensiveObject_ = null;
				absoluteExpiration_ = ClrUtils.GetDefault<System.DateTime>();
				onUpdateCallback(key_, reason_, out expensiveObject_, out dependency__, out absoluteExpiration_, out slidingExpiration__);
				dependency_ = (System.Web.Caching.CacheDependency)dependency__;
				slidingExpiration_ = (System.TimeSpan)slidingExpiration__;
			}) : null;
			_Cache.Insert(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies, absoluteExpiration, (System.TimeSpan)slidingExpiration, onUpdateCallback_);
		}
		#endregion
		
		#region [17] Add
		/// <summary>
		/// Cache.Add keeps an existing entry under the key and returns it. It stores the new value
		/// only when the key is absent, and then returns null.
		/// </summary>
		[DispId(17)]
		public object Add(string key, object value, CacheDependency dependencies, System.DateTime absoluteExpiration, TimeSpan slidingExpiration, System.Web.Caching.CacheItemPriority priority, CacheItemRemovedCallback onRemoveCallback)
		{
			return _Cache.Add(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies, absoluteExpiration, (System.TimeSpan)slidingExpiration, priority, delegate(string key_, object value_, System.Web.Caching.CacheItemRemovedReason reason) 
			{
				if (onRemoveCallback != null) onRemoveCallback(key_, value_, reason);
			});
		}
		
		[DispId(18)]
		public ClrObject Add(string key, ClrObject value, CacheDependency dependencies, System.DateTime absoluteExpiration, TimeSpan slidingExpiration, System.Web.Caching.CacheItemPriority priority, CacheItemRemovedCallback onRemoveCallback)
		{
			// The returned existing item, or null, is passed through ClrUtils.AsClrObject.
			return ClrUtils.AsClrObject(_Cache.Add(key, ClrUtils.UnwrapObject(value), (System.Web.Caching.CacheDependency)dependencies, absoluteExpiration, (System.TimeSpan)slidingExpiration, priority, delegate(string key_, object value_, System.Web.Caching.CacheItemRemovedReason reason) 
			{
				if (onRemoveCallback != null) onRemoveCallback(key_, value_, reason);
			}));
		}
		#endregion
		
		#region [19] Remove
		[DispId(19)]
		public object Remove(string key)
		{
			// Returns the removed raw object, or null when nothing is stored under the key.
			// Remove_ returns the same result through ClrUtils.AsClrObject.
			return _Cache.Remove(key);
		}
		#endregion
		
		#region [20] Remove_
		[DispId(20)]
		public ClrObject Remove_(string key)
		{
			return ClrUtils.AsClrObject(_Cache.Remove(key));
		}
		#endregion
		
		#region [21] ToString
		[DispId(21)]
		public override string ToString()
		{
			return _Cache.ToString();
		}
		#endregion
		
		#region [22] Equals
		[DispId(22)]
		public override bool Equals(object obj)
		{
			// Equality and the hash code both come from the wrapped cache, and the argument goes
			// through ClrUtils.UnwrapObject first.
			return _Cache.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(23)]
		public bool Equals(ClrObject obj)
		{
			return _Cache.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		
		#region [24] GetHashCode
		[DispId(24)]
		public override int GetHashCode()
		{
			return _Cache.GetHashCode();
		}
		#endregion
		
		#region [25] AsIEnumerable
		[DispId(25)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			// Wraps the cache itself, not an enumerator, as the collection interface.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_Cache);
		}
		#endregion
		
		#region [26] GetType
		/// <summary>
		/// Hides object.GetType and reports the wrapped cache's type. GetWrappedType reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[DispId(26)]
		public new VallaRel.Type GetType()
		{
			return _Cache.GetType();
		}
		#endregion
		
		#region [27] GetWrappedType
		[DispId(27)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}
		#endregion
		
		#region [28] Unwrap
		[DispId(28)]
		public new object Unwrap()
		{
			return _Cache;
		}
		#endregion
		
		#region [29] AsPointer
		[DispId(29)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Cache);
		}
		#endregion
		
		#region [30] AsClrObject
		[DispId(30)]
		public ClrObject AsClrObject()
		{
			// Gives the same result as the implicit conversion to ClrObject, without its null
			// check, which an instance call does not need.
			return ClrUtils.AsClrObject(_Cache);
		}
		#endregion
	}
}
