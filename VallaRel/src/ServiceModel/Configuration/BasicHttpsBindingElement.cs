/*
 * Wraps a framework BasicHttpsBindingElement so that late-bound callers can read and set its
 * binding settings through DispId-numbered members. The single private field holds the framework
 * element. Every getter, setter and method forwards straight to it without validation or caching,
 * so any limits or range checks are the framework's own. Implicit conversions map between this
 * wrapper, the framework type and ClrObject, with null kept as null. The Security getter returns
 * this namespace's security wrapper, and ApplyConfiguration copies the settings onto a Binding
 * supplied by the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ServiceModel.Configuration;
using Microsoft.Win32;
using System.Resources;
using System.Management;
using Microsoft.CSharp;
using System.ServiceModel;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using VallaRel.IO;
using System.Security.Policy;
using System.Diagnostics.Design;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using VallaRel.Security;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Common;
using VallaRel.Data.SqlClient;
using VallaRel.IO.Ports;

namespace VallaRel.ServiceModel.Configuration
{
    public class BasicHttpsBindingElement : IClrObject
    {

        /// <summary>
        /// Assigned only in the constructors. A null passed to the wrapping constructor is kept,
        /// and every later member access then throws NullReferenceException.
        /// </summary>
        private System.ServiceModel.Configuration.BasicHttpsBindingElement _BasicHttpsBindingElement;
        public BasicHttpsBindingElement(System.ServiceModel.Configuration.BasicHttpsBindingElement basicHttpsBindingElement)
        {
            _BasicHttpsBindingElement = basicHttpsBindingElement;
        }

        public BasicHttpsBindingElement(string name)
        {
            // The framework constructor takes the name as the new element's Name, the same value
            // the Name property below reads and writes.
            _BasicHttpsBindingElement = new System.ServiceModel.Configuration.BasicHttpsBindingElement(name);
        }

        public BasicHttpsBindingElement()
        {
            // Creates a new framework element owned by this wrapper, with the framework's default
            // values.
            _BasicHttpsBindingElement = new System.ServiceModel.Configuration.BasicHttpsBindingElement();
        }

        /// <summary>
        /// Passes the result of ClrUtils.UnWrap, typed as the framework BasicHttpsBindingElement,
        /// on to the wrapping constructor.
        /// </summary>
        public BasicHttpsBindingElement(HttpBindingBaseElement httpbindingbaseelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.BasicHttpsBindingElement>(httpbindingbaseelement))
        {
        }

        /// <summary>
        /// Null maps to null; otherwise each call creates a separate wrapper, even for the same
        /// framework object.
        /// </summary>
        public static implicit operator BasicHttpsBindingElement(System.ServiceModel.Configuration.BasicHttpsBindingElement basicHttpsBindingElement)
        {
            if (basicHttpsBindingElement != null)
            {
                return new BasicHttpsBindingElement(basicHttpsBindingElement);
            }
            return null;
        }

        /// <summary>
        /// Hands out the held framework element itself, not a copy, so settings changed on it show
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BasicHttpsBindingElement(BasicHttpsBindingElement basicHttpsBindingElement)
        {
            if (basicHttpsBindingElement != null)
            {
                return basicHttpsBindingElement._BasicHttpsBindingElement;
            }
            return null;
        }

        /// <summary>
        /// If ClrUtils.UnwrapObject yields an object of another type, the cast throws
        /// InvalidCastException; a null result gives a wrapper around null.
        /// </summary>
        public static implicit operator BasicHttpsBindingElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new BasicHttpsBindingElement((System.ServiceModel.Configuration.BasicHttpsBindingElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// A null wrapper gives a null ClrObject; otherwise ClrUtils.AsClrObject packages the held
        /// element.
        /// </summary>
        public static implicit operator ClrObject(BasicHttpsBindingElement basicHttpsBindingElement)
        {
            if (basicHttpsBindingElement != null)
            {
                return ClrUtils.AsClrObject(basicHttpsBindingElement._BasicHttpsBindingElement);
            }
            return (ClrObject)null;
        }

        /// <summary>
        /// DispIds run from 0 to 37 in declaration order with no gaps. Late-bound callers use these
        /// numbers, so existing values should stay fixed when members are added.
        /// </summary>
        [DispIdAttribute(0)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            get
            {
                // The framework WSMessageEncoding enum value passes through in both directions
                // with no conversion.
                return _BasicHttpsBindingElement.MessageEncoding;
            }
            set
            {
                _BasicHttpsBindingElement.MessageEncoding = value;
            }
        }

        /// <summary>
        /// Getter only: security settings are changed on the returned wrapper. That wrapper stores
        /// the framework security element it is given, so edits on it reach this binding element.
        /// </summary>
        [DispIdAttribute(1)]
        public BasicHttpsSecurityElement Security
        {
            get
            {
                // The cast resolves to the implicit conversion declared on this namespace's
                // BasicHttpsSecurityElement wrapper. So each read builds a new wrapper, or returns
                // null if the framework returns null.
                return (BasicHttpsSecurityElement)_BasicHttpsBindingElement.Security;
            }
        }

        [DispIdAttribute(2)]
        public bool AllowCookies
        {
            get
            {
                return _BasicHttpsBindingElement.AllowCookies;
            }
            set
            {
                _BasicHttpsBindingElement.AllowCookies = value;
            }
        }

        [DispIdAttribute(3)]
        public bool BypassProxyOnLocal
        {
            get
            {
                return _BasicHttpsBindingElement.BypassProxyOnLocal;
            }
            set
            {
                _BasicHttpsBindingElement.BypassProxyOnLocal = value;
            }
        }

        [DispIdAttribute(4)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get
            {
                return _BasicHttpsBindingElement.HostNameComparisonMode;
            }
            set
            {
                _BasicHttpsBindingElement.HostNameComparisonMode = value;
            }
        }

        /// <summary>
        /// MaxBufferPoolSize and MaxReceivedMessageSize are long while MaxBufferSize is int. All
        /// three pass to the framework unchanged, and it applies whatever range checks exist.
        /// </summary>
        [DispIdAttribute(5)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _BasicHttpsBindingElement.MaxBufferPoolSize;
            }
            set
            {
                _BasicHttpsBindingElement.MaxBufferPoolSize = value;
            }
        }

        [DispIdAttribute(6)]
        public int MaxBufferSize
        {
            get
            {
                return _BasicHttpsBindingElement.MaxBufferSize;
            }
            set
            {
                _BasicHttpsBindingElement.MaxBufferSize = value;
            }
        }

        [DispIdAttribute(7)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _BasicHttpsBindingElement.MaxReceivedMessageSize;
            }
            set
            {
                _BasicHttpsBindingElement.MaxReceivedMessageSize = value;
            }
        }

        [DispIdAttribute(8)]
        public Uri ProxyAddress
        {
            get
            {
                // A null Uri passes through unchanged in both directions.
                return _BasicHttpsBindingElement.ProxyAddress;
            }
            set
            {
                _BasicHttpsBindingElement.ProxyAddress = value;
            }
        }

        /// <summary>
        /// Getter only; quota values are changed on the returned element rather than by replacing
        /// it.
        /// </summary>
        [DispIdAttribute(9)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas
        {
            get
            {
                return _BasicHttpsBindingElement.ReaderQuotas;
            }
        }

        /// <summary>
        /// Neither accessor casts, so the getter and setter rely on implicit conversions between
        /// VallaRel.Text.Encoding and the framework Encoding. Those conversions are declared on the
        /// VallaRel type.
        /// </summary>
        [DispIdAttribute(10)]
        public VallaRel.Text.Encoding TextEncoding
        {
            get
            {
                return _BasicHttpsBindingElement.TextEncoding;
            }
            set
            {
                _BasicHttpsBindingElement.TextEncoding = value;
            }
        }

        [DispIdAttribute(11)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get
            {
                return _BasicHttpsBindingElement.TransferMode;
            }
            set
            {
                _BasicHttpsBindingElement.TransferMode = value;
            }
        }

        [DispIdAttribute(12)]
        public bool UseDefaultWebProxy
        {
            get
            {
                return _BasicHttpsBindingElement.UseDefaultWebProxy;
            }
            set
            {
                _BasicHttpsBindingElement.UseDefaultWebProxy = value;
            }
        }

        [DispIdAttribute(13)]
        public string Name
        {
            get
            {
                return _BasicHttpsBindingElement.Name;
            }
            set
            {
                _BasicHttpsBindingElement.Name = value;
            }
        }

        /// <summary>
        /// The four timeouts are TimeSpan values. TimeSpan is a value type, so changing a value
        /// read from a getter leaves the element unchanged until it is assigned back through the
        /// setter.
        /// </summary>
        [DispIdAttribute(14)]
        public TimeSpan CloseTimeout
        {
            get
            {
                return _BasicHttpsBindingElement.CloseTimeout;
            }
            set
            {
                _BasicHttpsBindingElement.CloseTimeout = value;
            }
        }

        [DispIdAttribute(15)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return _BasicHttpsBindingElement.OpenTimeout;
            }
            set
            {
                _BasicHttpsBindingElement.OpenTimeout = value;
            }
        }

        [DispIdAttribute(16)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return _BasicHttpsBindingElement.ReceiveTimeout;
            }
            set
            {
                _BasicHttpsBindingElement.ReceiveTimeout = value;
            }
        }

        [DispIdAttribute(17)]
        public TimeSpan SendTimeout
        {
            get
            {
                return _BasicHttpsBindingElement.SendTimeout;
            }
            set
            {
                _BasicHttpsBindingElement.SendTimeout = value;
            }
        }

        [DispIdAttribute(18)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The lock collections, ElementInformation and CurrentConfiguration are reached
                // through explicit casts to VallaRel.Configuration types, using conversions
                // declared on those types.
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsBindingElement.LockAttributes;
            }
        }

        [DispIdAttribute(19)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsBindingElement.LockAllAttributesExcept;
            }
        }

        [DispIdAttribute(20)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsBindingElement.LockElements;
            }
        }

        [DispIdAttribute(21)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_BasicHttpsBindingElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Writes straight through to the framework element, like every other setter in this class.
        /// </summary>
        [DispIdAttribute(22)]
        public bool LockItem
        {
            get
            {
                return _BasicHttpsBindingElement.LockItem;
            }
            set
            {
                _BasicHttpsBindingElement.LockItem = value;
            }
        }

        [DispIdAttribute(23)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_BasicHttpsBindingElement.ElementInformation;
            }
        }

        [DispIdAttribute(24)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_BasicHttpsBindingElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// The VallaRel Binding argument is converted to the framework Binding by a conversion
        /// declared on that type. The framework then writes this element's settings onto that
        /// binding, so the result depends on values set through the properties above.
        /// </summary>
        [DispIdAttribute(25)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding)
        {
            _BasicHttpsBindingElement.ApplyConfiguration(binding);
        }

        [DispIdAttribute(26)]
        public bool IsReadOnly()
        {
            return _BasicHttpsBindingElement.IsReadOnly();
        }

        [DispIdAttribute(27)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, and the framework element then compares itself with
            // whatever ClrUtils.UnwrapObject returns.
            return _BasicHttpsBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(28)]
        public bool Equals(ClrObject compareTo)
        {
            return _BasicHttpsBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(29)]
        public override int GetHashCode()
        {
            // Forwards to the held element, keeping hashing tied to the same object that Equals
            // compares.
            return _BasicHttpsBindingElement.GetHashCode();
        }

        [DispIdAttribute(30)]
        public override string ToString()
        {
            return _BasicHttpsBindingElement.ToString();
        }

        [DispIdAttribute(31)]
        public HttpBindingBaseElement AsHttpBindingBaseElement()
        {
            // Exposes the same framework element through the HttpBindingBaseElement wrapper, the
            // reverse of the constructor that takes one.
            return ClrUtils.Wrap<HttpBindingBaseElement>(_BasicHttpsBindingElement);
        }

        [DispIdAttribute(32)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            // Exposes the same framework element under the IBindingConfigurationElement interface,
            // for callers that handle any binding configuration element.
            return ClrUtils.Wrap<IBindingConfigurationElement>(_BasicHttpsBindingElement);
        }

        [DispIdAttribute(33)]
        public Type GetType()
        {
            // Hides object.GetType for calls made on this class type and returns the framework
            // element's type.
            return _BasicHttpsBindingElement.GetType();
        }

        [DispIdAttribute(34)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding method above and returns the wrapper class's own
            // runtime type.
            return base.GetType();
        }

        [DispIdAttribute(35)]
        public object Unwrap()
        {
            // Returns the held instance itself, so edits on it are visible through this wrapper.
            return _BasicHttpsBindingElement;
        }

        [DispIdAttribute(36)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the held framework element, not from this wrapper.
            return ClrUtils.AsPointer(_BasicHttpsBindingElement);
        }

        [DispIdAttribute(37)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BasicHttpsBindingElement);
        }
    }
}
