/*
 * Wraps a single System.Net.Cache.HttpRequestCachePolicy, forwarding every member to the inner
 * policy held in the private field. Each constructor builds the inner policy by passing its
 * arguments straight to the matching System constructor, except two: one adopts an existing System
 * policy, the other recovers one from a RequestCachePolicy value through ClrUtils.UnWrap. The
 * properties only have getters, so the policy is read-only through this class. Implicit
 * conversions to and from the System type and ClrObject map null to null, and AsRequestCachePolicy
 * goes the opposite way to the RequestCachePolicy constructor.
 */
using VallaRel;
using VallaRel.Common;
using System;
using System.Net.Cache;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Cache
{
    #region Documentation

    /// <summary>
    /// <para>Class: <see cref="System.Net.Cache.HttpRequestCachePolicy"/></para>
    /// </summary>

    #endregion

	[Guid(VallaRel.Info.PUBLIC_CLSGUID)]
    [JetBrains.Annotations.PublicAPI]
    public class HttpRequestCachePolicy
        : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// No member of this class reassigns it after construction, and no property has a setter.
        /// </summary>
        private System.Net.Cache.HttpRequestCachePolicy _HttpRequestCachePolicy;

        #endregion
        #region Constructors

        /// <summary>
        /// Keeps the given policy itself; it is also the target of the RequestCachePolicy
        /// constructor's chaining, so whatever ClrUtils.UnWrap returns, null included, ends up here
        /// unchecked.
        /// </summary>
        public HttpRequestCachePolicy(System.Net.Cache.HttpRequestCachePolicy httpRequestCachePolicy)
        {
            _HttpRequestCachePolicy = httpRequestCachePolicy;
        }

        public HttpRequestCachePolicy()
        {
            // The parameterless System constructor decides the starting settings; this wrapper
            // supplies none of its own.
            _HttpRequestCachePolicy = new System.Net.Cache.HttpRequestCachePolicy();
        }

        public HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel level)
        {
            _HttpRequestCachePolicy = new System.Net.Cache.HttpRequestCachePolicy(level);
        }

        public HttpRequestCachePolicy(System.Net.Cache.HttpCacheAgeControl cacheAgeControl, TimeSpan ageOrFreshOrStale)
        {
            // The (System.TimeSpan) cast is an identity cast, since TimeSpan already names
            // System.TimeSpan; range and combination checks on cacheAgeControl and the span happen
            // in the System constructor.
            _HttpRequestCachePolicy = new System.Net.Cache.HttpRequestCachePolicy(cacheAgeControl, (System.TimeSpan)ageOrFreshOrStale);
        }

        public HttpRequestCachePolicy(System.Net.Cache.HttpCacheAgeControl cacheAgeControl, TimeSpan maxAge, TimeSpan freshOrStale)
        {
            // Arguments are passed in the same order the System constructor takes them, so maxAge
            // stays first and freshOrStale second.
            _HttpRequestCachePolicy = new System.Net.Cache.HttpRequestCachePolicy(cacheAgeControl, (System.TimeSpan)maxAge, (System.TimeSpan)freshOrStale);
        }

        public HttpRequestCachePolicy(System.DateTime cacheSyncDate)
        {
            _HttpRequestCachePolicy = new System.Net.Cache.HttpRequestCachePolicy(cacheSyncDate);
        }

        public HttpRequestCachePolicy(System.Net.Cache.HttpCacheAgeControl cacheAgeControl, TimeSpan maxAge, TimeSpan freshOrStale, System.DateTime cacheSyncDate)
        {
            // Combines the age limits and the sync date in one call; as with the other
            // constructors, the wrapper validates nothing.
            _HttpRequestCachePolicy = new System.Net.Cache.HttpRequestCachePolicy(cacheAgeControl, (System.TimeSpan)maxAge, (System.TimeSpan)freshOrStale, cacheSyncDate);
        }

        /// <summary>
        /// ClrUtils.UnWrap is asked for a System.Net.Cache.HttpRequestCachePolicy from the given
        /// value, and the result goes to the first constructor, so no new policy is built; the
        /// object UnWrap returns becomes this wrapper's inner policy.
        /// </summary>
        public HttpRequestCachePolicy(RequestCachePolicy requestcachepolicy)
            : this(ClrUtils.UnWrap<System.Net.Cache.HttpRequestCachePolicy>(requestcachepolicy))
        {
        }
        #endregion

        #region Operators

        public static implicit operator HttpRequestCachePolicy(System.Net.Cache.HttpRequestCachePolicy httpRequestCachePolicy)
        {
            if (httpRequestCachePolicy != null)
                return new HttpRequestCachePolicy(httpRequestCachePolicy);
            else
                return null;
        }

        public static implicit operator System.Net.Cache.HttpRequestCachePolicy(HttpRequestCachePolicy httpRequestCachePolicy)
        {
            // Returns the inner policy itself, not a copy, so System APIs receive the exact object
            // this wrapper reads.
            if (httpRequestCachePolicy != null)
                return (System.Net.Cache.HttpRequestCachePolicy)httpRequestCachePolicy._HttpRequestCachePolicy;
            else
                return null;
        }

        public static implicit operator HttpRequestCachePolicy(ClrObject rObject)
        {
            // A non-null unwrapped object of another type makes the cast throw
            // InvalidCastException before a wrapper is built.
            if (rObject != null)
                return new HttpRequestCachePolicy((System.Net.Cache.HttpRequestCachePolicy)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(HttpRequestCachePolicy httpRequestCachePolicy)
        {
            if (httpRequestCachePolicy != null)
                return (ClrObject)ClrUtils.AsClrObject(httpRequestCachePolicy._HttpRequestCachePolicy);
            else
                return null;
        }
        #endregion

        #region Properties

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Property</see> Level</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(0)]
        public System.Net.Cache.HttpRequestCacheLevel Level => (System.Net.Cache.HttpRequestCacheLevel)_HttpRequestCachePolicy.Level;


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Property</see> CacheSyncDate</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(1)]
        public System.DateTime CacheSyncDate => _HttpRequestCachePolicy.CacheSyncDate;


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Property</see> MaxAge</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(2)]
        public TimeSpan MaxAge => (TimeSpan)_HttpRequestCachePolicy.MaxAge;


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Property</see> MinFresh</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(3)]
        public TimeSpan MinFresh => (TimeSpan)_HttpRequestCachePolicy.MinFresh;


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Property</see> MaxStale</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(4)]
        public TimeSpan MaxStale => (TimeSpan)_HttpRequestCachePolicy.MaxStale;

        #endregion
        #region Methods

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Method</see> ToString</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _HttpRequestCachePolicy.ToString();
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Method</see> Equals</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality follows the inner policy's Equals on the value ClrUtils.UnwrapObject yields
            // for obj; wrapper identity plays no part.
            return (bool)_HttpRequestCachePolicy.Equals(ClrUtils.UnwrapObject(obj));
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Method</see> Equals</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_HttpRequestCachePolicy.Equals(ClrUtils.UnwrapObject(obj));
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Method</see> GetHashCode</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // The hash comes from the inner policy, matching Equals.
            return (int)_HttpRequestCachePolicy.GetHashCode();
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Net.Cache.HttpRequestCachePolicy"/> <see cref="void">Method</see> AsRequestCachePolicy</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(9)]
        public RequestCachePolicy AsRequestCachePolicy()
        {
            // Passes the inner policy itself to ClrUtils.Wrap with RequestCachePolicy as target,
            // the opposite direction to the RequestCachePolicy constructor, which unwraps back to
            // this type.
            return (RequestCachePolicy)ClrUtils.Wrap<RequestCachePolicy>(_HttpRequestCachePolicy);
        }

        // hide System.Object methods

        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType only for callers using this class's type: it reports the inner
            // policy's type, whereas object.GetType and GetWrappedType report the wrapper class.
            return _HttpRequestCachePolicy.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // The live inner policy, the same object the conversion to the System type returns.
            return _HttpRequestCachePolicy;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner policy, not for this wrapper.
            return ClrUtils.AsPointer(_HttpRequestCachePolicy);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(_HttpRequestCachePolicy);
        }

        #endregion
    }
}
