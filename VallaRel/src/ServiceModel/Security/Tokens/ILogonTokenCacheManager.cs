/*
 * Wraps a WCF logon token cache manager so late-bound callers can remove one user's cached logon
 * token or flush the whole cache, each call passed unchanged to the wrapped object. The only
 * conversions defined are to and from ClrObject, and AsObject exposes the wrapped manager
 * internally.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using SysObject = System.Object;

namespace VallaRel.ServiceModel.Security.Tokens
{
    public class ILogonTokenCacheManager : IClrObject
    {
        private System.ServiceModel.Security.Tokens.ILogonTokenCacheManager _ILogonTokenCacheManager;

        #region Constructors
        public ILogonTokenCacheManager(
            System.ServiceModel.Security.Tokens.ILogonTokenCacheManager iLogonTokenCacheManager)
        { 
            _ILogonTokenCacheManager = iLogonTokenCacheManager;
        }

        #endregion

        #region operators
        /// <summary>
        /// Null maps to null. A non-null ClrObject must hold an object that implements the System
        /// interface, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ILogonTokenCacheManager(
            ClrObject rObject)
        {

            if (rObject != null)
            {

                var token = ClrUtils.UnwrapObject(rObject);

                return new ILogonTokenCacheManager(
                    (System.ServiceModel.Security.Tokens.ILogonTokenCacheManager)token);

            }

            return null;
        }

        public static implicit operator ClrObject(
            ILogonTokenCacheManager iLogonTokenCacheManager)
        {

            if (iLogonTokenCacheManager != null) return ClrUtils.AsClrObject(iLogonTokenCacheManager._ILogonTokenCacheManager);

            return null;

        }
        internal System.ServiceModel.Security.Tokens.ILogonTokenCacheManager AsObject { get => _ILogonTokenCacheManager; }
        #endregion

        #region Public Members
        /// <summary>
        /// The returned bool is the wrapped manager's result for that username, passed back
        /// unchanged.
        /// </summary>
        [DispId(0)]
        public bool RemoveCachedLogonToken(string username)
        {
            return _ILogonTokenCacheManager.RemoveCachedLogonToken(username);
        }

        [DispId(1)]
        public void FlushLogonTokenCache()
        {
            _ILogonTokenCacheManager.FlushLogonTokenCache();
        }

        [DispId(2)]
        public Type GetType()
        {
            return _ILogonTokenCacheManager.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own type, while GetType above returns the wrapped manager's type.
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public SysObject Unwrap()
        {
            return _ILogonTokenCacheManager;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ILogonTokenCacheManager);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ILogonTokenCacheManager);
        }
        #endregion

    }
}
