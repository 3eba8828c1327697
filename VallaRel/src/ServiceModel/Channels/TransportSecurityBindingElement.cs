/*
 * Wraps a System.ServiceModel.Channels.TransportSecurityBindingElement for use through VallaRel
 * wrapper types and COM dispatch, with every member forwarding to the single instance in
 * _TransportSecurityBindingElement. Values cross over by casts or ClrUtils.Wrap, so callers see
 * wrapper types while the inner element stores System.ServiceModel types. Generic methods whose
 * type argument arrives as a runtime Type are invoked by name on a ClrObject view created on first
 * use. Implicit conversions connect the wrapper, the raw element and ClrObject, mapping null to
 * null, and the SecurityBindingElement constructor together with AsSecurityBindingElement move
 * between this wrapper and the base-class wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;

namespace VallaRel.ServiceModel.Channels
{
  public class TransportSecurityBindingElement : IClrObject
  {
  	/// <summary>
  	/// The only wrapped instance; all reads and writes go to it, so wrappers created over the same
  	/// element see each other's changes.
  	/// </summary>
  	private System.ServiceModel.Channels.TransportSecurityBindingElement _TransportSecurityBindingElement;
  	/// <summary>
  	/// Backing field for _instance, null until a generic call needs it.
  	/// </summary>
  	private ClrObject _Instance;

  	#region Constructors

  	public TransportSecurityBindingElement(System.ServiceModel.Channels.TransportSecurityBindingElement transportSecurityBindingElement) { _TransportSecurityBindingElement = transportSecurityBindingElement; }

  	/// <summary>
  	/// Builds a new inner element with its default settings.
  	/// </summary>
  	public TransportSecurityBindingElement() { _TransportSecurityBindingElement = new System.ServiceModel.Channels.TransportSecurityBindingElement(); }

  	/// <summary>
  	/// Extracts the inner object of the base-class wrapper as the transport type through
  	/// ClrUtils.UnWrap and chains to the wrapping constructor.
  	/// </summary>
  	public TransportSecurityBindingElement(SecurityBindingElement securitybindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.TransportSecurityBindingElement>(securitybindingelement)) { }

  	#endregion

  	#region Conversions

  	/// <summary>
  	/// Null stays null in each direction; a non-null raw element is wrapped, and a wrapper yields
  	/// its stored inner element.
  	/// </summary>
  	public static implicit operator TransportSecurityBindingElement(System.ServiceModel.Channels.TransportSecurityBindingElement transportSecurityBindingElement) { return transportSecurityBindingElement != null ? new TransportSecurityBindingElement(transportSecurityBindingElement) : null; }
  	public static implicit operator System.ServiceModel.Channels.TransportSecurityBindingElement(TransportSecurityBindingElement transportSecurityBindingElement) { return transportSecurityBindingElement != null ? transportSecurityBindingElement._TransportSecurityBindingElement : null; }
  	/// <summary>
  	/// After ClrUtils.UnwrapObject the result is cast to the transport type, which throws
  	/// InvalidCastException if the ClrObject holds a different type.
  	/// </summary>
  	public static implicit operator TransportSecurityBindingElement(ClrObject rObject) { return rObject != null ? new TransportSecurityBindingElement((System.ServiceModel.Channels.TransportSecurityBindingElement) ClrUtils.UnwrapObject(rObject)) : null; }
  	public static implicit operator ClrObject(TransportSecurityBindingElement transportSecurityBindingElement) { return transportSecurityBindingElement != null ? ClrUtils.AsClrObject(transportSecurityBindingElement._TransportSecurityBindingElement) : null; }
  	#endregion

  	#region Properties
  	/// <summary>
  	/// Created from AsClrObject on first read and cached; only the InvokeGenericMethod members use
  	/// it.
  	/// </summary>
  	internal ClrObject _instance { get { return (_Instance == null) ? _Instance = AsClrObject() : _Instance; } }
  	
  	/// <summary>
  	/// DispIds run from 0 in declaration order and fix the ids COM clients bind to, so renumbering
  	/// breaks late-bound callers that use the old ids.
  	/// </summary>
  	[DispId(0)]
  	public SupportingTokenParameters EndpointSupportingTokenParameters
  	{
  		// Getter only, so the parameters object of the inner element cannot be replaced; the
  		// result is converted to the wrapper type by cast.
  		get { return (SupportingTokenParameters) _TransportSecurityBindingElement.EndpointSupportingTokenParameters; }
  	}

  	[DispId(1)]
  	public SupportingTokenParameters OptionalEndpointSupportingTokenParameters
  	{
  		get { return (SupportingTokenParameters) _TransportSecurityBindingElement.OptionalEndpointSupportingTokenParameters; }
  	}

  	[DispId(2)]
  	public GenericIDictionary OperationSupportingTokenParameters
  	{
  		// Exposed through ClrUtils.Wrap as GenericIDictionary rather than by cast.
  		get { return ClrUtils.Wrap<GenericIDictionary>(_TransportSecurityBindingElement.OperationSupportingTokenParameters); }
  	}

  	[DispId(3)]
  	public GenericIDictionary OptionalOperationSupportingTokenParameters
  	{
  		get { return ClrUtils.Wrap<GenericIDictionary>(_TransportSecurityBindingElement.OptionalOperationSupportingTokenParameters); }
  	}

  	[DispId(4)]
  	public System.ServiceModel.Channels.SecurityHeaderLayout SecurityHeaderLayout
  	{
  		get { return _TransportSecurityBindingElement.SecurityHeaderLayout; }
  		set { _TransportSecurityBindingElement.SecurityHeaderLayout = value; }
  	}

  	[DispId(5)]
  	public MessageSecurityVersion MessageSecurityVersion
  	{
  		get { return (MessageSecurityVersion) _TransportSecurityBindingElement.MessageSecurityVersion; }
  		// The setter casts the wrapper back to System.ServiceModel.MessageSecurityVersion before
  		// assigning, and the getter casts the other way.
  		set { _TransportSecurityBindingElement.MessageSecurityVersion = (System.ServiceModel.MessageSecurityVersion) value; }
  	}

  	[DispId(6)]
  	public bool EnableUnsecuredResponse
  	{
  		get { return _TransportSecurityBindingElement.EnableUnsecuredResponse; }
  		set { _TransportSecurityBindingElement.EnableUnsecuredResponse = value; }
  	}

  	[DispId(7)]
  	public bool IncludeTimestamp
  	{
  		get { return _TransportSecurityBindingElement.IncludeTimestamp; }
  		set { _TransportSecurityBindingElement.IncludeTimestamp = value; }
  	}

  	[DispId(8)]
  	public bool AllowInsecureTransport
  	{
  		get { return _TransportSecurityBindingElement.AllowInsecureTransport; }
  		set { _TransportSecurityBindingElement.AllowInsecureTransport = value; }
  	}

  	[DispId(9)]
  	public SecurityAlgorithmSuite DefaultAlgorithmSuite
  	{
  		get { return (SecurityAlgorithmSuite) _TransportSecurityBindingElement.DefaultAlgorithmSuite; }
  		set { _TransportSecurityBindingElement.DefaultAlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite) value; }
  	}

  	[DispId(10)]
  	public bool ProtectTokens
  	{
  		get { return _TransportSecurityBindingElement.ProtectTokens; }
  		set { _TransportSecurityBindingElement.ProtectTokens = value; }
  	}

  	[DispId(11)]
  	public LocalClientSecuritySettings LocalClientSettings
  	{
  		get { return (LocalClientSecuritySettings) _TransportSecurityBindingElement.LocalClientSettings; }
  	}

  	[DispId(12)]
  	public LocalServiceSecuritySettings LocalServiceSettings
  	{
  		get { return (LocalServiceSecuritySettings) _TransportSecurityBindingElement.LocalServiceSettings; }
  	}

  	[DispId(13)]
  	public System.ServiceModel.Security.SecurityKeyEntropyMode KeyEntropyMode
  	{
  		get { return _TransportSecurityBindingElement.KeyEntropyMode; }
  		set { _TransportSecurityBindingElement.KeyEntropyMode = value; }
  	}

  	#endregion

  	#region Methods

  	/// <summary>
  	/// Since T is a runtime Type, InvokeGenericMethod calls GetProperty by name, with T as the type
  	/// argument and a single BindingContext parameter type to pick the overload; context is the
  	/// only argument.
  	/// </summary>
  	[DispId(14)]
  	public object GetProperty(Type T, BindingContext context) { return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	/// <summary>
  	/// Identical invocation to GetProperty, with the result typed as ClrObject.
  	/// </summary>
  	[DispId(15)]
  	public ClrObject GetProperty_(Type T, BindingContext context) { return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	/// <summary>
  	/// Clones the inner element and converts the clone to the BindingElement wrapper by cast.
  	/// </summary>
  	[DispId(16)]
  	public BindingElement Clone() { return (BindingElement) _TransportSecurityBindingElement.Clone(); }

  	[DispId(17)]
  	public override String ToString() { return _TransportSecurityBindingElement.ToString(); }

  	/// <summary>
  	/// TChannel becomes the generic type argument of BuildChannelFactory on the inner element,
  	/// which is reached by name through _instance.
  	/// </summary>
  	[DispId(18)]
  	public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	[DispId(19)]
  	public Boolean CanBuildChannelFactory(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<Boolean>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	[DispId(20)]
  	public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	[DispId(21)]
  	public Boolean CanBuildChannelListener(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<Boolean>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	/// <summary>
  	/// Not generic, so it forwards directly without going through _instance.
  	/// </summary>
  	[DispId(22)]
  	public void SetKeyDerivation(Boolean requireDerivedKeys) { _TransportSecurityBindingElement.SetKeyDerivation(requireDerivedKeys); }

  	/// <summary>
  	/// obj is unwrapped with ClrUtils.UnwrapObject first, so a wrapper is compared by its inner
  	/// element; GetHashCode also forwards, keeping hashing consistent with equality.
  	/// </summary>
  	[DispId(23)]
  	public override Boolean Equals(object obj) { return _TransportSecurityBindingElement.Equals(ClrUtils.UnwrapObject(obj)); }

  	[DispId(24)]
  	public Boolean Equals(ClrObject obj) { return _TransportSecurityBindingElement.Equals(ClrUtils.UnwrapObject(obj)); }

  	[DispId(25)]
  	public override Int32 GetHashCode() { return _TransportSecurityBindingElement.GetHashCode(); }

  	/// <summary>
  	/// Wraps the same inner element as the base-class wrapper; the SecurityBindingElement
  	/// constructor reverses this.
  	/// </summary>
  	[DispId(26)]
  	public SecurityBindingElement AsSecurityBindingElement() { return ClrUtils.Wrap<SecurityBindingElement>(_TransportSecurityBindingElement); }

  	[DispId(27)]
  	public IPolicyExportExtension AsIPolicyExportExtension() { return ClrUtils.Wrap<IPolicyExportExtension>(_TransportSecurityBindingElement); }

  	/// <summary>
  	/// The new modifier hides object.GetType only for calls made through this class, returning the
  	/// inner element's type; calls through an object reference still give the wrapper type.
  	/// </summary>
  	[DispId(28)]
  	public new Type GetType() { return _TransportSecurityBindingElement.GetType(); }

  	/// <summary>
  	/// Returns the wrapper class's own type, because base here is object.
  	/// </summary>
  	[DispId(29)]
  	public Type GetWrappedType() { return base.GetType(); }

  	[DispId(30)]
  	public object Unwrap() { return _TransportSecurityBindingElement; }

  	[DispId(31)]
  	public IntPtr AsPointer() { return ClrUtils.AsPointer(_TransportSecurityBindingElement); }

  	/// <summary>
  	/// Calls ClrUtils.AsClrObject on each use; _instance holds the first result for the generic
  	/// calls.
  	/// </summary>
  	[DispId(32)]
  	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TransportSecurityBindingElement); }

  	#endregion
  }
}
