/*
 * Wraps one WCF HTTP transport binding element so VallaRel callers can read and change it through
 * COM dispatch IDs. Each property reads or writes the held inner element on every access, so the
 * wrapper stores no settings of its own, and a change is seen at once by anyone else holding the
 * inner element. Implicit conversions move between this wrapper, the inner element and ClrObject,
 * and each one turns null into null. The generic WCF calls, whose type argument arrives as a Type
 * at run time, go through a lazily built ClrObject. The As... methods pass the same inner
 * reference to ClrUtils.Wrap to view it as a base type or interface.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {

/// <summary>
/// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement"
/// </summary>
public class HttpTransportBindingElement : IClrObject
{

    /// <summary>
    /// Stores the caller's element by reference, so the caller and this wrapper share it and a
    /// setter here changes what the caller sees. With null, every member that reads the field
    /// directly throws NullReferenceException.
    /// </summary>
    public HttpTransportBindingElement(System.ServiceModel.Channels.HttpTransportBindingElement httpTransportBindingElement) { _HttpTransportBindingElement = httpTransportBindingElement; }
    /// <summary>
    /// Starts from a new inner element with the library's default settings. It stays private to
    /// this wrapper until it is handed out through Unwrap or a conversion.
    /// </summary>
    public HttpTransportBindingElement() { _HttpTransportBindingElement = new System.ServiceModel.Channels.HttpTransportBindingElement(); }
    
    #region Class : HttpTransportBindingElement

    /// <summary>
    /// Takes the base-type wrapper, has ClrUtils.UnWrap pull out the HTTP element inside it, and
    /// then chains to the storing constructor, so this wrapper points at whatever UnWrap returns.
    /// </summary>
    public HttpTransportBindingElement(TransportBindingElement transportbindingelement): this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Channels.HttpTransportBindingElement>(transportbindingelement))
    { }
    /// <summary>
    /// Each call builds a fresh wrapper. Converting the same inner element twice gives two wrapper
    /// objects that are not reference-equal but share one inner element and see each other's
    /// changes.
    /// </summary>
    public static implicit operator HttpTransportBindingElement(System.ServiceModel.Channels.HttpTransportBindingElement httpTransportBindingElement) => (httpTransportBindingElement == null) ? null : new HttpTransportBindingElement(httpTransportBindingElement);
    /// <summary>
    /// Hands back the held inner reference itself, the same object Unwrap returns, so changes made
    /// through either side land on one element.
    /// </summary>
    public static implicit operator System.ServiceModel.Channels.HttpTransportBindingElement(HttpTransportBindingElement httpTransportBindingElement) => (httpTransportBindingElement == null) ? null : httpTransportBindingElement._HttpTransportBindingElement;
    /// <summary>
    /// The unwrapped object is cast to the HTTP element type. A ClrObject holding any other kind of
    /// object makes the cast throw InvalidCastException before any wrapper is built.
    /// </summary>
    public static implicit operator HttpTransportBindingElement(ClrObject rObject) => (rObject == null) ? null : new HttpTransportBindingElement((System.ServiceModel.Channels.HttpTransportBindingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    /// <summary>
    /// Calls ClrUtils.AsClrObject anew each time, unlike _instance below, which keeps its first
    /// result.
    /// </summary>
    public static implicit operator ClrObject(HttpTransportBindingElement httpTransportBindingElement) => (httpTransportBindingElement == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(httpTransportBindingElement._HttpTransportBindingElement);

    /// <summary>
    /// The one inner element. Only the constructors assign it, and the properties and most methods
    /// act on it directly.
    /// </summary>
    private System.ServiceModel.Channels.HttpTransportBindingElement _HttpTransportBindingElement;
    private VallaRel.ClrObject _Instance;
    /// <summary>
    /// The first read builds the ClrObject from the inner element and stores it, and later reads
    /// reuse it. GetProperty, GetProperty_, CanBuildChannelFactory, CanBuildChannelListener,
    /// BuildChannelFactory and BuildChannelListener call through it because their type argument is
    /// only a Type at run time. InvokeGenericMethod receives the method name, the type arguments,
    /// the parameter types that pick the one-BindingContext overload, and the context. For example,
    /// GetProperty(typeof(ISecurityCapabilities), ctx) requests GetProperty with type argument
    /// ISecurityCapabilities and parameter type BindingContext, called with ctx.
    /// </summary>
    internal VallaRel.ClrObject _instance => (_Instance == null) ? (_Instance = AsClrObject()) : _Instance;

    #endregion
    #region Properties

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.AllowCookies"
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool AllowCookies {
		// The properties that follow share this pattern: the getter reads and the setter writes
		// the inner element with nothing in between. Defaults, validation and any exception for a
		// bad value therefore come from the inner element, and none is added here.
		get {
			return _HttpTransportBindingElement.AllowCookies;
		}
		set {
			_HttpTransportBindingElement.AllowCookies = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.AuthenticationScheme"
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public System.Net.AuthenticationSchemes AuthenticationScheme {
		// AuthenticationSchemes is a flags enum, so a combined value such as Basic | Ntlm passes
		// through as one value, and the inner element decides whether that combination is
		// accepted.
		get {
			return _HttpTransportBindingElement.AuthenticationScheme;
		}
		set {
			_HttpTransportBindingElement.AuthenticationScheme = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.BypassProxyOnLocal"
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public bool BypassProxyOnLocal {
		get {
			return _HttpTransportBindingElement.BypassProxyOnLocal;
		}
		set {
			_HttpTransportBindingElement.BypassProxyOnLocal = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.DecompressionEnabled"
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public bool DecompressionEnabled {
		get {
			return _HttpTransportBindingElement.DecompressionEnabled;
		}
		set {
			_HttpTransportBindingElement.DecompressionEnabled = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.HostNameComparisonMode"
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode {
		get {
			return _HttpTransportBindingElement.HostNameComparisonMode;
		}
		set {
			_HttpTransportBindingElement.HostNameComparisonMode = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.MessageHandlerFactory"
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public HttpMessageHandlerFactory MessageHandlerFactory {
		// The getter casts the inner factory to the HttpMessageHandlerFactory type resolved in
		// this namespace, and the setter casts the other way. These two casts are the only
		// translation between the property and the inner one.
		get {
			return (HttpMessageHandlerFactory)_HttpTransportBindingElement.MessageHandlerFactory;
		}
		set {
			_HttpTransportBindingElement.MessageHandlerFactory = (System.ServiceModel.Channels.HttpMessageHandlerFactory)value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.ExtendedProtectionPolicy"
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy ExtendedProtectionPolicy {
		// The property type is VallaRel's ExtendedProtectionPolicy, distinct from the
		// System.Security one, so each direction relies on a conversion between the two. The
		// getter returns whatever that conversion makes of the inner policy.
		get {
			return (VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)_HttpTransportBindingElement.ExtendedProtectionPolicy;
		}
		set {
			_HttpTransportBindingElement.ExtendedProtectionPolicy = (System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.KeepAliveEnabled"
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public bool KeepAliveEnabled {
		get {
			return _HttpTransportBindingElement.KeepAliveEnabled;
		}
		set {
			_HttpTransportBindingElement.KeepAliveEnabled = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.MaxBufferSize"
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public int MaxBufferSize {
		// MaxBufferSize is an int, while MaxBufferPoolSize and MaxReceivedMessageSize below are
		// long. Values pass unchanged, so any rule tying the buffer size to the received message
		// size is checked by the inner element, not here.
		get {
			return _HttpTransportBindingElement.MaxBufferSize;
		}
		set {
			_HttpTransportBindingElement.MaxBufferSize = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.MaxPendingAccepts"
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public int MaxPendingAccepts {
		get {
			return _HttpTransportBindingElement.MaxPendingAccepts;
		}
		set {
			_HttpTransportBindingElement.MaxPendingAccepts = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.ProxyAddress"
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Uri ProxyAddress {
		// Uri here, like TimeSpan in RequestInitializationTimeout, is cast to and from its System
		// type, which is the only step between this property and the inner one.
		get {
			return (Uri)_HttpTransportBindingElement.ProxyAddress;
		}
		set {
			_HttpTransportBindingElement.ProxyAddress = (System.Uri)value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.ProxyAuthenticationScheme"
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public System.Net.AuthenticationSchemes ProxyAuthenticationScheme {
		get {
			return _HttpTransportBindingElement.ProxyAuthenticationScheme;
		}
		set {
			_HttpTransportBindingElement.ProxyAuthenticationScheme = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.Realm"
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public string Realm {
		get {
			return _HttpTransportBindingElement.Realm;
		}
		set {
			_HttpTransportBindingElement.Realm = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.RequestInitializationTimeout"
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public TimeSpan RequestInitializationTimeout {
		get {
			return (TimeSpan)_HttpTransportBindingElement.RequestInitializationTimeout;
		}
		set {
			_HttpTransportBindingElement.RequestInitializationTimeout = (System.TimeSpan)value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.Scheme"
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public string Scheme => ((System.ServiceModel.Channels.TransportBindingElement)_HttpTransportBindingElement).Scheme;
	/// <summary>
	/// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.TransferMode"
	/// </summary>
	[System.Runtime.InteropServices.DispId(15)]
    public System.ServiceModel.TransferMode TransferMode {
		get {
			return _HttpTransportBindingElement.TransferMode;
		}
		set {
			_HttpTransportBindingElement.TransferMode = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.WebSocketSettings"
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public WebSocketTransportSettings WebSocketSettings {
		// The getter converts the inner settings object on every read, and the setter converts the
		// given settings before the inner element stores them.
		get {
			return (WebSocketTransportSettings)_HttpTransportBindingElement.WebSocketSettings;
		}
		set {
			_HttpTransportBindingElement.WebSocketSettings = (System.ServiceModel.Channels.WebSocketTransportSettings)value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.UnsafeConnectionNtlmAuthentication"
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public bool UnsafeConnectionNtlmAuthentication {
		get {
			return _HttpTransportBindingElement.UnsafeConnectionNtlmAuthentication;
		}
		set {
			_HttpTransportBindingElement.UnsafeConnectionNtlmAuthentication = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.UseDefaultWebProxy"
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public bool UseDefaultWebProxy {
		get {
			return _HttpTransportBindingElement.UseDefaultWebProxy;
		}
		set {
			_HttpTransportBindingElement.UseDefaultWebProxy = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.TransportBindingElement.ManualAddressing"
    /// </summary>

    [System.Runtime.InteropServices.DispId(19)]
    public bool ManualAddressing {
		// The upcast to TransportBindingElement only selects the base-class member. The object is
		// still the inner HTTP element, so reads and writes act on it exactly as a direct call
		// would, and MaxBufferPoolSize and MaxReceivedMessageSize below use the same upcast.
		get {
			return ((System.ServiceModel.Channels.TransportBindingElement)_HttpTransportBindingElement).ManualAddressing;
		}
		set {
			((System.ServiceModel.Channels.TransportBindingElement)_HttpTransportBindingElement).ManualAddressing = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.TransportBindingElement.MaxBufferPoolSize"
    /// </summary>

    [System.Runtime.InteropServices.DispId(20)]
    public long MaxBufferPoolSize {
		get {
			return ((System.ServiceModel.Channels.TransportBindingElement)_HttpTransportBindingElement).MaxBufferPoolSize;
		}
		set {
			((System.ServiceModel.Channels.TransportBindingElement)_HttpTransportBindingElement).MaxBufferPoolSize = value;
		}
    }
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.TransportBindingElement.MaxReceivedMessageSize"
    /// </summary>

    [System.Runtime.InteropServices.DispId(21)]
    public long MaxReceivedMessageSize {
		get {
			return ((System.ServiceModel.Channels.TransportBindingElement)_HttpTransportBindingElement).MaxReceivedMessageSize;
		}
		set {
			((System.ServiceModel.Channels.TransportBindingElement)_HttpTransportBindingElement).MaxReceivedMessageSize = value;
		}
    }

    #endregion
    #region Methods
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.BindingElement.Clone"
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public BindingElement Clone() => (BindingElement)((System.ServiceModel.Channels.BindingElement)_HttpTransportBindingElement).Clone();
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.BindingElement.GetProperty(System.ServiceModel.Channels.BindingContext)"
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public object? GetProperty(Type T, BindingContext context) => _instance.InvokeGenericMethod<System.Object?>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.BindingElement.GetProperty(System.ServiceModel.Channels.BindingContext)"
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public ClrObject GetProperty_(Type T, BindingContext context) => _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.BindingElement.CanBuildChannelFactory``1(System.ServiceModel.Channels.BindingContext)"
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public bool CanBuildChannelFactory(Type TChannel, BindingContext context) => _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.BindingElement.CanBuildChannelListener``1(System.ServiceModel.Channels.BindingContext)"
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public bool CanBuildChannelListener(Type TChannel, BindingContext context) => _instance.InvokeGenericMethod<System.Boolean>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.BindingElement.BuildChannelFactory``1(System.ServiceModel.Channels.BindingContext)"
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) => _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.BindingElement.BuildChannelListener``1(System.ServiceModel.Channels.BindingContext)"
    /// </summary>
    [System.Runtime.InteropServices.DispId(28)]
    public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) => _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.HttpTransportBindingElement.ShouldSerializeExtendedProtectionPolicy"
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    public bool ShouldSerializeExtendedProtectionPolicy() => _HttpTransportBindingElement.ShouldSerializeExtendedProtectionPolicy();

    /// <summary>
    /// Like the other ShouldSerialize methods beside it, this returns the inner element's own
    /// answer, and nothing in the wrapper affects it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
    public System.Boolean ShouldSerializeMessageHandlerFactory() => _HttpTransportBindingElement.ShouldSerializeMessageHandlerFactory();

    [System.Runtime.InteropServices.DispId(31)]
    public System.Boolean ShouldSerializeWebSocketSettings() => _HttpTransportBindingElement.ShouldSerializeWebSocketSettings();

    /// <summary>
    /// The text comes from the inner element, so it describes the CLR object and not this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    override public System.String ToString() => _HttpTransportBindingElement.ToString();
    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject first, so the inner element's Equals
    /// receives the unwrapped form of obj rather than obj itself. The result is whatever that
    /// Equals decides.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    override public System.Boolean Equals(System.Object obj) => _HttpTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
    /// <summary>
    /// Takes the same unwrap-then-compare path for callers that hold a ClrObject rather than a
    /// plain object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public System.Boolean Equals(ClrObject obj) => _HttpTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
    /// <summary>
    /// Taken from the inner element, which is also what Equals compares through.
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    override public System.Int32 GetHashCode() => _HttpTransportBindingElement.GetHashCode();
    #endregion

    #region Cast Operators

    /// <summary>
    /// <referenceLink target="System.ServiceModel.Channels.TransportBindingElement"
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    public VallaRel.ServiceModel.Channels.TransportBindingElement AsTransportBindingElement() => ClrUtils.Wrap<VallaRel.ServiceModel.Channels.TransportBindingElement>(_HttpTransportBindingElement);
    /// <summary>
    /// Passes the inner reference to ClrUtils.Wrap typed as the WSDL export interface. The
    /// transport base view above and the policy export view below do the same with their own types,
    /// so none of them wraps this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension() => ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>(_HttpTransportBindingElement);
    /// <summary>
    /// <referenceLink target="System.ServiceModel.Description.IPolicyExportExtension"
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension() => ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(_HttpTransportBindingElement);

    #endregion

    #region IObject & IClrObject

    /// <summary>
    /// Reports the inner element's runtime type converted to VallaRel.Type, not the wrapper's.
    /// Callers holding this class get it in place of object.GetType, which it hides.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public VallaRel.Type GetType() => (System.Type)((System.Object)_HttpTransportBindingElement).GetType();
    /// <summary>
    /// base.GetType() is object.GetType called on the wrapper itself, so this returns the wrapper
    /// class, the counterpart of GetType above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public System.Type GetWrappedType() => (System.Type)base.GetType();
    /// <summary>
    /// Returns the held inner reference, the same one the implicit conversion to the CLR type
    /// yields.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public System.Object Unwrap() => _HttpTransportBindingElement;
    /// <summary>
    /// Gets the pointer for the inner element, not for the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_HttpTransportBindingElement);
	/// <summary>
	/// Builds the ClrObject through ClrUtils on each call, and _instance caches the result of this
	/// same call.
	/// </summary>
	[System.Runtime.InteropServices.DispId(43)]
    public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_HttpTransportBindingElement);

    #endregion
}
}
