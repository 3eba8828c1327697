/*
 * Wraps a framework CacheItem: the key, value and optional region name that ObjectCache's
 * item-based Add, Set and AddOrGetExisting take. Each constructor builds the framework item
 * directly, and the properties read and write it in place. Changes made through the wrapper are
 * therefore seen by anyone holding the framework object. A value arrives either as a plain object,
 * stored unchanged, or as a ClrObject, which first passes through ClrUtils.UnwrapObject. Value and
 * Value_ are two views of the one stored value.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Caching
{
    public class CacheItem: IClrObject
    {
		/// <summary>
		/// The string-based constructors always create this field. The constructor taking a
		/// framework item stores its argument as given, and every member dereferences this field.
		/// </summary>
		private System.Runtime.Caching.CacheItem _CacheItem;
		public CacheItem(System.Runtime.Caching.CacheItem cacheItem)
		{
			this._CacheItem = cacheItem;
		}
		public CacheItem(String key)
		{
			this._CacheItem = new System.Runtime.Caching.CacheItem(key);
		}
		public CacheItem(String key, object value)
		{
			this._CacheItem = new System.Runtime.Caching.CacheItem(key, value);
		}
		public CacheItem(String key, ClrObject value)
		{
			// Each ClrObject overload differs from its object counterpart only in passing the
			// value through ClrUtils.UnwrapObject before storing it.
			this._CacheItem = new System.Runtime.Caching.CacheItem(key, ClrUtils.UnwrapObject(value));
		}
		public CacheItem(String key, object value, String regionName)
		{
			this._CacheItem = new System.Runtime.Caching.CacheItem(key, value, regionName);
		}
		public CacheItem(String key, ClrObject value, String regionName)
		{
			this._CacheItem = new System.Runtime.Caching.CacheItem(key, ClrUtils.UnwrapObject(value), regionName);
		}


		public static implicit operator CacheItem(System.Runtime.Caching.CacheItem cacheItem)
		{
			if (cacheItem != null)
			{
				return new CacheItem(cacheItem);
			}
			return null;
		}

		public static implicit operator System.Runtime.Caching.CacheItem(CacheItem cacheItem)
		{
			if (cacheItem != null)
			{
				// Returns the framework instance itself, not a copy. ObjectCache calls that
				// receive it therefore act on the same item this wrapper edits.
				return cacheItem._CacheItem;
			}
			return null;
		}


		public static implicit operator CacheItem(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new CacheItem((System.Runtime.Caching.CacheItem)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CacheItem cacheItem)
		{
			if (cacheItem != null)
			{
				return ClrUtils.AsClrObject(cacheItem._CacheItem);
			}
			return null;
		}


        [DispId(0)]
        public String Key 
        {
			set
			{
				this._CacheItem.Key = value;
			}

			get
			{
				return this._CacheItem.Key;
			}
        }

        [DispId(1)]
        public object Value 
        {
			set
			{
				this._CacheItem.Value = value;
			}

			get
			{
				return this._CacheItem.Value;
			}
        }

        [DispId(2)]
        public ClrObject Value_ 
        {
			set
			{
				this._CacheItem.Value = ClrUtils.UnwrapObject(value);
			}

			get
			{
				// Reads the same stored value as Value, but passes it through ClrUtils.AsClrObject
				// on every read.
				return (ClrObject)ClrUtils.AsClrObject(this._CacheItem.Value);
			}
        }

        [DispId(3)]
        public String RegionName 
        {
			set
			{
				this._CacheItem.RegionName = value;
			}

			get
			{
				return this._CacheItem.RegionName;
			}
        }
        [DispId(4)]
		public override string ToString()
		{
			return this._CacheItem.ToString();
		}
        [DispId(5)]
		public override bool Equals(object obj)
		{
			return this._CacheItem.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return this._CacheItem.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(7)]
		public override int GetHashCode()
		{
			return this._CacheItem.GetHashCode();
		}

        [DispId(8)]
        public new Type GetType()
        {
            return this._CacheItem.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return this._CacheItem;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._CacheItem);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._CacheItem);
        }
    }
}
