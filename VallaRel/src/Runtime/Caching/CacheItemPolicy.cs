/*
 * Wraps a framework CacheItemPolicy, the expiration, priority and callback settings passed with an
 * item to ObjectCache. Plain settings forward directly to the wrapped policy. The two callback
 * properties bridge delegates between wrapper and framework argument types. Setting a callback
 * stores a framework delegate that converts each framework argument into a wrapper before calling
 * the given delegate. Reading one returns a new delegate that converts the other way. Implicit
 * operators map null to null in both directions.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Runtime.Caching
{
    public class CacheItemPolicy: IClrObject
    {
        /// <summary>
        /// The parameterless constructor creates a fresh framework policy; the other stores its
        /// argument as given. Every member dereferences this field.
        /// </summary>
        private System.Runtime.Caching.CacheItemPolicy _CacheItemPolicy;
        public CacheItemPolicy(System.Runtime.Caching.CacheItemPolicy cacheItemPolicy)
        {
            _CacheItemPolicy = cacheItemPolicy;
        }
        public CacheItemPolicy()
        {
            _CacheItemPolicy = new System.Runtime.Caching.CacheItemPolicy();
        }
		public static implicit operator CacheItemPolicy(System.Runtime.Caching.CacheItemPolicy cacheItemPolicy)
		{
			if (cacheItemPolicy != null)
			{
				return new CacheItemPolicy(cacheItemPolicy);
			}
			return null;
		}

		public static implicit operator System.Runtime.Caching.CacheItemPolicy(CacheItemPolicy cacheItemPolicy)
		{
			if (cacheItemPolicy != null)
			{
				return cacheItemPolicy._CacheItemPolicy;
			}
			return null;
		}


		public static implicit operator CacheItemPolicy(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new CacheItemPolicy((System.Runtime.Caching.CacheItemPolicy)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(CacheItemPolicy cacheItemPolicy)
		{
			if (cacheItemPolicy != null)
			{
				return ClrUtils.AsClrObject(cacheItemPolicy._CacheItemPolicy);
			}
			return null;
		}


        [DispId(0)]
        public DateTimeOffset AbsoluteExpiration 
        {
			set
			{
				this._CacheItemPolicy.AbsoluteExpiration = (DateTimeOffset)value;
			}

			get
			{
				return (DateTimeOffset)this._CacheItemPolicy.AbsoluteExpiration;
			}
        }
        [DispId(1)]
        public GenericCollection ChangeMonitors 
        {
			get
			{
				return ClrUtils.Wrap<GenericCollection>(this._CacheItemPolicy.ChangeMonitors);
			}
        }
        [DispId(2)]
        public System.Runtime.Caching.CacheItemPriority Priority 
        {
			set
			{
				this._CacheItemPolicy.Priority = value;
			}

			get
			{
				return this._CacheItemPolicy.Priority;
			}
        }
        [DispId(3)]
        public CacheEntryRemovedCallback RemovedCallback
        {
			set
			{
				if (value == null)
				{
					// Null is stored as a real null so the cache sees no callback. Wrapping null
					// in the delegate below would leave one that throws NullReferenceException
					// when invoked.
					this._CacheItemPolicy.RemovedCallback = (System.Runtime.Caching.CacheEntryRemovedCallback)null;
					return;
				}
				// The cache calls this delegate with a framework CacheEntryRemovedArguments.
				// Passing it to value goes through that wrapper's implicit operator, which builds
				// a new wrapper sharing the same framework instance.
				this._CacheItemPolicy.RemovedCallback = (System.Runtime.Caching.CacheEntryRemovedCallback)delegate(System.Runtime.Caching.CacheEntryRemovedArguments arguments) {
					value.Invoke(arguments);
				};
			}

			get
			{
				if (this._CacheItemPolicy.RemovedCallback != null)
				{
					// Each read builds a new delegate, so it never equals the delegate originally
					// assigned. It also looks up the policy's current RemovedCallback each time it
					// runs, rather than capturing the one present at the read.
					return (CacheEntryRemovedCallback)delegate(CacheEntryRemovedArguments arguments) {
						// The wrapper argument is converted back by its implicit operator, which
						// hands over the wrapped framework instance itself.
						this._CacheItemPolicy.RemovedCallback.Invoke(arguments);
					};
				}
				return null; 
			}
        }
        [DispId(4)]
        public TimeSpan SlidingExpiration 
        {
			set
			{
				this._CacheItemPolicy.SlidingExpiration = (TimeSpan)value;
			}

			get
			{
				return (TimeSpan)this._CacheItemPolicy.SlidingExpiration;
			}
        }
        [DispId(5)]
        public CacheEntryUpdateCallback UpdateCallback
        {
			set
			{
				if (value == null)
				{
					this._CacheItemPolicy.UpdateCallback = (System.Runtime.Caching.CacheEntryUpdateCallback)null;
					return;
				}
				// Mirrors RemovedCallback. The framework arguments are wrapped without copying, so
				// a callback that sets UpdatedCacheItem or UpdatedCacheItemPolicy on its wrapper
				// changes what the cache reads after the callback returns.
				this._CacheItemPolicy.UpdateCallback = (System.Runtime.Caching.CacheEntryUpdateCallback)delegate(System.Runtime.Caching.CacheEntryUpdateArguments arguments) {
					value.Invoke(arguments);
				};
			}
            get
			{
				if (this._CacheItemPolicy.UpdateCallback != null)
				{
					return (CacheEntryUpdateCallback)delegate(CacheEntryUpdateArguments arguments) {
						this._CacheItemPolicy.UpdateCallback.Invoke(arguments);
					};
				}
				return null; 
			}
        }
        [DispId(6)]
		public override string ToString()
		{
			return this._CacheItemPolicy.ToString();
		}
        [DispId(7)]
		public override bool Equals(object obj)
		{
			return this._CacheItemPolicy.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return this._CacheItemPolicy.Equals((object)ClrUtils.UnwrapObject(obj));
		}

        [DispId(9)]
		public override int GetHashCode()
		{
			return this._CacheItemPolicy.GetHashCode();
		}

        [DispId(10)]
        public new Type GetType()
        {
            return this._CacheItemPolicy.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return this._CacheItemPolicy;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._CacheItemPolicy);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._CacheItemPolicy);
        }
    }
}
