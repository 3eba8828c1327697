/*
 * Exposes a WCF basicHttpContextBinding configuration element through a wrapper whose members
 * carry dispatch ids. It covers HTTP transport limits, encoding, proxy, timeout and lock settings,
 * plus the context-management switch. Every property forwards to one private framework element.
 * Most first upcast it to the base class that declares the member, so getters read and setters
 * write the live framework values. Implicit conversions move between this wrapper, the framework
 * type and ClrObject, with null mapping to null. ApplyConfiguration is the step that pushes the
 * accumulated settings onto a runtime Binding.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.Configuration;
using VallaRel.Text;

namespace VallaRel.ServiceModel.Configuration {
    public class BasicHttpContextBindingElement : IClrObject {
        /// <summary>
        /// The only state. Every property, plus ApplyConfiguration, Equals, GetHashCode, ToString
        /// and GetType, dereferences it, so a null here makes them throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Configuration.BasicHttpContextBindingElement _BasicHttpContextBindingElement;

        /// <summary>
        /// Adopts an existing framework element without copying it or checking it for null.
        /// </summary>
        public BasicHttpContextBindingElement(System.ServiceModel.Configuration.BasicHttpContextBindingElement basicHttpContextBindingElement) {
            this._BasicHttpContextBindingElement = basicHttpContextBindingElement;
        }

        /// <summary>
        /// Builds an unnamed framework element. Name can be set later.
        /// </summary>
        public BasicHttpContextBindingElement() {
            this._BasicHttpContextBindingElement = new System.ServiceModel.Configuration.BasicHttpContextBindingElement();
        }

        /// <summary>
        /// The framework stores this as the element's Name, the key under which a bindings
        /// collection holds the element and by which ContainsKey finds it.
        /// </summary>
        public BasicHttpContextBindingElement(string name) {
            this._BasicHttpContextBindingElement = new System.ServiceModel.Configuration.BasicHttpContextBindingElement(name);
        }

        /// <summary>
        /// Narrows a wrapper typed as the base BasicHttpBindingElement back to this type through
        /// ClrUtils.UnWrap. AsBasicHttpBindingElement goes the other way.
        /// </summary>
        public BasicHttpContextBindingElement(BasicHttpBindingElement basichttpbindingelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BasicHttpContextBindingElement>(basichttpbindingelement)) {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of one framework element give
        /// distinct wrappers that share the same inner instance.
        /// </summary>
        public static implicit operator BasicHttpContextBindingElement(System.ServiceModel.Configuration.BasicHttpContextBindingElement basicHttpContextBindingElement) {
            return basicHttpContextBindingElement == null ? null : new BasicHttpContextBindingElement(basicHttpContextBindingElement);
        }

        /// <summary>
        /// Returns the stored reference itself, so edits through it reach this wrapper and vice
        /// versa.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BasicHttpContextBindingElement(BasicHttpContextBindingElement basicHttpContextBindingElement) {
            return basicHttpContextBindingElement == null ? null : basicHttpContextBindingElement._BasicHttpContextBindingElement;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject unwraps to a non-null
        /// object of another type. A null unwrap result gives a wrapper around null.
        /// </summary>
        public static implicit operator BasicHttpContextBindingElement(ClrObject rObject) {
            return rObject == null ? null : new BasicHttpContextBindingElement((System.ServiceModel.Configuration.BasicHttpContextBindingElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(BasicHttpContextBindingElement basicHttpContextBindingElement) {
            return basicHttpContextBindingElement == null ? null : VallaRel.Common.ClrUtils.AsClrObject(basicHttpContextBindingElement._BasicHttpContextBindingElement);
        }

        /// <summary>
        /// This is declared on the context binding element itself, so unlike the members below it
        /// needs no base-class cast.
        /// </summary>
        [DispId(0)]
        public bool ContextManagementEnabled {
            get { return _BasicHttpContextBindingElement.ContextManagementEnabled; }
            set { _BasicHttpContextBindingElement.ContextManagementEnabled = value; }
        }

        /// <summary>
        /// The other settings live on framework base classes. These casts are upcasts that never
        /// fail for a non-null element and only choose which declaration is used.
        /// </summary>
        [DispId(1)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding {
            get { return ((System.ServiceModel.Configuration.BasicHttpBindingElement)(_BasicHttpContextBindingElement)).MessageEncoding; }
            set { ((System.ServiceModel.Configuration.BasicHttpBindingElement)(_BasicHttpContextBindingElement)).MessageEncoding = value; }
        }

        [DispId(2)]
        public BasicHttpSecurityElement Security {
            // No setter is offered, so the security settings can only change through the object
            // this getter returns.
            get { return ((System.ServiceModel.Configuration.BasicHttpBindingElement)(_BasicHttpContextBindingElement)).Security; }
        }

        [DispId(3)]
        public bool AllowCookies {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).AllowCookies; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).AllowCookies = value; }
        }

        [DispId(4)]
        public bool BypassProxyOnLocal {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).BypassProxyOnLocal; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).BypassProxyOnLocal = value; }
        }

        [DispId(5)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).HostNameComparisonMode; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).HostNameComparisonMode = value; }
        }

        [DispId(6)]
        public long MaxBufferPoolSize {
            // Like MaxReceivedMessageSize this is a long, while MaxBufferSize below is an int.
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).MaxBufferPoolSize; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).MaxBufferPoolSize = value; }
        }

        [DispId(7)]
        public int MaxBufferSize {
            // An int, so it tops out at 2147483647 even though the long MaxReceivedMessageSize can
            // be set higher, for example to 4294967296.
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).MaxBufferSize; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).MaxBufferSize = value; }
        }

        [DispId(8)]
        public long MaxReceivedMessageSize {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).MaxReceivedMessageSize; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).MaxReceivedMessageSize = value; }
        }

        [DispId(9)]
        public Uri ProxyAddress {
            get { return (Uri)((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).ProxyAddress; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).ProxyAddress = (System.Uri)value; }
        }

        [DispId(10)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas {
            // Read-only like Security, so the quotas can only be changed through the returned
            // element.
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).ReaderQuotas; }
        }

        [DispId(11)]
        public Encoding TextEncoding {
            // The declared Encoding type is not System.Text.Encoding, which this file does not
            // import. The getter and setter therefore rely on conversions in both directions
            // between the two types.
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).TextEncoding; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).TextEncoding = value; }
        }

        [DispId(12)]
        public System.ServiceModel.TransferMode TransferMode {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).TransferMode; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).TransferMode = value; }
        }

        [DispId(13)]
        public bool UseDefaultWebProxy {
            get { return ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).UseDefaultWebProxy; }
            set { ((System.ServiceModel.Configuration.HttpBindingBaseElement)(_BasicHttpContextBindingElement)).UseDefaultWebProxy = value; }
        }

        [DispId(14)]
        public string Name {
            // Name is the element's key inside a bindings collection. Renaming it changes what
            // ContainsKey on the owning collection finds.
            get { return ((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).Name; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).Name = value; }
        }

        [DispId(15)]
        public TimeSpan CloseTimeout {
            // This and the three timeouts below are among the values ApplyConfiguration copies
            // onto a binding.
            get { return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).CloseTimeout; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).CloseTimeout = (System.TimeSpan)value; }
        }

        [DispId(16)]
        public TimeSpan OpenTimeout {
            get { return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).OpenTimeout; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).OpenTimeout = (System.TimeSpan)value; }
        }

        [DispId(17)]
        public TimeSpan ReceiveTimeout {
            get { return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).ReceiveTimeout; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).ReceiveTimeout = (System.TimeSpan)value; }
        }

        [DispId(18)]
        public TimeSpan SendTimeout {
            get { return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).SendTimeout; }
            set { ((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).SendTimeout = (System.TimeSpan)value; }
        }

        [DispId(19)]
        public ConfigurationLockCollection LockAttributes {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).LockAttributes; }
        }

        [DispId(20)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).LockAllAttributesExcept; }
        }

        [DispId(21)]
        public ConfigurationLockCollection LockElements {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).LockElements; }
        }

        [DispId(22)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).LockAllElementsExcept; }
        }

        [DispId(23)]
        public bool LockItem {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).LockItem; }
            // Setting the lock changes the shared framework element, so it applies to every holder
            // of that instance.
            set { ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).LockItem = value; }
        }

        [DispId(24)]
        public ElementInformation ElementInformation {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).ElementInformation; }
        }

        [DispId(25)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            // Returning the framework's System.Configuration.Configuration as the VallaRel type
            // relies on an implicit conversion, which also decides what a null becomes.
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).CurrentConfiguration; }
        }

        /// <summary>
        /// Converts the wrapper Binding to the framework Binding, then lets StandardBindingElement
        /// copy the timeouts and the derived element's own settings onto it. Changes made to this
        /// element afterwards don't reach that binding unless this is called again.
        /// </summary>
        [DispId(26)]
        public void ApplyConfiguration(Binding binding) {
            ((System.ServiceModel.Configuration.StandardBindingElement)(_BasicHttpContextBindingElement)).ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);
        }

        [DispId(27)]
        public bool IsReadOnly() {
            return ((System.Configuration.ConfigurationElement)(_BasicHttpContextBindingElement)).IsReadOnly();
        }

        [DispId(28)]
        public override bool Equals(object compareTo) {
            // Unwraps the argument first, so a wrapper can be compared with its own framework
            // object. The result is the inner object's Equals.
            return ((object)(_BasicHttpContextBindingElement)).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(29)]
        public bool Equals(ClrObject compareTo) {
            return ((object)(_BasicHttpContextBindingElement)).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(30)]
        public override int GetHashCode() {
            // Hashes the inner object, which keeps it consistent with Equals, since Equals also
            // compares inner objects.
            return ((object)(_BasicHttpContextBindingElement)).GetHashCode();
        }

        [DispId(31)]
        public override string ToString() {
            return ((object)(_BasicHttpContextBindingElement)).ToString();
        }

        [DispId(32)]
        public BasicHttpBindingElement AsBasicHttpBindingElement() {
            // Passes the same inner element to ClrUtils.Wrap under the base
            // BasicHttpBindingElement wrapper type. The constructor that takes that wrapper type
            // goes the other way.
            return VallaRel.Common.ClrUtils.Wrap<BasicHttpBindingElement>(_BasicHttpContextBindingElement);
        }

        [DispId(33)]
        public IBindingConfigurationElement AsIBindingConfigurationElement() {
            // Offers the inner element as IBindingConfigurationElement, the interface form in
            // which the framework's ConfiguredBindings lists elements.
            return VallaRel.Common.ClrUtils.Wrap<IBindingConfigurationElement>(_BasicHttpContextBindingElement);
        }

        [DispId(34)]
        public new Type GetType() {
            // Hides object.GetType and reports the inner framework element's runtime type, not
            // this wrapper's.
            return (Type)(_BasicHttpContextBindingElement).GetType();
        }

        [DispId(35)]
        public Type GetWrappedType() {
            // base.GetType is object.GetType on the wrapper, so this returns the wrapper class's
            // own type.
            return (Type)base.GetType();
        }

        [DispId(36)]
        public object Unwrap() {
            // Returns the inner reference itself, not a copy.
            return _BasicHttpContextBindingElement;
        }

        [DispId(37)]
        public IntPtr AsPointer() {
            // Passes the inner element, not this wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_BasicHttpContextBindingElement);
        }

        [DispId(38)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_BasicHttpContextBindingElement);
        }
    }
}
