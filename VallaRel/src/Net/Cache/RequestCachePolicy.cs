/*
 * Wraps a System.Net.Cache.RequestCachePolicy so late-bound callers can read its cache level,
 * compare it and pass it back into .NET. Every member forwards to the single held policy. The
 * implicit operators convert between the wrapper, the System type and ClrObject, and map null to
 * null. The identity members report on the held policy, not on the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Net.Cache;


namespace VallaRel.Net.Cache
{
    public class RequestCachePolicy : IClrObject
    {
        #region Properties
        /// <summary>
        /// DispId values are the dispatch identifiers that late-bound clients bind to, so
        /// renumbering a member shifts existing callers onto other members.
        /// </summary>
        [DispId(0)]
        public System.Net.Cache.RequestCacheLevel Level
        {
            get { return _RequestCachePolicy.Level; }
        }
        #endregion Properties
        #region Public method
        [DispId(1)]
        public override string ToString()
        {
            return _RequestCachePolicy.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so a caller can pass either a
            // wrapper or a raw object; the comparison itself is the held policy's own Equals.
            return _RequestCachePolicy.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _RequestCachePolicy.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _RequestCachePolicy.GetHashCode();
        }
        #endregion Public method
        #region Public method (extended)
        [DispId(5)]
        new public Type GetType()
        {
            return (Type)_RequestCachePolicy.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(7)]
        public object Unwrap()
        {
            return _RequestCachePolicy;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RequestCachePolicy);
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RequestCachePolicy);
        }
        #endregion
        #region CastOperators
        public static implicit operator RequestCachePolicy(System.Net.Cache.RequestCachePolicy requestCachePolicy)
        {
            if (requestCachePolicy == null) return null;
            return new RequestCachePolicy(requestCachePolicy);
        }
        public static implicit operator System.Net.Cache.RequestCachePolicy(RequestCachePolicy requestCachePolicy)
        {
            if(requestCachePolicy == null) return null;
            return requestCachePolicy._RequestCachePolicy;
        }
        public static implicit operator RequestCachePolicy(ClrObject rObject)
        {
            if (rObject == null) return null;
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Net.Cache.RequestCachePolicy.
            return new RequestCachePolicy((System.Net.Cache.RequestCachePolicy)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(RequestCachePolicy requestCachePolicy)
        {
            if (requestCachePolicy == null) return null;
            return ClrUtils.AsClrObject(requestCachePolicy._RequestCachePolicy);
        }
        #endregion CastOperators

        #region Constructor
        public RequestCachePolicy(System.Net.Cache.RequestCachePolicy requestCachePolicy)
        {
            _RequestCachePolicy = requestCachePolicy;
        }
        public RequestCachePolicy(System.Net.Cache.RequestCacheLevel level) : this(new System.Net.Cache.RequestCachePolicy(level))
        {
        }
        /// <summary>
        /// The parameterless System constructor gives a policy whose Level is
        /// RequestCacheLevel.Default.
        /// </summary>
        public RequestCachePolicy() : this(new System.Net.Cache.RequestCachePolicy())
        {
        }
        #endregion Constructor
        #region Private variable
        /// <summary>
        /// The only state; it is set once by the constructor and read by every member.
        /// </summary>
        private System.Net.Cache.RequestCachePolicy _RequestCachePolicy;
        #endregion Private variable
    }
}
