/*
 * Wraps a WCF HttpBindingBaseElement, the base configuration element of WCF HTTP bindings, behind
 * a VallaRel object with dispatch IDs. Each property forwards to the one wrapped element. Where a
 * type differs, the property converts between System and VallaRel types, as it does for Uri,
 * TimeSpan, Encoding and the configuration collections. Implicit operators convert to and from the
 * System element and ClrObject. AsStandardBindingElement and AsIBindingConfigurationElement hand
 * the same element out under the wrapper for its base class or interface. ApplyConfiguration
 * pushes the element's settings onto a Binding.
 */
namespace VallaRel.ServiceModel.Configuration
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    using VallaRel;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using VallaRel.ServiceModel.Channels;
    using Encoding = VallaRel.Text.Encoding;
    using TimeSpan = VallaRel.TimeSpan;
    using Type = VallaRel.Type;
    using Uri = VallaRel.Uri;

    public class HttpBindingBaseElement : IClrObject
    {
        /// <summary>
        /// There is no parameterless constructor here, because the WCF type is abstract. The
        /// wrapper therefore always receives an existing element from outside.
        /// </summary>
        private global::System.ServiceModel.Configuration.HttpBindingBaseElement _HttpBindingBaseElement;

        /// <summary>
        /// There is no null check. A null element is kept, and the first member access then throws
        /// NullReferenceException.
        /// </summary>
        public HttpBindingBaseElement(global::System.ServiceModel.Configuration.HttpBindingBaseElement httpBindingBaseElement)
        {
            _HttpBindingBaseElement = httpBindingBaseElement;
        }

        /// <summary>
        /// Uses ClrUtils.UnWrap to get the HTTP-specific element out of a StandardBindingElement
        /// wrapper, then stores it through the first constructor.
        /// </summary>
        public HttpBindingBaseElement(StandardBindingElement standardbindingelement)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.Configuration.HttpBindingBaseElement>(standardbindingelement))
        {

        }


        public static implicit operator HttpBindingBaseElement(global::System.ServiceModel.Configuration.HttpBindingBaseElement httpBindingBaseElement)
        {
            if (httpBindingBaseElement != null)
                return new HttpBindingBaseElement(httpBindingBaseElement);
            return null;
        }

        public static implicit operator global::System.ServiceModel.Configuration.HttpBindingBaseElement(HttpBindingBaseElement httpBindingBaseElement)
        {
            if (httpBindingBaseElement != null)
                return httpBindingBaseElement._HttpBindingBaseElement;
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds an object that
        /// does not derive from the WCF HttpBindingBaseElement.
        /// </summary>
        public static implicit operator HttpBindingBaseElement(ClrObject rObject)
        {
            if (rObject != null)
                return new HttpBindingBaseElement((global::System.ServiceModel.Configuration.HttpBindingBaseElement)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(HttpBindingBaseElement httpBindingBaseElement)
        {
            if (httpBindingBaseElement != null)
                return httpBindingBaseElement._HttpBindingBaseElement.AsClrObject();
            return null;
        }


        [DispId(0)]
        public bool AllowCookies { get { return _HttpBindingBaseElement.AllowCookies; } set { _HttpBindingBaseElement.AllowCookies = value; } }
        [DispId(1)]
        public bool BypassProxyOnLocal { get { return _HttpBindingBaseElement.BypassProxyOnLocal; } set { _HttpBindingBaseElement.BypassProxyOnLocal = value; } }
        [DispId(2)]
        public global::System.ServiceModel.HostNameComparisonMode HostNameComparisonMode { get { return _HttpBindingBaseElement.HostNameComparisonMode; } set { _HttpBindingBaseElement.HostNameComparisonMode = value; } }
        /// <summary>
        /// MaxBufferPoolSize and MaxReceivedMessageSize are long while MaxBufferSize is int,
        /// matching the WCF property types. Values above int.MaxValue therefore fit only the two
        /// long properties.
        /// </summary>
        [DispId(3)]
        public long MaxBufferPoolSize { get { return _HttpBindingBaseElement.MaxBufferPoolSize; } set { _HttpBindingBaseElement.MaxBufferPoolSize = value; } }
        [DispId(4)]
        public int MaxBufferSize { get { return _HttpBindingBaseElement.MaxBufferSize; } set { _HttpBindingBaseElement.MaxBufferSize = value; } }
        [DispId(5)]
        public long MaxReceivedMessageSize { get { return _HttpBindingBaseElement.MaxReceivedMessageSize; } set { _HttpBindingBaseElement.MaxReceivedMessageSize = value; } }
        /// <summary>
        /// No cast appears here, so get and set convert between the VallaRel Uri alias and
        /// System.Uri through implicit operators.
        /// </summary>
        [DispId(6)]
        public Uri ProxyAddress { get { return _HttpBindingBaseElement.ProxyAddress; } set { _HttpBindingBaseElement.ProxyAddress = value; } }
        /// <summary>
        /// ReaderQuotas has no setter. Quota limits are changed on the returned object rather than
        /// by replacing it.
        /// </summary>
        [DispId(7)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas { get { return (XmlDictionaryReaderQuotasElement)_HttpBindingBaseElement.ReaderQuotas; } }
        /// <summary>
        /// The explicit casts convert between WCF or System types and the VallaRel wrappers through
        /// their conversion operators.
        /// </summary>
        [DispId(8)]
        public Encoding TextEncoding { get { return (Encoding)_HttpBindingBaseElement.TextEncoding; } set { _HttpBindingBaseElement.TextEncoding = value; } }
        /// <summary>
        /// TransferMode and the other enum properties pass the System enum through unchanged, so
        /// callers use WCF's own enum values.
        /// </summary>
        [DispId(9)]
        public global::System.ServiceModel.TransferMode TransferMode { get { return _HttpBindingBaseElement.TransferMode; } set { _HttpBindingBaseElement.TransferMode = value; } }
        [DispId(10)]
        public bool UseDefaultWebProxy { get { return _HttpBindingBaseElement.UseDefaultWebProxy; } set { _HttpBindingBaseElement.UseDefaultWebProxy = value; } }
        [DispId(11)]
        public string Name { get { return _HttpBindingBaseElement.Name; } set { _HttpBindingBaseElement.Name = value; } }
        /// <summary>
        /// Each timeout converts between VallaRel.TimeSpan and System.TimeSpan in both directions
        /// without a cast. This compiles only because the alias type has implicit operators both
        /// ways.
        /// </summary>
        [DispId(12)]
        public TimeSpan CloseTimeout { get { return _HttpBindingBaseElement.CloseTimeout; } set { _HttpBindingBaseElement.CloseTimeout = value; } }
        [DispId(13)]
        public TimeSpan OpenTimeout { get { return _HttpBindingBaseElement.OpenTimeout; } set { _HttpBindingBaseElement.OpenTimeout = value; } }
        [DispId(14)]
        public TimeSpan ReceiveTimeout { get { return _HttpBindingBaseElement.ReceiveTimeout; } set { _HttpBindingBaseElement.ReceiveTimeout = value; } }
        [DispId(15)]
        public TimeSpan SendTimeout { get { return _HttpBindingBaseElement.SendTimeout; } set { _HttpBindingBaseElement.SendTimeout = value; } }
        /// <summary>
        /// The four lock collections have no setters. Locking works through the collection object
        /// that each getter returns.
        /// </summary>
        [DispId(16)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_HttpBindingBaseElement.LockAttributes; } }
        [DispId(17)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_HttpBindingBaseElement.LockAllAttributesExcept; } }
        [DispId(18)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_HttpBindingBaseElement.LockElements; } }
        [DispId(19)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_HttpBindingBaseElement.LockAllElementsExcept; } }
        [DispId(20)]
        public bool LockItem { get { return _HttpBindingBaseElement.LockItem; } set { _HttpBindingBaseElement.LockItem = value; } }
        [DispId(21)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_HttpBindingBaseElement.ElementInformation; } }
        [DispId(22)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_HttpBindingBaseElement.CurrentConfiguration; } }
        [DispId(23)]
        public void ApplyConfiguration(Binding binding)
        {
            _HttpBindingBaseElement.ApplyConfiguration(binding);
        }

        [DispId(24)]
        public bool IsReadOnly()
        {
            return _HttpBindingBaseElement.IsReadOnly();
        }

        [DispId(25)]
        public override bool Equals(object compareTo)
        {
            // Equality is the wrapped element's Equals applied to the unwrapped argument, not a
            // comparison of wrappers.
            return this._HttpBindingBaseElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(26)]
        public bool Equals(ClrObject compareTo)
        {
            return this._HttpBindingBaseElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(27)]
        public override int GetHashCode()
        {
            // The hash follows the wrapped element so it stays in step with Equals.
            return this._HttpBindingBaseElement.GetHashCode();
        }

        [DispId(28)]
        public override string ToString()
        {
            return this._HttpBindingBaseElement.ToString();
        }

        [DispId(29)]
        public StandardBindingElement AsStandardBindingElement()
        {
            // Passes the same underlying element to ClrUtils.Wrap, viewed as its
            // StandardBindingElement base class, without creating a new WCF element.
            return ClrUtils.Wrap<StandardBindingElement>(_HttpBindingBaseElement);
        }

        [DispId(30)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            // Passes the same element again, this time typed as the WCF interface that the
            // IBindingConfigurationElement wrapper holds.
            return ClrUtils.Wrap<IBindingConfigurationElement>(_HttpBindingBaseElement);
        }

        [DispId(31)]
        public new Type GetType()
        {
            // Hides object.GetType. A call through an object reference bypasses this version and
            // returns the wrapper type.
            return _HttpBindingBaseElement.GetType();
        }

        [DispId(32)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this instance, which names the wrapper class rather than the
            // WCF type.
            return base.GetType();
        }

        [DispId(33)]
        public object Unwrap()
        {
            return _HttpBindingBaseElement;
        }

        [DispId(34)]
        public VallaRel.IntPtr AsPointer()
        {
            // Calls AsPointer on the wrapped WCF element, not on the wrapper.
            return _HttpBindingBaseElement.AsPointer();
        }

        [DispId(35)]
        public ClrObject AsClrObject()
        {
            // Follows the same ClrObject path that the implicit ClrObject operator uses.
            return _HttpBindingBaseElement.AsClrObject();
        }
    }
}
