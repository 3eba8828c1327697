/*
 * Wraps one System.ServiceModel.WSHttpContextBinding so other code can use it through a wrapper
 * type that carries a COM dispatch ID on every public member. The inner binding is fixed when a
 * constructor runs and is never reassigned, and almost every member forwards to it. Ordinary
 * properties and methods are called directly, often after an upcast to the base class that
 * declares them. Generic WCF methods such as BuildChannelFactory, BuildChannelListener, CanBuild*
 * and GetProperty go by name through InvokeGenericMethod on a ClrObject view of the binding, which
 * is built on first use and then reused. Implicit conversions move values between the wrapper, the
 * raw binding and ClrObject, and each one maps null to null.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Transactions;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Caching;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.CSharp;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.ServiceModel.Channels;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Text;

namespace VallaRel.ServiceModel{
    /// <summary>
    /// The class holds no state of its own beyond the inner binding and the cached ClrObject view
    /// of it, so copying or converting a wrapper never duplicates the binding's settings.
    /// </summary>
    public class WSHttpContextBinding : IClrObject {

        /// <summary>
        /// The single inner binding that every member reads or changes. Only the constructors
        /// assign it, so the cached _Instance built from it later cannot fall out of step with it.
        /// </summary>
        private System.ServiceModel.WSHttpContextBinding _WSHttpContextBinding;
        
        /// <summary>
        /// Backing field for the lazily built _instance property. It stays null until the first
        /// generic-method call.
        /// </summary>
        private ClrObject _Instance;
        /// <summary>
        /// Adopts an existing binding rather than copying it, so setters on this wrapper change
        /// that same binding object. A null argument is stored as is, and member calls then fail on
        /// the null field.
        /// </summary>
        public WSHttpContextBinding(System.ServiceModel.WSHttpContextBinding wSHttpContextBinding) {
            this._WSHttpContextBinding = wSHttpContextBinding;
        }
        
        /// <summary>
        /// Creates a fresh inner binding with the framework's default settings.
        /// </summary>
        public WSHttpContextBinding() {
            this._WSHttpContextBinding = new System.ServiceModel.WSHttpContextBinding();
        }
        /// <summary>
        /// Passes the security mode straight to the framework constructor.
        /// </summary>
        public WSHttpContextBinding(System.ServiceModel.SecurityMode securityMode) {
            this._WSHttpContextBinding = new System.ServiceModel.WSHttpContextBinding(securityMode);
        }
        /// <summary>
        /// The string is passed to the framework constructor unchanged, which uses it to load
        /// settings by configuration name.
        /// </summary>
        public WSHttpContextBinding(System.String configName) {
            this._WSHttpContextBinding = new System.ServiceModel.WSHttpContextBinding(configName);
        }
        /// <summary>
        /// Passes both the security mode and the reliable-session flag to the framework
        /// constructor.
        /// </summary>
        public WSHttpContextBinding(System.ServiceModel.SecurityMode securityMode, System.Boolean reliableSessionEnabled) {
            this._WSHttpContextBinding = new System.ServiceModel.WSHttpContextBinding(securityMode, reliableSessionEnabled);
        }
        /// <summary>
        /// Unwraps the given WSHttpBinding wrapper to a WSHttpContextBinding and chains to the
        /// adopting constructor, so both wrappers then share one inner binding.
        /// </summary>
        public WSHttpContextBinding(WSHttpBinding wshttpbinding) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.WSHttpContextBinding>(wshttpbinding)) {
        }
        
        /// <summary>
        /// Implicit conversion from the raw binding. It makes a new wrapper on every call, so
        /// converting the same binding twice gives two distinct wrappers that still compare equal
        /// through Equals, which checks the inner object.
        /// </summary>
        public static implicit operator WSHttpContextBinding(System.ServiceModel.WSHttpContextBinding wSHttpContextBinding) {
            if ((wSHttpContextBinding != null)) {
                return new WSHttpContextBinding(wSHttpContextBinding);
            }
            return null;
        }
        /// <summary>
        /// Implicit conversion back to the raw binding. It returns the same inner object and not a
        /// copy, so changes made through the result are visible through this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.WSHttpContextBinding(WSHttpContextBinding wSHttpContextBinding) {
            if ((wSHttpContextBinding != null)) {
                return wSHttpContextBinding._WSHttpContextBinding;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to WSHttpContextBinding. If the ClrObject
        /// holds some other type, the cast throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator WSHttpContextBinding(ClrObject rObject){
            if (rObject != null) {
                return new WSHttpContextBinding((System.ServiceModel.WSHttpContextBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Builds a ClrObject straight from the inner binding rather than using the cached
        /// _instance, so this conversion may return a different ClrObject each time.
        /// </summary>
        public static implicit operator ClrObject(WSHttpContextBinding wSHttpContextBinding){
            if (wSHttpContextBinding != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(wSHttpContextBinding._WSHttpContextBinding);
            }
            return null;
        }
        /// <summary>
        /// Lazy accessor used only by the generic-method calls below. The first read calls
        /// AsClrObject and stores the result, and later reads return that stored value. Because the
        /// inner binding never changes after construction, one cached view is enough for the life
        /// of the wrapper.
        /// </summary>
        internal ClrObject _instance{
            get{
                if(_Instance == null){
                    _Instance = AsClrObject();
                }    
                return _Instance;
            }
        }

        /// <summary>
        /// DispId values run from 0 through 59 with no repeats in this class. Late-bound COM
        /// callers identify members by these numbers, so renumbering or reusing one changes which
        /// member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public Uri ClientCallbackAddress
        {
            get
            {                           
                // ClientCallbackAddress, ContextManagementEnabled and ContextProtectionLevel are
                // declared on WSHttpContextBinding itself, so these three properties need no cast.
                var returnValue = _WSHttpContextBinding.ClientCallbackAddress;
                return returnValue;
            }
            set
            {
                 _WSHttpContextBinding.ClientCallbackAddress = value;
            }
        }
        [DispId(1)]
        public Boolean ContextManagementEnabled
        {
            get
            {                           
                var returnValue = _WSHttpContextBinding.ContextManagementEnabled;
                return returnValue;
            }
            set
            {
                 _WSHttpContextBinding.ContextManagementEnabled = value;
            }
        }
        [DispId(2)]
        public System.Net.Security.ProtectionLevel ContextProtectionLevel
        {
            get
            {                           
                var returnValue = _WSHttpContextBinding.ContextProtectionLevel;
                return returnValue;
            }
            set
            {
                 _WSHttpContextBinding.ContextProtectionLevel = value;
            }
        }
        [DispId(3)]
        public Boolean AllowCookies
        {
            get
            {                           
                // This is an upcast to the base class that declares AllowCookies. It cannot fail,
                // and it binds to that declaration even if the derived class hides the member with
                // one of the same name.
                var returnValue = ((System.ServiceModel.WSHttpBinding)_WSHttpContextBinding).AllowCookies;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBinding)_WSHttpContextBinding).AllowCookies = value;
            }
        }
        [DispId(4)]
        public WSHttpSecurity Security
        {
            get
            {                           
                // The getter returns the framework's security object and the setter assigns into
                // it. Both compile only because a conversion exists between the declared
                // WSHttpSecurity type and the framework's type.
                var returnValue = ((System.ServiceModel.WSHttpBinding)_WSHttpContextBinding).Security;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBinding)_WSHttpContextBinding).Security = value;
            }
        }
        [DispId(5)]
        public Boolean BypassProxyOnLocal
        {
            get
            {                           
                // The properties from here through UseDefaultWebProxy are declared on
                // WSHttpBindingBase, so each one upcasts to that class. The cast always succeeds
                // because WSHttpContextBinding derives from it.
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).BypassProxyOnLocal;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).BypassProxyOnLocal = value;
            }
        }
        [DispId(6)]
        public Boolean TransactionFlow
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).TransactionFlow;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).TransactionFlow = value;
            }
        }
        [DispId(7)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).HostNameComparisonMode;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).HostNameComparisonMode = value;
            }
        }
        [DispId(8)]
        public Int64 MaxBufferPoolSize
        {
            get
            {                           
                // Both size properties are Int64. Values pass through unchanged, and any range
                // check on them is left to the framework setter.
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).MaxBufferPoolSize;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).MaxBufferPoolSize = value;
            }
        }
        [DispId(9)]
        public Int64 MaxReceivedMessageSize
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).MaxReceivedMessageSize;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).MaxReceivedMessageSize = value;
            }
        }
        [DispId(10)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).MessageEncoding;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).MessageEncoding = value;
            }
        }
        [DispId(11)]
        public Uri ProxyAddress
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ProxyAddress;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ProxyAddress = value;
            }
        }
        [DispId(12)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            get
            {                           
                // The declared type is VallaRel.Xml.XmlDictionaryReaderQuotas, not the framework
                // quotas type, so both directions rely on a conversion between the two.
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ReaderQuotas;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ReaderQuotas = value;
            }
        }
        [DispId(13)]
        public OptionalReliableSession ReliableSession
        {
            get
            {                           
                // ReliableSession has a getter and a setter here, and both forward the session
                // settings object to and from the base class.
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ReliableSession;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ReliableSession = value;
            }
        }
        [DispId(14)]
        public String Scheme
        {
            get
            {                           
                // Read-only. The transport scheme comes from the binding's configuration and has
                // no setter on this wrapper.
                var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).Scheme;
                return returnValue;
            }
        }
        [DispId(15)]
        public EnvelopeVersion EnvelopeVersion
        {
            get
            {                           
                // Read-only. The envelope version is exposed here but has no setter on this
                // wrapper.
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).EnvelopeVersion;
                return returnValue;
            }
        }
        [DispId(16)]
        public VallaRel.Text.Encoding TextEncoding
        {
            get
            {                           
                // The declared type is VallaRel.Text.Encoding, so both directions convert between
                // it and the framework's encoding type.
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).TextEncoding;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).TextEncoding = value;
            }
        }
        [DispId(17)]
        public Boolean UseDefaultWebProxy
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).UseDefaultWebProxy;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).UseDefaultWebProxy = value;
            }
        }
        [DispId(18)]
        public TimeSpan CloseTimeout
        {
            get
            {                           
                // The four timeouts, along with Name and Namespace, are declared on the root
                // Binding class, which is why these members upcast to
                // System.ServiceModel.Channels.Binding.
                var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).CloseTimeout;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).CloseTimeout = value;
            }
        }
        [DispId(19)]
        public String Name
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).Name;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).Name = value;
            }
        }
        [DispId(20)]
        public String Namespace
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).Namespace;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).Namespace = value;
            }
        }
        [DispId(21)]
        public TimeSpan OpenTimeout
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).OpenTimeout;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).OpenTimeout = value;
            }
        }
        [DispId(22)]
        public TimeSpan ReceiveTimeout
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).ReceiveTimeout;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).ReceiveTimeout = value;
            }
        }
        [DispId(23)]
        public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
        {
            get
            {                           
                // Read-only. The returned value is converted to the VallaRel MessageVersion
                // wrapper type.
                var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).MessageVersion;
                return returnValue;
            }
        }
        [DispId(24)]
        public TimeSpan SendTimeout
        {
            get
            {                           
                var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).SendTimeout;
                return returnValue;
            }
            set
            {
                 ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).SendTimeout = value;
            }
        }

        [DispId(25)]
        public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements() {
            // Calls CreateBindingElements directly on the inner binding. The framework's
            // collection is converted to the VallaRel BindingElementCollection wrapper type on
            // return.
            var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).CreateBindingElements();
            return returnValue;
        }

        [DispId(26)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingParameterCollection parameters) {
            // Generic methods cannot be called here with a runtime Type, so the call goes through
            // InvokeGenericMethod. It receives the method name, TChannel as the one generic
            // argument, an array of parameter types and the argument values. For example, TChannel
            // = typeof(IRequestChannel) targets
            // BuildChannelFactory<IRequestChannel>(BindingParameterCollection).
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {parameters});
            return returnvalue;
        }

        [DispId(27)]
        public Boolean ShouldSerializeSecurity() {
            // Each ShouldSerialize* method returns the inner binding's own answer, taken from the
            // class that declares it: WSHttpBinding for Security, WSHttpBindingBase for the next
            // three, and Binding for Name and Namespace.
            var returnValue = ((System.ServiceModel.WSHttpBinding)_WSHttpContextBinding).ShouldSerializeSecurity();
            return returnValue;
        }

        [DispId(28)]
        public Boolean ShouldSerializeReaderQuotas() {
            var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ShouldSerializeReaderQuotas();
            return returnValue;
        }

        [DispId(29)]
        public Boolean ShouldSerializeTextEncoding() {
            var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ShouldSerializeTextEncoding();
            return returnValue;
        }

        [DispId(30)]
        public Boolean ShouldSerializeReliableSession() {
            var returnValue = ((System.ServiceModel.WSHttpBindingBase)_WSHttpContextBinding).ShouldSerializeReliableSession();
            return returnValue;
        }

        [DispId(31)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters) {
            // This overload names System.Object[] as the parameter type, so it selects the params
            // overload of BuildChannelFactory. The ObjectArray is unwrapped with
            // ClrUtils.UnwrapObject before the call so that the value matches that signature.
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Object[])), new System.Object[] {ClrUtils.UnwrapObject(parameters)});
            return returnvalue;
        }

        [DispId(32)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters) {
            // The listener overloads repeat one pattern. The parameter-type array must list, in
            // order, exactly the types of the framework overload being targeted, and the argument
            // array must supply values in that same order.
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Object[])), new System.Object[] {ClrUtils.UnwrapObject(parameters)});
            return returnvalue;
        }

        [DispId(33)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters) {
            // Two parameter types, Uri then Object[], select the overload that takes a base listen
            // address. listenUriBaseAddress is passed as is, and only the ObjectArray is
            // unwrapped.
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.Object[])), new System.Object[] {listenUriBaseAddress, ClrUtils.UnwrapObject(parameters)});
            return returnvalue;
        }

        [DispId(34)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, System.String listenUriRelativeAddress, ObjectArray parameters) {
            // Adds System.String between the Uri and the parameters, which selects the overload
            // that also takes a relative listen address.
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.Object[])), new System.Object[] {listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters)});
            return returnvalue;
        }

        [DispId(35)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, System.String listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters) {
            // Four parameter types (Uri, String, ListenUriMode, Object[]) select the longest
            // params overload. The ListenUriMode value is passed through unchanged.
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.Object[])), new System.Object[] {listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters)});
            return returnvalue;
        }

        [DispId(36)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingParameterCollection parameters) {
            // Names System.ServiceModel.Channels.BindingParameterCollection as the parameter type,
            // and the parameters object goes into the argument array without being unwrapped.
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {parameters});
            return returnvalue;
        }

        [DispId(37)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, BindingParameterCollection parameters) {
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {listenUriBaseAddress, parameters});
            return returnvalue;
        }

        [DispId(38)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, System.String listenUriRelativeAddress, BindingParameterCollection parameters) {
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {listenUriBaseAddress, listenUriRelativeAddress, parameters});
            return returnvalue;
        }

        [DispId(39)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, System.String listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, BindingParameterCollection parameters) {
            var returnvalue = _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters});
            return returnvalue;
        }

        [DispId(40)]
        public Boolean CanBuildChannelFactory(Type TChannel, ObjectArray parameters) {
            // Returns the inner binding's answer to whether it can build a channel factory of type
            // TChannel with the given parameters. The ObjectArray is unwrapped, and the generic
            // call returns Boolean.
            var returnvalue = _instance.InvokeGenericMethod<Boolean>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Object[])), new System.Object[] {ClrUtils.UnwrapObject(parameters)});
            return returnvalue;
        }

        [DispId(41)]
        public Boolean CanBuildChannelFactory(Type TChannel, BindingParameterCollection parameters) {
            var returnvalue = _instance.InvokeGenericMethod<Boolean>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {parameters});
            return returnvalue;
        }

        [DispId(42)]
        public Boolean CanBuildChannelListener(Type TChannel, ObjectArray parameters) {
            // Same check as CanBuildChannelFactory, but for channel listeners. The result is
            // Boolean and comes from the same by-name generic invocation.
            var returnvalue = _instance.InvokeGenericMethod<Boolean>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.Object[])), new System.Object[] {ClrUtils.UnwrapObject(parameters)});
            return returnvalue;
        }

        [DispId(43)]
        public Boolean CanBuildChannelListener(Type TChannel, BindingParameterCollection parameters) {
            var returnvalue = _instance.InvokeGenericMethod<Boolean>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {parameters});
            return returnvalue;
        }

        [DispId(44)]
        public System.Object GetProperty(Type T, BindingParameterCollection parameters) {
            // T is the generic argument of the framework's GetProperty<T>, and the result comes
            // back as a plain System.Object.
            var returnvalue = _instance.InvokeGenericMethod<System.Object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {parameters});
            return returnvalue;
        }

        [DispId(45)]
        public ClrObject GetProperty_(Type T, BindingParameterCollection parameters) {
            // Makes the same GetProperty<T> call as GetProperty but asks InvokeGenericMethod for a
            // ClrObject. The trailing underscore is needed because an overload cannot differ from
            // GetProperty by return type alone.
            var returnvalue = _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)), new System.Object[] {parameters});
            return returnvalue;
        }

        [DispId(46)]
        public Boolean ShouldSerializeName() {
            var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).ShouldSerializeName();
            return returnValue;
        }

        [DispId(47)]
        public Boolean ShouldSerializeNamespace() {
            var returnValue = ((System.ServiceModel.Channels.Binding)_WSHttpContextBinding).ShouldSerializeNamespace();
            return returnValue;
        }

        [DispId(48)]
        public override System.String ToString() {
            // Returns the inner binding's text, not a description of this wrapper.
            var returnValue = _WSHttpContextBinding.ToString();
            return returnValue;
        }
        [DispId(49)]
        public override Boolean Equals(System.Object obj) {
            // The argument passes through ClrUtils.UnwrapObject before the comparison, so the
            // inner binding's Equals decides the result against whatever object that call yields.
            var returnValue = _WSHttpContextBinding.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return returnValue;
        }
        [DispId(50)]
        public Boolean Equals(ClrObject obj) {
            // This overload takes a ClrObject, unwraps it the same way, and compares the inner
            // binding against the result.
            var returnValue = _WSHttpContextBinding.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return returnValue;
        }
        [DispId(51)]
        public override Int32 GetHashCode() {
            // Uses the inner binding's hash code, which keeps it consistent with Equals comparing
            // the inner object.
            var returnValue = _WSHttpContextBinding.GetHashCode();
            return returnValue;
        }
        [DispId(52)]
        public WSHttpBinding AsWSHttpBinding() {
            // Re-wraps the same inner binding as the base-class wrapper type, so both wrappers
            // then refer to one binding object.
            return VallaRel.Common.ClrUtils.Wrap<WSHttpBinding>(_WSHttpContextBinding);
        }
        [DispId(53)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts() {
            // Exposes the inner binding through the timeouts interface wrapper, again with no copy
            // of the binding.
            return VallaRel.Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_WSHttpContextBinding);
        }
        [DispId(54)]
        public IBindingRuntimePreferences AsIBindingRuntimePreferences() {
            // Exposes the inner binding through the runtime-preferences interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<IBindingRuntimePreferences>(_WSHttpContextBinding);
        }
        [DispId(55)]
        public new Type GetType() {
            // Hides object.GetType with new, so a call made through this class's type reports the
            // inner binding's runtime type. A call made through an object reference still reports
            // the wrapper's type.
            var returnValue = _WSHttpContextBinding.GetType();
            return returnValue;
        }
        [DispId(56)]
        public Type GetWrappedType() {
            // Despite its name, this returns the wrapper's own runtime type by calling the
            // object.GetType that the method above hides.
            return base.GetType();
        }
        [DispId(57)]
        public object Unwrap() {
            // Returns the same inner binding that the implicit conversion to the raw type yields,
            // typed as object.
            return this._WSHttpContextBinding;
        }
        [DispId(58)]
        public IntPtr AsPointer() {
            // Hands the inner binding to ClrUtils.AsPointer and returns the resulting IntPtr.
            return VallaRel.Common.ClrUtils.AsPointer(_WSHttpContextBinding);
        }
        [DispId(59)]
        public ClrObject AsClrObject() {
            // The _instance property caches the first result of this method for the generic-method
            // calls. Direct callers and the ClrObject conversion operator do not go through that
            // cache.
            return VallaRel.Common.ClrUtils.AsClrObject(_WSHttpContextBinding);
        }
    }
}
