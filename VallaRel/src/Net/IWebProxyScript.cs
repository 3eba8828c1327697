/*
 * Wraps a System.Net.IWebProxyScript so that its Load, Run and Close can be called through
 * DispId-numbered members. Each call is forwarded to the held script object, with the unqualified
 * Uri and Type arguments cast to their System types.
 */
using System.Net;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Net
{
    public class IWebProxyScript : IClrObject
    {
        private System.Net.IWebProxyScript _IWebProxyScript;

        public IWebProxyScript(System.Net.IWebProxyScript iWebProxyScript) { _IWebProxyScript = iWebProxyScript; }

        public static implicit operator IWebProxyScript(ClrObject rObject)
        {
            if (rObject != null)
                return new IWebProxyScript((System.Net.IWebProxyScript)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        public static implicit operator ClrObject(IWebProxyScript iWebProxyScript)
        {
            if (iWebProxyScript != null)
                return ClrUtils.AsClrObject(iWebProxyScript._IWebProxyScript);

            return null;
        }

        /// <summary>
        /// Gives code in the same assembly the raw script object without going through ClrUtils.
        /// </summary>
        internal System.Net.IWebProxyScript AsObject { get { return _IWebProxyScript; } }

        /// <summary>
        /// The result of the wrapped Load is returned unchanged; scriptLocation and helperType are
        /// cast to System.Uri and System.Type first.
        /// </summary>
        [DispId(0)]
        public bool Load(Uri scriptLocation, string script, Type helperType) { return _IWebProxyScript.Load((System.Uri)scriptLocation, script, (System.Type)helperType); }

        [DispId(1)]
        public string Run(string url, string host) { return _IWebProxyScript.Run(url, host); }

        [DispId(2)]
        public void Close() { _IWebProxyScript.Close(); }

        #region Public Functions

        [DispId(3)]
        public Type GetType() { return (Type)_IWebProxyScript.GetType(); }
        [DispId(4)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(5)]
        public object Unwrap() { return _IWebProxyScript; }
        [DispId(6)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IWebProxyScript); }
        [DispId(7)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IWebProxyScript); }

        #endregion Public Functions
    }
}
