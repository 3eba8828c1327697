using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// X509SecurityTokenProvider
/// </summary>
namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// X509SecurityTokenProvider
    /// </summary>
    public class X509SecurityTokenProvider: IClrObject
    {
        private System.IdentityModel.Selectors.X509SecurityTokenProvider _X509SecurityTokenProvider;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x509SecurityTokenProvider"></param>
        public X509SecurityTokenProvider(System.IdentityModel.Selectors.X509SecurityTokenProvider x509SecurityTokenProvider) { _X509SecurityTokenProvider = x509SecurityTokenProvider; }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="certificate"></param>
        public X509SecurityTokenProvider(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate) { _X509SecurityTokenProvider = new System.IdentityModel.Selectors.X509SecurityTokenProvider(certificate); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="storeLocation"></param>
        /// <param name="storeName"></param>
        /// <param name="findType"></param>
        /// <param name="findValue"></param>
        public X509SecurityTokenProvider(StoreLocation storeLocation, StoreName storeName, X509FindType findType, Object findValue) { _X509SecurityTokenProvider = new System.IdentityModel.Selectors.X509SecurityTokenProvider(storeLocation, storeName, findType, findValue); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="storeLocation"></param>
        /// <param name="storeName"></param>
        /// <param name="findType"></param>
        /// <param name="findValue"></param>
        public X509SecurityTokenProvider(StoreLocation storeLocation, StoreName storeName, X509FindType findType, ClrObject findValue) { _X509SecurityTokenProvider = new System.IdentityModel.Selectors.X509SecurityTokenProvider(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue)); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="securitytokenprovider"></param>
        public X509SecurityTokenProvider(SecurityTokenProvider securitytokenprovider) : this(ClrUtils.UnWrap<System.IdentityModel.Selectors.X509SecurityTokenProvider>(securitytokenprovider)) { }
        /// <summary>
        /// Cast as X509SecurityTokenProvider
        /// </summary>
        /// <param name="x509SecurityTokenProvider"></param>
        public static implicit operator X509SecurityTokenProvider(System.IdentityModel.Selectors.X509SecurityTokenProvider x509SecurityTokenProvider) { return ((x509SecurityTokenProvider != null) ? new X509SecurityTokenProvider(x509SecurityTokenProvider) : null); }
        /// <summary>
        /// Cast as X509SecurityTokenProvider
        /// </summary>
        /// <param name="x509SecurityTokenProvider"></param>
        public static implicit operator System.IdentityModel.Selectors.X509SecurityTokenProvider(X509SecurityTokenProvider x509SecurityTokenProvider) { return ((x509SecurityTokenProvider != null) ? x509SecurityTokenProvider._X509SecurityTokenProvider : null); }
        /// <summary>
        /// Cast as X509SecurityTokenProvider
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator X509SecurityTokenProvider(ClrObject rObject) { return ((rObject != null) ? new X509SecurityTokenProvider((System.IdentityModel.Selectors.X509SecurityTokenProvider)ClrUtils.UnwrapObject(rObject)) : null); }
        /// <summary>
        /// Cast as ClrObject
        /// </summary>
        /// <param name="x509SecurityTokenProvider"></param>
        public static implicit operator ClrObject(X509SecurityTokenProvider x509SecurityTokenProvider) { return ((x509SecurityTokenProvider != null) ? ClrUtils.AsClrObject(x509SecurityTokenProvider._X509SecurityTokenProvider) : null); }
        /// <summary>
        /// Certificate
        /// </summary>
        [DispId(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Certificate { get { return _X509SecurityTokenProvider.Certificate; } }
        /// <summary>
        /// SupportsTokenRenewal
        /// </summary>
        [DispId(1)]
        public bool SupportsTokenRenewal { get { return _X509SecurityTokenProvider.SupportsTokenRenewal; } }
        /// <summary>
        /// SupportsTokenCancellation
        /// </summary>
        [DispId(2)]
        public bool SupportsTokenCancellation { get { return _X509SecurityTokenProvider.SupportsTokenCancellation; } }
        /// <summary>
        /// Dispose
        /// </summary>
        [DispId(3)]
        public void Dispose() { _X509SecurityTokenProvider.Dispose(); }
        /// <summary>
        /// GetToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns></returns>
        [DispId(4)]
        public SecurityToken GetToken(TimeSpan timeout) { return _X509SecurityTokenProvider.GetToken(timeout); }
        /// <summary>
        /// BeginGetToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [DispId(5)]
        public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, Object state) { return ClrUtils.Wrap<IAsyncResult>(_X509SecurityTokenProvider.BeginGetToken(timeout, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// BeginGetToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [DispId(6)]
        public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, ClrObject state) { return ClrUtils.Wrap<IAsyncResult>(_X509SecurityTokenProvider.BeginGetToken(timeout, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// EndGetToken
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [DispId(7)]
        public SecurityToken EndGetToken(IAsyncResult result) { return _X509SecurityTokenProvider.EndGetToken(ClrUtils.UnWrap<System.IAsyncResult>(result)); }
        /// <summary>
        /// RenewToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="tokenToBeRenewed"></param>
        /// <returns></returns>
        [DispId(8)]
        public SecurityToken RenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed) { return _X509SecurityTokenProvider.RenewToken(timeout, tokenToBeRenewed); }
        /// <summary>
        /// BeginRenewToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="tokenToBeRenewed"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [DispId(9)]
        public IAsyncResult BeginRenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed, AsyncCallback callback, Object state) { return ClrUtils.Wrap<IAsyncResult>(_X509SecurityTokenProvider.BeginRenewToken(timeout, tokenToBeRenewed, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// BeginRenewToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="tokenToBeRenewed"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [DispId(10)]
        public IAsyncResult BeginRenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed, AsyncCallback callback, ClrObject state) { return ClrUtils.Wrap<IAsyncResult>(_X509SecurityTokenProvider.BeginRenewToken(timeout, tokenToBeRenewed, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// EndRenewToken
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [DispId(11)]
        public SecurityToken EndRenewToken(IAsyncResult result) { return _X509SecurityTokenProvider.EndRenewToken(ClrUtils.UnWrap<System.IAsyncResult>(result)); }
        /// <summary>
        /// CancelToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="token"></param>
        [DispId(12)]
        public void CancelToken(TimeSpan timeout, SecurityToken token) { _X509SecurityTokenProvider.CancelToken(timeout, token); }
        /// <summary>
        /// BeginCancelToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="token"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [DispId(13)]
        public IAsyncResult BeginCancelToken(TimeSpan timeout, SecurityToken token, AsyncCallback callback, Object state) { return ClrUtils.Wrap<IAsyncResult>(_X509SecurityTokenProvider.BeginCancelToken(timeout, token, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// BeginCancelToken
        /// </summary>
        /// <param name="timeout"></param>
        /// <param name="token"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [DispId(14)]
        public IAsyncResult BeginCancelToken(TimeSpan timeout, SecurityToken token, AsyncCallback callback, ClrObject state) { return ClrUtils.Wrap<IAsyncResult>(_X509SecurityTokenProvider.BeginCancelToken(timeout, token, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// EndCancelToken
        /// </summary>
        /// <param name="result"></param>
        [DispId(15)]
        public void EndCancelToken(IAsyncResult result) { _X509SecurityTokenProvider.EndCancelToken(ClrUtils.UnWrap<System.IAsyncResult>(result)); }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        [DispId(16)]
        public override string ToString() { return _X509SecurityTokenProvider.ToString(); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [DispId(17)]
        public override bool Equals(object obj) { return _X509SecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [DispId(18)]
        public bool Equals(ClrObject obj) { return _X509SecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        [DispId(19)]
        public override int GetHashCode() { return _X509SecurityTokenProvider.GetHashCode(); }
        /// <summary>
        /// AsSecurityTokenProvider
        /// </summary>
        /// <returns></returns>
        [DispId(20)]
        public SecurityTokenProvider AsSecurityTokenProvider() { return ClrUtils.Wrap<SecurityTokenProvider>(_X509SecurityTokenProvider); }
        /// <summary>
        /// AsIDisposable
        /// </summary>
        /// <returns></returns>
        [DispId(21)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_X509SecurityTokenProvider); }
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns></returns>
        [DispId(22)]
        public Type GetType() { return _X509SecurityTokenProvider.GetType(); }
        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns></returns>
        [DispId(23)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns></returns>
        [DispId(24)]
        public Object Unwrap() { return _X509SecurityTokenProvider; }
        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns></returns>
        [DispId(25)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_X509SecurityTokenProvider); }
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns></returns>
        [DispId(26)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_X509SecurityTokenProvider); }
    }
}
