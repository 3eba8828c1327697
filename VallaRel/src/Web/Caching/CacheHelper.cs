/*
 * Exposes the two static sentinel values of System.Web.Caching.Cache, meaning no absolute
 * expiration and no sliding expiration, as instance properties so dispatch callers can pass them
 * to cache calls.
 */
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Web.Caching {
    public class CacheHelper {
        [DispId(0)]
        public System.DateTime NoAbsoluteExpiration {
            get {
                return System.Web.Caching.Cache.NoAbsoluteExpiration;
            }
        }
        [DispId(1)]
        public TimeSpan NoSlidingExpiration {
            get {
                return (TimeSpan)System.Web.Caching.Cache.NoSlidingExpiration;
            }
        }
    }
}
