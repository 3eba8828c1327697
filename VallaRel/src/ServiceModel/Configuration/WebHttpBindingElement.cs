/*
 * Exposes a framework WebHttpBindingElement, the configuration entry for one named web HTTP
 * binding, through a wrapper that holds one inner instance. The wrapper forwards each setting to
 * that instance. Getters and setters pass values straight through, casting between framework and
 * VallaRel types where the declared types differ, as with the proxy address, the write encoding
 * and the nested reader quota and security elements. Implicit conversions move the element to and
 * from the framework type and ClrObject, mapping null to null. ApplyConfiguration is the member
 * that hands the stored settings to a binding object.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.IO;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Implements IClrObject, so the inner framework element is reachable through Unwrap, AsPointer
    /// and AsClrObject as well as through the typed members.
    /// </summary>
    public class WebHttpBindingElement : IClrObject
    {
        /// <summary>
        /// The single wrapped framework element. Every forwarding member reads it, and nothing
        /// reassigns it after construction.
        /// </summary>
        private System.ServiceModel.Configuration.WebHttpBindingElement _WebHttpBindingElement;

        /// <summary>
        /// Stores the argument unchecked. A null argument only shows up later, as a
        /// NullReferenceException from the first forwarding member.
        /// </summary>
        public WebHttpBindingElement(
            System.ServiceModel.Configuration.WebHttpBindingElement webHttpBindingElement
            )
        {
            _WebHttpBindingElement = webHttpBindingElement;
        }

        /// <summary>
        /// Creates the framework element under the given name. The name is the element's Name,
        /// which the collection wrapper's ContainsKey looks up.
        /// </summary>
        public WebHttpBindingElement(
            System.String name
            )
        {
            _WebHttpBindingElement = new System.ServiceModel.Configuration.WebHttpBindingElement(name);
        }

        /// <summary>
        /// Creates a framework element without passing a name. Name can still be assigned
        /// afterwards through its setter.
        /// </summary>
        public WebHttpBindingElement()
        {
            _WebHttpBindingElement = new System.ServiceModel.Configuration.WebHttpBindingElement();
        }

        /// <summary>
        /// Chains to the main constructor with the result of ClrUtils.UnWrap, which narrows a
        /// StandardBindingElement wrapper to this type.
        /// </summary>
        public WebHttpBindingElement(
            StandardBindingElement standardbindingelement
            ) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WebHttpBindingElement>(standardbindingelement))
        {

        }

        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper, so two conversions of one
        /// framework object give two wrapper instances over the same element.
        /// </summary>
        public static implicit operator WebHttpBindingElement(System.ServiceModel.Configuration.WebHttpBindingElement webHttpBindingElement)
        {
            if (webHttpBindingElement != null)
                return new WebHttpBindingElement(webHttpBindingElement);
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so edits made through the wrapper and through the
        /// framework object affect the same element.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WebHttpBindingElement(WebHttpBindingElement webHttpBindingElement)
        {
            if (webHttpBindingElement != null)
                return webHttpBindingElement._WebHttpBindingElement;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly to the framework type, so a ClrObject that holds a
        /// different type throws InvalidCastException instead of producing null.
        /// </summary>
        public static implicit operator WebHttpBindingElement(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
                return new WebHttpBindingElement((System.ServiceModel.Configuration.WebHttpBindingElement) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the inner element, not this wrapper, is turned into the
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(WebHttpBindingElement webHttpBindingElement)
        {
            if (webHttpBindingElement != null)
                return ClrUtils.AsClrObject(webHttpBindingElement._WebHttpBindingElement);
            return null;
        }

        /// <summary>
        /// DispId values run in declaration order from 0, so inserting or reordering members shifts
        /// the identifiers that late-bound COM callers dispatch on.
        /// </summary>
        [DispId(0)]
        public System.Boolean AllowCookies {
            get 
            {
                return _WebHttpBindingElement.AllowCookies;
            }
            set 
            {
                _WebHttpBindingElement.AllowCookies = value;
            }
        }

        [DispId(1)]
        public System.Boolean BypassProxyOnLocal {
            get 
            {
                return _WebHttpBindingElement.BypassProxyOnLocal;
            }
            set 
            {
                _WebHttpBindingElement.BypassProxyOnLocal = value;
            }
        }

        [DispId(2)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode {
            get 
            {
                return _WebHttpBindingElement.HostNameComparisonMode;
            }
            set 
            {
                _WebHttpBindingElement.HostNameComparisonMode = value;
            }
        }

        /// <summary>
        /// The size limits have different widths. MaxBufferPoolSize and MaxReceivedMessageSize are
        /// Int64, while MaxBufferSize is Int32. A value such as 3,000,000,000 fits the received
        /// size but exceeds Int32.MaxValue, which is 2,147,483,647, and so cannot be given to
        /// MaxBufferSize.
        /// </summary>
        [DispId(3)]
        public System.Int64 MaxBufferPoolSize {
            get 
            {
                return _WebHttpBindingElement.MaxBufferPoolSize;
            }
            set 
            {
                _WebHttpBindingElement.MaxBufferPoolSize = value;
            }
        }

        [DispId(4)]
        public System.Int32 MaxBufferSize {
            get 
            {
                return _WebHttpBindingElement.MaxBufferSize;
            }
            set 
            {
                _WebHttpBindingElement.MaxBufferSize = value;
            }
        }

        [DispId(5)]
        public System.Int64 MaxReceivedMessageSize {
            get 
            {
                return _WebHttpBindingElement.MaxReceivedMessageSize;
            }
            set 
            {
                _WebHttpBindingElement.MaxReceivedMessageSize = value;
            }
        }

        /// <summary>
        /// Both directions cast, to Uri on read and to System.Uri on write, so each direction
        /// depends on a conversion being available for that pair of types.
        /// </summary>
        [DispId(6)]
        public Uri ProxyAddress {
            get 
            {
                return (Uri) _WebHttpBindingElement.ProxyAddress;
            }
            set 
            {
                _WebHttpBindingElement.ProxyAddress = (System.Uri) value;
            }
        }

        /// <summary>
        /// Get-only: the nested quota element stays owned by the framework binding element, and
        /// this member only returns it through a cast.
        /// </summary>
        [DispId(7)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas {
            get 
            {
                return (XmlDictionaryReaderQuotasElement) _WebHttpBindingElement.ReaderQuotas;
            }
        }

        /// <summary>
        /// The cast invokes WebHttpSecurityElement's implicit conversion from the framework type,
        /// so each read returns a new wrapper around the same nested security element, or null if
        /// the framework returns null.
        /// </summary>
        [DispId(8)]
        public WebHttpSecurityElement Security {
            get 
            {
                return (WebHttpSecurityElement) _WebHttpBindingElement.Security;
            }
        }

        [DispId(9)]
        public System.ServiceModel.TransferMode TransferMode {
            get 
            {
                return _WebHttpBindingElement.TransferMode;
            }
            set 
            {
                _WebHttpBindingElement.TransferMode = value;
            }
        }

        [DispId(10)]
        public System.Boolean UseDefaultWebProxy {
            get 
            {
                return _WebHttpBindingElement.UseDefaultWebProxy;
            }
            set 
            {
                _WebHttpBindingElement.UseDefaultWebProxy = value;
            }
        }

        /// <summary>
        /// Reading converts the framework Encoding to VallaRel.Text.Encoding through a cast,
        /// mirroring the setter below.
        /// </summary>
        [DispId(11)]
        public VallaRel.Text.Encoding WriteEncoding {
            get 
            {
                return (VallaRel.Text.Encoding) _WebHttpBindingElement.WriteEncoding;
            }
            set 
            {
                // Converts the VallaRel encoding wrapper to a framework Encoding through its
                // explicit conversion before it is stored.
                _WebHttpBindingElement.WriteEncoding = (System.Text.Encoding) value;
            }
        }

        /// <summary>
        /// The string is passed through in both directions with no check or resolution done here.
        /// </summary>
        [DispId(12)]
        public System.String ContentTypeMapper {
            get 
            {
                return _WebHttpBindingElement.ContentTypeMapper;
            }
            set 
            {
                _WebHttpBindingElement.ContentTypeMapper = value;
            }
        }

        [DispId(13)]
        public System.Boolean CrossDomainScriptAccessEnabled {
            get 
            {
                return _WebHttpBindingElement.CrossDomainScriptAccessEnabled;
            }
            set 
            {
                _WebHttpBindingElement.CrossDomainScriptAccessEnabled = value;
            }
        }

        [DispId(14)]
        public System.String Name {
            get 
            {
                return _WebHttpBindingElement.Name;
            }
            set 
            {
                _WebHttpBindingElement.Name = value;
            }
        }

        /// <summary>
        /// Each direction casts between TimeSpan and System.TimeSpan. OpenTimeout, ReceiveTimeout
        /// and SendTimeout below repeat the same pattern.
        /// </summary>
        [DispId(15)]
        public TimeSpan CloseTimeout {
            get 
            {
                return (TimeSpan) _WebHttpBindingElement.CloseTimeout;
            }
            set 
            {
                _WebHttpBindingElement.CloseTimeout = (System.TimeSpan) value;
            }
        }

        [DispId(16)]
        public TimeSpan OpenTimeout {
            get 
            {
                return (TimeSpan) _WebHttpBindingElement.OpenTimeout;
            }
            set 
            {
                _WebHttpBindingElement.OpenTimeout = (System.TimeSpan) value;
            }
        }

        [DispId(17)]
        public TimeSpan ReceiveTimeout {
            get 
            {
                return (TimeSpan) _WebHttpBindingElement.ReceiveTimeout;
            }
            set 
            {
                _WebHttpBindingElement.ReceiveTimeout = (System.TimeSpan) value;
            }
        }

        [DispId(18)]
        public TimeSpan SendTimeout {
            get 
            {
                return (TimeSpan) _WebHttpBindingElement.SendTimeout;
            }
            set 
            {
                _WebHttpBindingElement.SendTimeout = (System.TimeSpan) value;
            }
        }

        /// <summary>
        /// The four lock collections are get-only. Each cast needs a conversion from the framework
        /// lock collection to the ConfigurationLockCollection that this file's usings resolve.
        /// </summary>
        [DispId(19)]
        public ConfigurationLockCollection LockAttributes {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpBindingElement.LockAttributes;
            }
        }

        [DispId(20)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpBindingElement.LockAllAttributesExcept;
            }
        }

        [DispId(21)]
        public ConfigurationLockCollection LockElements {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpBindingElement.LockElements;
            }
        }

        [DispId(22)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpBindingElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// The value is forwarded directly, with no IsReadOnly check made here first.
        /// </summary>
        [DispId(23)]
        public System.Boolean LockItem {
            get 
            {
                return _WebHttpBindingElement.LockItem;
            }
            set 
            {
                _WebHttpBindingElement.LockItem = value;
            }
        }

        [DispId(24)]
        public ElementInformation ElementInformation {
            get 
            {
                return (ElementInformation) _WebHttpBindingElement.ElementInformation;
            }
        }

        [DispId(25)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get 
            {
                return (VallaRel.Configuration.Configuration) _WebHttpBindingElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Casts the VallaRel binding to a framework Binding, then lets the framework element write
        /// its stored settings onto it. The cast has to succeed before the framework sees the
        /// binding, and whether the binding kind fits this element is left to the framework.
        /// </summary>
        [DispId(26)]
        public void ApplyConfiguration(
            VallaRel.ServiceModel.Channels.Binding binding
            )
        {

            _WebHttpBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding) binding);
        }

        /// <summary>
        /// Reports the framework element's own read-only state. None of the setters in this wrapper
        /// consult it before forwarding.
        /// </summary>
        [DispId(27)]
        public System.Boolean IsReadOnly()
        {
            return _WebHttpBindingElement.IsReadOnly();
        }

        /// <summary>
        /// compareTo goes through ClrUtils.UnwrapObject first, so the result is what the framework
        /// Equals gives for the unwrapped value, not a comparison of wrapper identities.
        /// </summary>
        [DispId(28)]
        public override System.Boolean Equals(
            System.Object compareTo
            )
        {
            return _WebHttpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Same comparison as the object overload, for an argument typed as ClrObject.
        /// </summary>
        [DispId(29)]
        public System.Boolean Equals(
            ClrObject compareTo
            )
        {
            return _WebHttpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Forwards to the inner element, which keeps hashing consistent with the Equals overloads
        /// that also work on the inner element.
        /// </summary>
        [DispId(30)]
        public override System.Int32 GetHashCode()
        {
            return _WebHttpBindingElement.GetHashCode();
        }

        [DispId(31)]
        public override System.String ToString()
        {
            return _WebHttpBindingElement.ToString();
        }

        /// <summary>
        /// The reverse of the constructor that takes a StandardBindingElement: the same inner
        /// element wrapped as that base type.
        /// </summary>
        [DispId(32)]
        public StandardBindingElement AsStandardBindingElement()
        {
            return ClrUtils.Wrap<StandardBindingElement>(_WebHttpBindingElement);
        }

        /// <summary>
        /// Wraps the same inner element as IBindingConfigurationElement through ClrUtils.Wrap.
        /// </summary>
        [DispId(33)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            return ClrUtils.Wrap<IBindingConfigurationElement>(_WebHttpBindingElement);
        }

        /// <summary>
        /// Hides object.GetType and returns the wrapped framework element's runtime type.
        /// </summary>
        [DispId(34)]
        public Type GetType()
        {
            return (Type) _WebHttpBindingElement.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so the result is the wrapper's own
        /// type, the opposite of GetType.
        /// </summary>
        [DispId(35)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Returns the stored framework element itself.
        /// </summary>
        [DispId(36)]
        public object Unwrap()
        {
            return _WebHttpBindingElement;
        }
        
        /// <summary>
        /// Hands the inner element, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(37)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebHttpBindingElement);
        }
        
        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion, but as an instance call that
        /// never sees null.
        /// </summary>
        [DispId(38)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebHttpBindingElement);
        }
    }
}
