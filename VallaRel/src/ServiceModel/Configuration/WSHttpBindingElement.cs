/*
 * Wraps a System.ServiceModel WS-HTTP binding configuration element so it can be handled through
 * VallaRel's own types and the ClrObject handle. The one inner element holds all state, and every
 * property and method reads or writes it directly, so the inner element's own rules and checks
 * apply unchanged. Members carry consecutive DispId values from zero up, which fix the dispatch
 * number each caller binds to. Implicit operators convert among the wrapper, the inner System type
 * and ClrObject, and a null on one side always becomes null on the other.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.Text;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Name: WSHttpBindingElement
	/// Namespace: System.ServiceModel.Configuration
	/// Assembly: System.ServiceModel.dll
    /// BaseType: WSHttpBindingBaseElement
    /// ImplementedInterfaces: 
    /// </summary>
    public class WSHttpBindingElement : IClrObject 
    {
        #region PRIVATE FIELDS
        /// <summary>
        /// Inner element that every member forwards to; it is assigned only by the constructors, so
        /// wrappers built over the same inner element act on shared state.
        /// </summary>
        private System.ServiceModel.Configuration.WSHttpBindingElement _WSHttpBindingElement;
        
        #endregion
        #region CONSTRUCTORS
        /// <summary>
        /// Stores the argument as given with no null check; a null here gives a wrapper whose
        /// members throw NullReferenceException on first use.
        /// </summary>
        public WSHttpBindingElement(System.ServiceModel.Configuration.WSHttpBindingElement wSHttpBindingElement)
        {
            _WSHttpBindingElement = wSHttpBindingElement;
        }
        
        public WSHttpBindingElement(string name) {
            _WSHttpBindingElement = new System.ServiceModel.Configuration.WSHttpBindingElement((string) name);
        }
        
        /// <summary>
        /// Builds a fresh inner element that carries the inner type's default settings.
        /// </summary>
        public WSHttpBindingElement() {
            _WSHttpBindingElement = new System.ServiceModel.Configuration.WSHttpBindingElement();
        }
        
        /// <summary>
        /// Unwraps the base-type wrapper with ClrUtils.UnWrap and chains to the storing
        /// constructor, so no new inner element is built and that constructor's null rule applies.
        /// </summary>
        public WSHttpBindingElement(WSHttpBindingBaseElement wshttpbindingbaseelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WSHttpBindingElement>(wshttpbindingbaseelement)) {
        }
        
        #endregion
        
        #region PUBLIC PROPERTIES
        /// <summary>
        /// The read-write properties below pass values straight through, so any range or format
        /// check on a value happens inside the inner element.
        /// </summary>
        [DispId(0)]
        public bool AllowCookies
        {
            get { return _WSHttpBindingElement.AllowCookies;  }
            set { _WSHttpBindingElement.AllowCookies = value;  }
        }
        [DispId(1)]
        public WSHttpSecurityElement Security
        {
            // Each read goes through WSHttpSecurityElement's implicit operator, which makes a new
            // wrapper every time, or returns null if the inner value is null. Changes made through
            // a returned wrapper reach the security element it holds. With no setter, the element
            // itself cannot be swapped from here.
            get { return _WSHttpBindingElement.Security; }
        }
        [DispId(2)]
        public bool BypassProxyOnLocal
        {
            get { return _WSHttpBindingElement.BypassProxyOnLocal;  }
            set { _WSHttpBindingElement.BypassProxyOnLocal = value;  }
        }
        [DispId(3)]
        public bool TransactionFlow
        {
            get { return _WSHttpBindingElement.TransactionFlow;  }
            set { _WSHttpBindingElement.TransactionFlow = value;  }
        }
        [DispId(4)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get { return _WSHttpBindingElement.HostNameComparisonMode;  }
            set { _WSHttpBindingElement.HostNameComparisonMode = value;  }
        }
        [DispId(5)]
        public long MaxBufferPoolSize
        {
            get { return _WSHttpBindingElement.MaxBufferPoolSize;  }
            set { _WSHttpBindingElement.MaxBufferPoolSize = value;  }
        }
        [DispId(6)]
        public long MaxReceivedMessageSize
        {
            get { return _WSHttpBindingElement.MaxReceivedMessageSize;  }
            set { _WSHttpBindingElement.MaxReceivedMessageSize = value;  }
        }
        [DispId(7)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            get { return _WSHttpBindingElement.MessageEncoding;  }
            set { _WSHttpBindingElement.MessageEncoding = value;  }
        }
        [DispId(8)]
        public Uri ProxyAddress
        {
            get { return (Uri) _WSHttpBindingElement.ProxyAddress;  }
            set { _WSHttpBindingElement.ProxyAddress = (System.Uri) value;  }
        }
        [DispId(9)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas
        {
            get { return _WSHttpBindingElement.ReaderQuotas; }
        }
        [DispId(10)]
        public StandardBindingOptionalReliableSessionElement ReliableSession
        {
            get { return _WSHttpBindingElement.ReliableSession; }
        }
        [DispId(11)]
        public Encoding TextEncoding
        {
            get { return (Encoding) _WSHttpBindingElement.TextEncoding;  }
            set { _WSHttpBindingElement.TextEncoding = (System.Text.Encoding) value;  }
        }
        [DispId(12)]
        public bool UseDefaultWebProxy
        {
            get { return _WSHttpBindingElement.UseDefaultWebProxy;  }
            set { _WSHttpBindingElement.UseDefaultWebProxy = value;  }
        }
        [DispId(13)]
        public string Name
        {
            get { return _WSHttpBindingElement.Name;  }
            set { _WSHttpBindingElement.Name = value;  }
        }
        [DispId(14)]
        public TimeSpan CloseTimeout
        {
            get { return (TimeSpan) _WSHttpBindingElement.CloseTimeout;  }
            set { _WSHttpBindingElement.CloseTimeout = (System.TimeSpan) value;  }
        }
        [DispId(15)]
        public TimeSpan OpenTimeout
        {
            get { return (TimeSpan) _WSHttpBindingElement.OpenTimeout;  }
            set { _WSHttpBindingElement.OpenTimeout = (System.TimeSpan) value;  }
        }
        [DispId(16)]
        public TimeSpan ReceiveTimeout
        {
            get { return (TimeSpan) _WSHttpBindingElement.ReceiveTimeout;  }
            set { _WSHttpBindingElement.ReceiveTimeout = (System.TimeSpan) value;  }
        }
        [DispId(17)]
        public TimeSpan SendTimeout
        {
            get { return (TimeSpan) _WSHttpBindingElement.SendTimeout;  }
            set { _WSHttpBindingElement.SendTimeout = (System.TimeSpan) value;  }
        }
        [DispId(18)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return _WSHttpBindingElement.LockAttributes; }
        }
        [DispId(19)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return _WSHttpBindingElement.LockAllAttributesExcept; }
        }
        [DispId(20)]
        public ConfigurationLockCollection LockElements
        {
            get { return _WSHttpBindingElement.LockElements; }
        }
        [DispId(21)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _WSHttpBindingElement.LockAllElementsExcept; }
        }
        [DispId(22)]
        public bool LockItem
        {
            get { return _WSHttpBindingElement.LockItem;  }
            set { _WSHttpBindingElement.LockItem = value;  }
        }
        [DispId(23)]
        public ElementInformation ElementInformation
        {
            get { return _WSHttpBindingElement.ElementInformation; }
        }
        [DispId(24)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return _WSHttpBindingElement.CurrentConfiguration; }
        }
        
        #endregion
        #region PUBLIC METHODS
        [DispId(25)]
        public void ApplyConfiguration(Binding binding) {
            // Casts the VallaRel binding to the System type and lets the inner element apply the
            // settings held here to it; the binding is changed in place and nothing is returned.
            _WSHttpBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding) binding);
        }
        [DispId(26)]
        public bool IsReadOnly() {
            return _WSHttpBindingElement.IsReadOnly();
        }
        [DispId(27)]
        public override bool Equals(object compareTo) {
            // The argument goes through ClrUtils.UnwrapObject before the inner element's Equals
            // decides, so the result follows the inner element's rules rather than wrapper
            // identity.
            return _WSHttpBindingElement.Equals((object) ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(28)]
        public bool Equals(ClrObject compareTo) {
            // Same comparison for a ClrObject handle, which is unwrapped the same way before the
            // inner element compares.
            return _WSHttpBindingElement.Equals((object) ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(29)]
        public override int GetHashCode() {
            // The hash comes from the inner element, so it agrees with both Equals overloads,
            // which also defer to it.
            return _WSHttpBindingElement.GetHashCode();
        }
        [DispId(30)]
        public override string ToString() {
            return _WSHttpBindingElement.ToString();
        }
        [DispId(31)]
        public WSHttpBindingBaseElement AsWSHttpBindingBaseElement() {
            // Hands the inner element, not this wrapper, to ClrUtils.Wrap to obtain a view typed
            // as the base element.
            return ClrUtils.Wrap<WSHttpBindingBaseElement>(_WSHttpBindingElement);
        }
        [DispId(32)]
        public IBindingConfigurationElement AsIBindingConfigurationElement() {
            return ClrUtils.Wrap<IBindingConfigurationElement>(_WSHttpBindingElement);
        }
        [DispId(33)]
        public Type GetType() {
            // Hides object.GetType and reports the inner element's runtime type, so callers see
            // the System type rather than this wrapper.
            return _WSHttpBindingElement.GetType();
        }
        [DispId(34)]
        public Type GetWrappedType() {
            // base.GetType() is object.GetType on this instance, so this returns the wrapper's own
            // type, the reverse of GetType above.
            return base.GetType();
        }
        [DispId(35)]
        public object Unwrap() {
            // Returns the inner element itself rather than a copy, so changes made to it show up
            // through this wrapper.
            return _WSHttpBindingElement;
        }
        [DispId(36)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_WSHttpBindingElement);
        }
        [DispId(37)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_WSHttpBindingElement);
        }
        
        #endregion
        #region CONVERSION OPERATORS
        public static implicit operator WSHttpBindingElement(System.ServiceModel.Configuration.WSHttpBindingElement wSHttpBindingElement)
        {
            // Each conversion of a non-null element builds a new wrapper, so converting one
            // element twice yields two wrapper objects over the same inner element.
            return wSHttpBindingElement == null ? default(WSHttpBindingElement) : new WSHttpBindingElement((System.ServiceModel.Configuration.WSHttpBindingElement) wSHttpBindingElement);
        }
        
        public static implicit operator System.ServiceModel.Configuration.WSHttpBindingElement(WSHttpBindingElement wSHttpBindingElement)
        {
            // Returns the stored inner element itself; a null wrapper converts to null instead of
            // throwing.
            return wSHttpBindingElement == null ? default(System.ServiceModel.Configuration.WSHttpBindingElement) : wSHttpBindingElement._WSHttpBindingElement;
        }
        
        public static implicit operator WSHttpBindingElement(ClrObject rObject) {
            // A null handle gives a null wrapper. Otherwise the unwrapped object is cast to the
            // System type, and that cast throws InvalidCastException when the handle holds an
            // object of another type.
            return (ClrObject) rObject == null ? default(WSHttpBindingElement) : new WSHttpBindingElement((System.ServiceModel.Configuration.WSHttpBindingElement) ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(WSHttpBindingElement wSHttpBindingElement) {
            // The handle is built from the inner element, not from this wrapper.
            return wSHttpBindingElement == null ? default(ClrObject) : ClrUtils.AsClrObject(wSHttpBindingElement._WSHttpBindingElement);
        }
        
        #endregion
    }
}
