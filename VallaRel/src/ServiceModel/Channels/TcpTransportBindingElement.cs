/*
 * Wraps a WCF System.ServiceModel.Channels.TcpTransportBindingElement so that COM callers can
 * reach it through members with fixed dispatch IDs, and hands each call to the held element.
 * Properties and most methods read or write the inner element directly. For inherited members they
 * upcast it to ConnectionOrientedTransportBindingElement, TransportBindingElement or
 * BindingElement, and they convert values between the VallaRel and System types by casts. The
 * generic WCF methods, whose type argument is known only at run time, are instead invoked by name
 * through a ClrObject that is created on first use and then cached. Implicit operators convert
 * between the wrapper, the raw WCF element and ClrObject, and each of them maps null to null.
 */
namespace VallaRel.ServiceModel.Channels {
    using System;
    using System.ServiceModel.Channels;

    using VallaRel.Common;

    using ClrObject = VallaRel.ClrObject;
    using Object = System.Object;
    using String = System.String;
    using Type = System.Type;

    using HResult = System.Int32;

    using VallaRel.Security.Authentication.ExtendedProtection;

    /// <summary>
    /// Holds one inner WCF element for its whole life: only the constructors assign the field, so
    /// every member and the cached ClrObject refer to that same element.
    /// </summary>
    public class TcpTransportBindingElement : IClrObject {
        /// <summary>
        /// Every member delegates to this element. Assignment does no null check, so a wrapper
        /// built around null throws NullReferenceException from any member that dereferences it.
        /// </summary>
        private System.ServiceModel.Channels.TcpTransportBindingElement FTcpTransportBindingElement = null;
        /// <summary>
        /// Backing field for _instance; it stays null until a generic-method member first reads
        /// _instance.
        /// </summary>
        private ClrObject _Instance;



        /// <summary>
        /// Stores the given element as is, with no copy and no null check; the implicit operators
        /// from the WCF type and from ClrObject build their wrappers through this constructor.
        /// </summary>
        public TcpTransportBindingElement(System.ServiceModel.Channels.TcpTransportBindingElement tcpTransportBindingElement) {
            FTcpTransportBindingElement = tcpTransportBindingElement;
        }

        /// <summary>
        /// Starts from a new WCF element with the library's default settings, which no other code
        /// holds until Unwrap or a conversion hands it out.
        /// </summary>
        public TcpTransportBindingElement() {
            FTcpTransportBindingElement = new System.ServiceModel.Channels.TcpTransportBindingElement();
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the TCP element inside the base-class wrapper and chains to the
        /// wrapping constructor, so a ConnectionOrientedTransportBindingElement wrapper can be
        /// narrowed to this type.
        /// </summary>
        public TcpTransportBindingElement(VallaRel.ServiceModel.Channels.ConnectionOrientedTransportBindingElement connectionorientedtransportbindingelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Channels.TcpTransportBindingElement>(connectionorientedtransportbindingelement)) {
        }

        /// <summary>
        /// Each non-null conversion allocates a new wrapper, so converting the same WCF element
        /// twice gives two distinct wrapper objects around one element.
        /// </summary>
        public static implicit operator TcpTransportBindingElement( System.ServiceModel.Channels.TcpTransportBindingElement tcpTransportBindingElement) {
            if (tcpTransportBindingElement != null) {
                return new TcpTransportBindingElement(tcpTransportBindingElement);
            } else {
                return null;
            };
        }

        /// <summary>
        /// Returns the held reference itself, so changes made through the result also show through
        /// this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.TcpTransportBindingElement(TcpTransportBindingElement tcpTransportBindingElement) {
            if (tcpTransportBindingElement != null) {
                return tcpTransportBindingElement.FTcpTransportBindingElement;
            } else {
                return null;
            };
        }

        /// <summary>
        /// Unwraps the ClrObject and then applies a direct cast, so an unwrapped object that is not
        /// a TcpTransportBindingElement throws InvalidCastException here instead of yielding a
        /// wrapper.
        /// </summary>
        public static implicit operator TcpTransportBindingElement(ClrObject rObject) {
            if (rObject != null) {
                return new TcpTransportBindingElement((System.ServiceModel.Channels.TcpTransportBindingElement)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }

        /// <summary>
        /// Builds a ClrObject from the inner element on every call and does not reuse the cached
        /// _instance.
        /// </summary>
        public static implicit operator ClrObject(TcpTransportBindingElement tcpTransportBindingElement) {
            if (tcpTransportBindingElement != null) {
                return ClrUtils.AsClrObject(tcpTransportBindingElement.FTcpTransportBindingElement);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Creates the ClrObject with AsClrObject on the first read and returns that same object
        /// afterwards. The inner element never changes after construction, so the cached value
        /// always matches it. Only the generic-method members read this property.
        /// </summary>
        internal ClrObject _instance {
            get {
                if (this._Instance == null) {
                    this._Instance = this.AsClrObject();
                }
                return this._Instance;
            }
        }

        #region Properties

        /// <summary>
        /// DispId values run from 0 upward in declaration order through the whole class, properties
        /// first and then methods; a new member needs an unused number so existing COM callers keep
        /// binding to the same members.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0)]
        public TcpConnectionPoolSettings ConnectionPoolSettings {
            // Read-only here: each read converts the inner element's settings object to the
            // VallaRel TcpConnectionPoolSettings by a cast.
            get {
                return (TcpConnectionPoolSettings)(this.FTcpTransportBindingElement.ConnectionPoolSettings);
            }
        }

        [System.Runtime.InteropServices.DispId( 1)]
        public int ListenBacklog {
            get {
                return (int)(this.FTcpTransportBindingElement.ListenBacklog);
            }
            set {
                this.FTcpTransportBindingElement.ListenBacklog = (int)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 2)]
        public bool PortSharingEnabled {
            get {
                return (bool)(this.FTcpTransportBindingElement.PortSharingEnabled);
            }
            set {
                this.FTcpTransportBindingElement.PortSharingEnabled = (bool)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 3)]
        public string Scheme {
            get {
                return this.FTcpTransportBindingElement.Scheme;
            }
        }

        [System.Runtime.InteropServices.DispId( 4)]
        public bool TeredoEnabled {
            get {
                return (bool)(this.FTcpTransportBindingElement.TeredoEnabled);
            }
            set {
                this.FTcpTransportBindingElement.TeredoEnabled = (bool)(value);
            }
        }

        /// <summary>
        /// Both directions convert by cast between the VallaRel and System ExtendedProtectionPolicy
        /// types, so a value set here is stored on the inner element as the System type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 5)]
        public VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy ExtendedProtectionPolicy {
            get {
                return (VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)(this.FTcpTransportBindingElement.ExtendedProtectionPolicy);
            }
            set {
                this.FTcpTransportBindingElement.ExtendedProtectionPolicy = (System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)(value);
            }
        }

        /// <summary>
        /// This property and the ones after it, up to TransferMode, are inherited from
        /// ConnectionOrientedTransportBindingElement. The upcast only selects the base member and
        /// cannot fail for a held TcpTransportBindingElement.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 6)]
        public int ConnectionBufferSize {
            get {
                return (int)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).ConnectionBufferSize);
            }
            set {
                ((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).ConnectionBufferSize = (int)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 7)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode {
            get {
                return (System.ServiceModel.HostNameComparisonMode)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).HostNameComparisonMode);
            }
            set {
                ((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).HostNameComparisonMode = (System.ServiceModel.HostNameComparisonMode)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 8)]
        public int MaxBufferSize {
            get {
                return (int)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).MaxBufferSize);
            }
            set {
                ((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).MaxBufferSize = (int)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 9)]
        public int MaxPendingConnections {
            get {
                return (int)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).MaxPendingConnections);
            }
            set {
                ((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).MaxPendingConnections = (int)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 10)]
        public TimeSpan ChannelInitializationTimeout {
            get {
                return (TimeSpan)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).ChannelInitializationTimeout);
            }
            set {
                ((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).ChannelInitializationTimeout = (System.TimeSpan)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 11)]
        public TimeSpan MaxOutputDelay {
            get {
                return (TimeSpan)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).MaxOutputDelay);
            }
            set {
                ((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).MaxOutputDelay = (System.TimeSpan)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 12)]
        public int MaxPendingAccepts {
            get {
                return (int)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).MaxPendingAccepts);
            }
            set {
                ((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).MaxPendingAccepts = (int)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 13)]
        public System.ServiceModel.TransferMode TransferMode {
            get {
                return (System.ServiceModel.TransferMode)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).TransferMode);
            }
            set {
                ((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).TransferMode = (System.ServiceModel.TransferMode)(value);
            }
        }

        /// <summary>
        /// ManualAddressing and the two size limits that follow come from TransportBindingElement;
        /// the two limits are long, unlike the int buffer sizes above.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 14)]
        public bool ManualAddressing {
            get {
                return (bool)(((System.ServiceModel.Channels.TransportBindingElement)this.FTcpTransportBindingElement).ManualAddressing);
            }
            set {
                ((System.ServiceModel.Channels.TransportBindingElement)this.FTcpTransportBindingElement).ManualAddressing = (bool)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 15)]
        public long MaxBufferPoolSize {
            get {
                return (long)(((System.ServiceModel.Channels.TransportBindingElement)this.FTcpTransportBindingElement).MaxBufferPoolSize);
            }
            set {
                ((System.ServiceModel.Channels.TransportBindingElement)this.FTcpTransportBindingElement).MaxBufferPoolSize = (long)(value);
            }
        }

        [System.Runtime.InteropServices.DispId( 16)]
        public long MaxReceivedMessageSize {
            get {
                return (long)(((System.ServiceModel.Channels.TransportBindingElement)this.FTcpTransportBindingElement).MaxReceivedMessageSize);
            }
            set {
                ((System.ServiceModel.Channels.TransportBindingElement)this.FTcpTransportBindingElement).MaxReceivedMessageSize = (long)(value);
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// WCF's Clone returns a new element apart from the one held here, and the cast converts
        /// that copy to the VallaRel BindingElement type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 17)]
        public VallaRel.ServiceModel.Channels.BindingElement Clone() {
            return (VallaRel.ServiceModel.Channels.BindingElement)(((System.ServiceModel.Channels.BindingElement)this.FTcpTransportBindingElement).Clone());
        }

        /// <summary>
        /// TChannel is only a runtime Type, so the generic WCF method is called by name on the
        /// cached ClrObject. The call passes a one-element type-argument array holding TChannel and
        /// a one-element array naming System.ServiceModel.Channels.BindingContext as the parameter
        /// type. The VallaRel context goes in as the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 18)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context) {
            return this._instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { TChannel }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        /// <summary>
        /// Takes the same route as BuildChannelFactory and differs only in the method name and the
        /// GenericIChannelListener result type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 19)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context) {
            return this._instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { TChannel }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        /// <summary>
        /// Asks for the generic call's result as object; GetProperty_ below sends the identical
        /// call but requests a ClrObject instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 20)]
        public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingContext context) {
            return this._instance.InvokeGenericMethod<Object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { T }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        [System.Runtime.InteropServices.DispId( 21)]
        public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingContext context) {
            return this._instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { T }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        /// <summary>
        /// The ShouldSerialize members return the inner element's answer unchanged; the two for
        /// MaxPendingAccepts and MaxPendingConnections reach it through the
        /// ConnectionOrientedTransportBindingElement base.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 22)]
        public bool ShouldSerializeExtendedProtectionPolicy() {
            return (bool)(this.FTcpTransportBindingElement.ShouldSerializeExtendedProtectionPolicy());
        }

        [System.Runtime.InteropServices.DispId( 23)]
        public bool ShouldSerializeListenBacklog() {
            return (bool)(this.FTcpTransportBindingElement.ShouldSerializeListenBacklog());
        }

        /// <summary>
        /// Both CanBuild members use the same name-based generic call as BuildChannelFactory and
        /// request a bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 24)]
        public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context) {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { TChannel }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        [System.Runtime.InteropServices.DispId( 25)]
        public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context) {
            return this._instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { TChannel }), 
                        ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), 
                        context);
        }

        [System.Runtime.InteropServices.DispId( 26)]
        public bool ShouldSerializeMaxPendingAccepts() {
            return (bool)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).ShouldSerializeMaxPendingAccepts());
        }

        [System.Runtime.InteropServices.DispId( 27)]
        public bool ShouldSerializeMaxPendingConnections() {
            return (bool)(((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)this.FTcpTransportBindingElement).ShouldSerializeMaxPendingConnections());
        }

        #endregion Methods

        #region Equality

        [System.Runtime.InteropServices.DispId( 28)]
        public override string ToString() {
            return this.FTcpTransportBindingElement.ToString();
        }

        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject before comparing, so the result is
        /// whatever the inner element's Equals says about the unwrapped value. GetHashCode likewise
        /// comes from the inner element, so the two stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 29)]
        public override bool Equals(object obj) {
            return (bool)(this.FTcpTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj)));
        }

        /// <summary>
        /// Overload for ClrObject arguments; it unwraps and compares exactly as Equals(object)
        /// does.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 30)]
        public bool Equals(ClrObject obj) {
            return (bool)(this.FTcpTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId( 31)]
        public override int GetHashCode() {
            return this.FTcpTransportBindingElement.GetHashCode();
        }

        #endregion Equality

        #region As<T>

        /// <summary>
        /// Each As method passes this same inner element to ClrUtils.Wrap with a different target
        /// type, giving a wrapper for the base class or for one of the export-extension interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 32)]
        public VallaRel.ServiceModel.Channels.ConnectionOrientedTransportBindingElement AsConnectionOrientedTransportBindingElement() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.ConnectionOrientedTransportBindingElement>(FTcpTransportBindingElement);
        }

        [System.Runtime.InteropServices.DispId( 33)]
        public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>(FTcpTransportBindingElement);
        }

        [System.Runtime.InteropServices.DispId( 34)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension() {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(FTcpTransportBindingElement);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the inner WCF element, whereas
        /// GetWrappedType below calls base.GetType and so reports this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 35)]
        public new VallaRel.Type GetType() {
            return (Type)this.FTcpTransportBindingElement.GetType();
        }

        [System.Runtime.InteropServices.DispId( 36)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held element itself, the same reference that the implicit conversion to the
        /// WCF type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 37)]
        public object Unwrap() {
            return this.FTcpTransportBindingElement;
        }

        [System.Runtime.InteropServices.DispId( 38)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(this.FTcpTransportBindingElement);
        }

        /// <summary>
        /// Creates a ClrObject for the inner element on each call; _instance calls this once and
        /// keeps the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 39)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this.FTcpTransportBindingElement);
        }

        #endregion As<T>
    }
}
