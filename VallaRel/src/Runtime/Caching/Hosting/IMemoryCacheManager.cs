/*
 * Wraps an implementation of the platform IMemoryCacheManager interface, so dispatch-based callers
 * can report a cache's size to it or tell it that a cache is released. Both calls pass straight to
 * the wrapped manager, and the MemoryCache wrapper argument is converted implicitly to the
 * platform cache type on the way. Only the constructor and the ClrObject conversion produce
 * instances, and AsObject gives assembly code the raw manager.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Runtime.Caching.Hosting
{
    public class IMemoryCacheManager : IClrObject
    {
      #region Fields
      private System.Runtime.Caching.Hosting.IMemoryCacheManager _IMemoryCacheManager;
      #endregion
      #region Constructors
        public IMemoryCacheManager(System.Runtime.Caching.Hosting.IMemoryCacheManager iMemoryCacheManager)
        {
          _IMemoryCacheManager = iMemoryCacheManager;
        }
      #endregion
      #region Operators
        /// <summary>
        /// C# forbids user-defined conversions involving interface types, so ClrObject is the only
        /// conversion route. The cast throws InvalidCastException if the unwrapped object does not
        /// implement the interface.
        /// </summary>
        public static implicit operator IMemoryCacheManager(VallaRel.ClrObject rObject)
        {
          return rObject != null ? 
                  new IMemoryCacheManager((System.Runtime.Caching.Hosting.IMemoryCacheManager)rObject.UnwrapObject()) :
                  (IMemoryCacheManager)null;
        }
        public static implicit operator VallaRel.ClrObject(IMemoryCacheManager iMemoryCacheManager)
        {
          return iMemoryCacheManager != null ? iMemoryCacheManager._IMemoryCacheManager.AsClrObject() : (VallaRel.ClrObject)null;
        }
      #endregion
      internal System.Runtime.Caching.Hosting.IMemoryCacheManager AsObject { get { return _IMemoryCacheManager; } }
      #region Properties
      #endregion
      #region Methods
        [DispId(0)]
        public void UpdateCacheSize(Int64 size, MemoryCache cache)
        {
            // size is passed through unchanged as a 64-bit value, with no range check here.
            _IMemoryCacheManager.UpdateCacheSize(size, cache);
        }
        [DispId(1)]
        public void ReleaseCache(MemoryCache cache)
        {
            _IMemoryCacheManager.ReleaseCache(cache);
        }
        [DispId(2)]
        public new Type GetType()
        {
            return _IMemoryCacheManager.GetType();
        }
        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(4)]
        public object Unwrap()
        {
            return _IMemoryCacheManager;
        }
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return	_IMemoryCacheManager.AsPointer();
        }
        [DispId(6)]
        public VallaRel.ClrObject AsClrObject()
        {
            return	_IMemoryCacheManager.AsClrObject();
        }
      #endregion
    }
}
