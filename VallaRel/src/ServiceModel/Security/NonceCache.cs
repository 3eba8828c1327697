/*
 * Wraps an existing framework NonceCache so that its nonce checks and cache settings can be
 * reached through the library's wrapper types. No constructor here creates a cache, so a cache
 * built elsewhere must be passed in. TryAddNonce and CheckNonce cast the library ByteArray to a
 * framework byte array and forward the call. CachingTimeSpan and CacheSize read and write the held
 * cache directly. Implicit operators move between wrapper, framework cache and ClrObject, mapping
 * null to null.
 */
namespace VallaRel.ServiceModel.Security {
    using System;
    using VallaRel;
    using VallaRel.Common;
    
    public class NonceCache : IClrObject {
        
        /// <summary>
        /// The one cache that all members act on; two wrappers around the same framework cache
        /// share nonce history and settings.
        /// </summary>
        private System.ServiceModel.Security.NonceCache _NonceCache;
        
        public NonceCache(System.ServiceModel.Security.NonceCache nonceCache) {
            _NonceCache = nonceCache;
        }
        
        public static implicit operator NonceCache(System.ServiceModel.Security.NonceCache nonceCache) {
            if ((nonceCache != null)) {
                return new NonceCache(nonceCache);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.ServiceModel.Security.NonceCache(NonceCache nonceCache) {
            if ((nonceCache != null)) {
                return nonceCache._NonceCache;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator NonceCache(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new NonceCache(((System.ServiceModel.Security.NonceCache)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(NonceCache nonceCache) {
            if ((nonceCache != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(nonceCache._NonceCache);
            }
            else {
                return null;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.TimeSpan CachingTimeSpan {
            get {
                // The framework TimeSpan goes out as the library's TimeSpan wrapper.
                return ((VallaRel.TimeSpan)(_NonceCache.CachingTimeSpan));
            }
            set {
                // Converted to a framework TimeSpan before being stored in the held cache. The
                // wrapper does no range check, so any limit comes from the framework setter.
                _NonceCache.CachingTimeSpan = ((System.TimeSpan)(value));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int CacheSize {
            get {
                return _NonceCache.CacheSize;
            }
            set {
                // There is no bounds check here either; zero or negative sizes reach the framework
                // setter unchanged.
                _NonceCache.CacheSize = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool TryAddNonce(ByteArray nonce) {
            // Both nonce calls go to the held cache after the ByteArray-to-byte-array cast. The
            // bool result comes straight from the framework implementation chosen for this cache.
            return _NonceCache.TryAddNonce(((byte[])(nonce)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool CheckNonce(ByteArray nonce) {
            return _NonceCache.CheckNonce(((byte[])(nonce)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString() {
            return _NonceCache.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj) {
            // Equality and hash code both come from the held cache, so they stay consistent with
            // each other.
            return _NonceCache.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _NonceCache.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode() {
            return _NonceCache.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            // Gives the concrete framework cache type, which can differ from NonceCache itself.
            return ((System.Type)(_NonceCache.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return _NonceCache;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_NonceCache);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_NonceCache);
        }
    }
}
