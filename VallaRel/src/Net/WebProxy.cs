using System.Collections;
using Regex = System.Text.RegularExpressions.Regex;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Text.RegularExpressions;
using VallaRel.Runtime.Serialization;
using VallaRel.Net;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
namespace VallaRel.Net
{
    /// <summary>
    /// Class WebProxy
    /// </summary>
    public class WebProxy: IClrObject
    {
        /// <summary>
        /// All proxy state lives in this framework object; the wrapper forwards every call.
        /// </summary>
        private System.Net.WebProxy _WebProxy;

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="webProxy"></param>
        public WebProxy(System.Net.WebProxy webProxy)
        {
            this._WebProxy = webProxy;
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        public WebProxy()
        {
            this._WebProxy = new System.Net.WebProxy();
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Address"></param>
        public WebProxy(Uri Address)
        {
            // A null address gives a proxy that sends every request directly.
            this._WebProxy = new System.Net.WebProxy((System.Uri)Address);
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="BypassOnLocal"></param>
        public WebProxy(Uri Address, bool BypassOnLocal)
        {
            this._WebProxy = new System.Net.WebProxy((System.Uri)Address, BypassOnLocal);
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="BypassOnLocal"></param>
        /// <param name="BypassList"></param>
        public WebProxy(Uri Address, bool BypassOnLocal, StringArray BypassList)
        {
            // Bypass entries are regular expressions matched against the destination URI, not
            // plain host names.
            this._WebProxy = new System.Net.WebProxy((System.Uri)Address, BypassOnLocal, (string[])BypassList);
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="BypassOnLocal"></param>
        /// <param name="BypassList"></param>
        /// <param name="Credentials"></param>
        public WebProxy(Uri Address, bool BypassOnLocal, StringArray BypassList, ICredentials Credentials)
        {
            this._WebProxy = new System.Net.WebProxy((System.Uri)Address, BypassOnLocal, (string[])BypassList, ClrUtils.UnWrap<System.Net.ICredentials>(Credentials));
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Host"></param>
        /// <param name="Port"></param>
        public WebProxy(string Host, int Port)
        {
            this._WebProxy = new System.Net.WebProxy(Host, Port);
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Address"></param>
        public WebProxy(string Address)
        {
            // A string without a scheme is treated as a host name, optionally with a port.
            this._WebProxy = new System.Net.WebProxy(Address);
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="BypassOnLocal"></param>
        public WebProxy(string Address, bool BypassOnLocal)
        {
            this._WebProxy = new System.Net.WebProxy(Address, BypassOnLocal);
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="BypassOnLocal"></param>
        /// <param name="BypassList"></param>
        public WebProxy(string Address, bool BypassOnLocal, StringArray BypassList)
        {
            this._WebProxy = new System.Net.WebProxy(Address, BypassOnLocal, (string[])BypassList);
        }

        /// <summary>
        /// Constructor WebProxy.
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="BypassOnLocal"></param>
        /// <param name="BypassList"></param>
        /// <param name="Credentials"></param>
        public WebProxy(string Address, bool BypassOnLocal, StringArray BypassList, ICredentials Credentials)
        {
            this._WebProxy = new System.Net.WebProxy(Address, BypassOnLocal, (string[])BypassList, ClrUtils.UnWrap<System.Net.ICredentials>(Credentials));
        }
        /// <summary>
        /// implicit Operator for System.Net.WebProxy
        /// </summary>
        /// <param name="webProxy"></param>
        public static implicit operator WebProxy(System.Net.WebProxy webProxy)
        {
            // A null framework proxy gives a null wrapper.
            if (webProxy != null)
                return new WebProxy(webProxy);
            return null;
        }

        /// <summary>
        /// implicit Operator for WebProxy
        /// </summary>
        /// <param name="webProxy"></param>
        public static implicit operator System.Net.WebProxy(WebProxy webProxy)
        {
            if (webProxy != null)
                return webProxy._WebProxy;
            return null;
        }

        /// <summary>
        /// implicit Operator for WebProxy
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator WebProxy(ClrObject rObject)
        {
            // A ClrObject holding any other type throws InvalidCastException on this cast.
            if (rObject != null)
                return new WebProxy((System.Net.WebProxy)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// implicit Operator for RObject
        /// </summary>
        /// <param name="webProxy"></param>
        public static implicit operator ClrObject(WebProxy webProxy)
        {
            if (webProxy != null)
                return ClrUtils.AsClrObject(webProxy._WebProxy);
            return null;
        }

        /// <summary>
        /// Property Address.
        /// </summary>
        [DispId(0)]
        public Uri Address
        {
            get
            {
                return ((Uri)(this._WebProxy.Address));
            }
            set
            {
                this._WebProxy.Address = (System.Uri)value;
            }
        }

        /// <summary>
        /// Property BypassProxyOnLocal.
        /// </summary>
        [DispId(1)]
        public bool BypassProxyOnLocal
        {
            get
            {
                return this._WebProxy.BypassProxyOnLocal;
            }
            set
            {
                // When true, addresses without a dot and loopback addresses skip the proxy.
                this._WebProxy.BypassProxyOnLocal = value;
            }
        }

        /// <summary>
        /// Property BypassList.
        /// </summary>
        [DispId(2)]
        public StringArray BypassList
        {
            get
            {
                return ((StringArray)(this._WebProxy.BypassList));
            }
            set
            {
                // Setting the list replaces every bypass pattern, and each entry must be a valid
                // regular expression.
                this._WebProxy.BypassList = (string[])value;
            }
        }

        /// <summary>
        /// Property Credentials.
        /// </summary>
        [DispId(3)]
        public ICredentials Credentials
        {
            get
            {
                return ClrUtils.Wrap<ICredentials>(this._WebProxy.Credentials);
            }
            set
            {
                this._WebProxy.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value);
            }
        }

        /// <summary>
        /// Property UseDefaultCredentials.
        /// </summary>
        [DispId(4)]
        public bool UseDefaultCredentials
        {
            get
            {
                return this._WebProxy.UseDefaultCredentials;
            }
            set
            {
                // Setting this true replaces Credentials with the default credentials, and setting
                // it false clears them.
                this._WebProxy.UseDefaultCredentials = value;
            }
        }

        /// <summary>
        /// Property BypassArrayList.
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.ArrayList BypassArrayList
        {
            get
            {
                // Returns the live list behind BypassList, so changes to it change the bypass
                // rules.
                return ((VallaRel.Collections.ArrayList)(this._WebProxy.BypassArrayList));
            }
        }

        /// <summary>
        /// Method GetProxy.
        /// </summary>
        /// <param name="destination"></param>
        [DispId(6)]
        public Uri GetProxy(Uri destination)
        {
            // Returns the destination itself when the request is bypassed, otherwise the proxy
            // address.
            return ((Uri)(this._WebProxy.GetProxy((System.Uri)destination)));
        }

        /// <summary>
        /// Method IsBypassed.
        /// </summary>
        /// <param name="host"></param>
        [DispId(7)]
        public bool IsBypassed(Uri host)
        {
            return this._WebProxy.IsBypassed((System.Uri)host);
        }

        /// <summary>
        /// Method ToString.
        /// </summary>
        [DispId(8)]
        public override string ToString()
        {
            return this._WebProxy.ToString();
        }

        /// <summary>
        /// Method Equals.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return this._WebProxy.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._WebProxy.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode.
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            // Hashes the wrapped proxy so it agrees with Equals.
            return this._WebProxy.GetHashCode();
        }

        /// <summary>
        /// Method AsIWebProxy.
        /// </summary>
        [DispId(12)]
        public IWebProxy AsIWebProxy()
        {
            return ClrUtils.Wrap<IWebProxy>(this._WebProxy);
        }

        /// <summary>
        /// Method AsISerializable.
        /// </summary>
        [DispId(13)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._WebProxy);
        }

        /// <summary>
        /// Method GetType.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return ((Type)(this._WebProxy.GetType()));
        }

        /// <summary>
        /// Method GetWrappedType.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType is needed because GetType is hidden above.
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Method Unwrap.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return this._WebProxy;
        }

        /// <summary>
        /// Method AsPointer.
        /// </summary>
        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._WebProxy);
        }

        /// <summary>
        /// Method AsClrObject.
        /// </summary>
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._WebProxy);
        }
    }
}
