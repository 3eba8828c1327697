/*
 * Wraps a System.ServiceModel.Channels.SymmetricSecurityBindingElement so it can be used through
 * the VallaRel wrapper types and through COM dispatch. Each property and most methods forward
 * straight to the one instance held in _SymmetricSecurityBindingElement, converting between
 * wrapper types and System.ServiceModel types as values cross over. Methods that need a generic
 * type argument known only at run time go through a lazily created ClrObject view of the same
 * instance and invoke the generic method by name. Implicit conversions let callers pass the
 * wrapper, the raw element or a ClrObject interchangeably, with null mapping to null.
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
  public class SymmetricSecurityBindingElement : IClrObject
  {
  	/// <summary>
  	/// The single wrapped instance that every property and method reads or writes, so two wrappers
  	/// built over the same element share all of its state.
  	/// </summary>
  	private System.ServiceModel.Channels.SymmetricSecurityBindingElement _SymmetricSecurityBindingElement;
  	/// <summary>
  	/// Backing field for _instance; it stays null until a generic-method call first needs it.
  	/// </summary>
  	private ClrObject _Instance;

  	#region Constructors

  	/// <summary>
  	/// Stores the given element as is; the conversions from the raw type and from ClrObject both
  	/// build their wrappers through this constructor.
  	/// </summary>
  	public SymmetricSecurityBindingElement(System.ServiceModel.Channels.SymmetricSecurityBindingElement symmetricSecurityBindingElement) { _SymmetricSecurityBindingElement = symmetricSecurityBindingElement; }

  	/// <summary>
  	/// Builds a new inner element with its default settings, so this wrapper starts with its own
  	/// fresh instance.
  	/// </summary>
  	public SymmetricSecurityBindingElement() { _SymmetricSecurityBindingElement = new System.ServiceModel.Channels.SymmetricSecurityBindingElement(); }

  	/// <summary>
  	/// Casts the wrapper token parameters to the System.ServiceModel type before handing them to
  	/// the inner constructor.
  	/// </summary>
  	public SymmetricSecurityBindingElement(SecurityTokenParameters protectionTokenParameters) { _SymmetricSecurityBindingElement = new System.ServiceModel.Channels.SymmetricSecurityBindingElement((System.ServiceModel.Security.Tokens.SecurityTokenParameters) protectionTokenParameters); }

  	/// <summary>
  	/// Extracts the inner object of the base-class wrapper as the symmetric type with
  	/// ClrUtils.UnWrap, then chains to the wrapping constructor; this reverses
  	/// AsSecurityBindingElement.
  	/// </summary>
  	public SymmetricSecurityBindingElement(SecurityBindingElement securitybindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.SymmetricSecurityBindingElement>(securitybindingelement)) { }

  	#endregion

  	#region Conversions

  	/// <summary>
  	/// Each conversion checks for null first, so a null source yields null instead of a wrapper
  	/// around nothing.
  	/// </summary>
  	public static implicit operator SymmetricSecurityBindingElement(System.ServiceModel.Channels.SymmetricSecurityBindingElement symmetricSecurityBindingElement) { return symmetricSecurityBindingElement != null ? new SymmetricSecurityBindingElement(symmetricSecurityBindingElement) : null; }
  	public static implicit operator System.ServiceModel.Channels.SymmetricSecurityBindingElement(SymmetricSecurityBindingElement symmetricSecurityBindingElement) { return symmetricSecurityBindingElement != null ? symmetricSecurityBindingElement._SymmetricSecurityBindingElement : null; }
  	/// <summary>
  	/// The ClrObject is unwrapped with ClrUtils.UnwrapObject and then cast, so a ClrObject that
  	/// holds some other type fails the cast with InvalidCastException.
  	/// </summary>
  	public static implicit operator SymmetricSecurityBindingElement(ClrObject rObject) { return rObject != null ? new SymmetricSecurityBindingElement((System.ServiceModel.Channels.SymmetricSecurityBindingElement) ClrUtils.UnwrapObject(rObject)) : null; }
  	public static implicit operator ClrObject(SymmetricSecurityBindingElement symmetricSecurityBindingElement) { return symmetricSecurityBindingElement != null ? ClrUtils.AsClrObject(symmetricSecurityBindingElement._SymmetricSecurityBindingElement) : null; }
  	#endregion

  	#region Properties
  	/// <summary>
  	/// Built from AsClrObject on first read and reused afterwards; only the generic-method members
  	/// use it, so plain property access never creates it.
  	/// </summary>
  	internal ClrObject _instance { get { return (_Instance == null) ? _Instance = AsClrObject() : _Instance; } }
  	
  	/// <summary>
  	/// DispId gives each member a fixed COM dispatch id, numbered here in declaration order from 0;
  	/// changing the numbers breaks late-bound callers that use the old ids.
  	/// </summary>
  	[DispId(0)]
  	public Boolean RequireSignatureConfirmation
  	{
  		get { return _SymmetricSecurityBindingElement.RequireSignatureConfirmation; }
  		set { _SymmetricSecurityBindingElement.RequireSignatureConfirmation = value; }
  	}

  	[DispId(1)]
  	public System.ServiceModel.Security.MessageProtectionOrder MessageProtectionOrder
  	{
  		get { return _SymmetricSecurityBindingElement.MessageProtectionOrder; }
  		set { _SymmetricSecurityBindingElement.MessageProtectionOrder = value; }
  	}

  	[DispId(2)]
  	public SecurityTokenParameters ProtectionTokenParameters
  	{
  		// The casts convert in each direction between the wrapper SecurityTokenParameters and the
  		// System.ServiceModel type, so the inner element only ever stores the unwrapped type.
  		get { return (SecurityTokenParameters) _SymmetricSecurityBindingElement.ProtectionTokenParameters; }
  		set { _SymmetricSecurityBindingElement.ProtectionTokenParameters = (System.ServiceModel.Security.Tokens.SecurityTokenParameters) value; }
  	}

  	[DispId(3)]
  	public SupportingTokenParameters EndpointSupportingTokenParameters
  	{
  		// Has no setter, so the inner element keeps its own parameters object; the value returned
  		// is converted to the wrapper type by cast.
  		get { return (SupportingTokenParameters) _SymmetricSecurityBindingElement.EndpointSupportingTokenParameters; }
  	}

  	[DispId(4)]
  	public SupportingTokenParameters OptionalEndpointSupportingTokenParameters
  	{
  		get { return (SupportingTokenParameters) _SymmetricSecurityBindingElement.OptionalEndpointSupportingTokenParameters; }
  	}

  	[DispId(5)]
  	public GenericIDictionary OperationSupportingTokenParameters
  	{
  		// Wrapped with ClrUtils.Wrap into GenericIDictionary rather than cast, unlike the
  		// single-parameter properties.
  		get { return ClrUtils.Wrap<GenericIDictionary>(_SymmetricSecurityBindingElement.OperationSupportingTokenParameters); }
  	}

  	[DispId(6)]
  	public GenericIDictionary OptionalOperationSupportingTokenParameters
  	{
  		get { return ClrUtils.Wrap<GenericIDictionary>(_SymmetricSecurityBindingElement.OptionalOperationSupportingTokenParameters); }
  	}

  	[DispId(7)]
  	public System.ServiceModel.Channels.SecurityHeaderLayout SecurityHeaderLayout
  	{
  		get { return _SymmetricSecurityBindingElement.SecurityHeaderLayout; }
  		set { _SymmetricSecurityBindingElement.SecurityHeaderLayout = value; }
  	}

  	[DispId(8)]
  	public MessageSecurityVersion MessageSecurityVersion
  	{
  		get { return (MessageSecurityVersion) _SymmetricSecurityBindingElement.MessageSecurityVersion; }
  		set { _SymmetricSecurityBindingElement.MessageSecurityVersion = (System.ServiceModel.MessageSecurityVersion) value; }
  	}

  	[DispId(9)]
  	public bool EnableUnsecuredResponse
  	{
  		get { return _SymmetricSecurityBindingElement.EnableUnsecuredResponse; }
  		set { _SymmetricSecurityBindingElement.EnableUnsecuredResponse = value; }
  	}

  	[DispId(10)]
  	public bool IncludeTimestamp
  	{
  		get { return _SymmetricSecurityBindingElement.IncludeTimestamp; }
  		set { _SymmetricSecurityBindingElement.IncludeTimestamp = value; }
  	}

  	[DispId(11)]
  	public bool AllowInsecureTransport
  	{
  		get { return _SymmetricSecurityBindingElement.AllowInsecureTransport; }
  		set { _SymmetricSecurityBindingElement.AllowInsecureTransport = value; }
  	}

  	[DispId(12)]
  	public SecurityAlgorithmSuite DefaultAlgorithmSuite
  	{
  		get { return (SecurityAlgorithmSuite) _SymmetricSecurityBindingElement.DefaultAlgorithmSuite; }
  		set { _SymmetricSecurityBindingElement.DefaultAlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite) value; }
  	}

  	[DispId(13)]
  	public bool ProtectTokens
  	{
  		get { return _SymmetricSecurityBindingElement.ProtectTokens; }
  		set { _SymmetricSecurityBindingElement.ProtectTokens = value; }
  	}

  	[DispId(14)]
  	public LocalClientSecuritySettings LocalClientSettings
  	{
  		get { return (LocalClientSecuritySettings) _SymmetricSecurityBindingElement.LocalClientSettings; }
  	}

  	[DispId(15)]
  	public LocalServiceSecuritySettings LocalServiceSettings
  	{
  		get { return (LocalServiceSecuritySettings) _SymmetricSecurityBindingElement.LocalServiceSettings; }
  	}

  	[DispId(16)]
  	public System.ServiceModel.Security.SecurityKeyEntropyMode KeyEntropyMode
  	{
  		get { return _SymmetricSecurityBindingElement.KeyEntropyMode; }
  		set { _SymmetricSecurityBindingElement.KeyEntropyMode = value; }
  	}

  	#endregion

  	#region Methods

  	[DispId(17)]
  	public void SetKeyDerivation(Boolean requireDerivedKeys) { _SymmetricSecurityBindingElement.SetKeyDerivation(requireDerivedKeys); }

  	/// <summary>
  	/// T is a runtime Type, so the call goes through _instance.InvokeGenericMethod by name, with T
  	/// as the type argument and BindingContext as the one parameter type that picks the overload;
  	/// context is the only argument.
  	/// </summary>
  	[DispId(18)]
  	public object GetProperty(Type T, BindingContext context) { return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	/// <summary>
  	/// Same invocation as GetProperty; only the declared result type differs, here ClrObject.
  	/// </summary>
  	[DispId(19)]
  	public ClrObject GetProperty_(Type T, BindingContext context) { return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	[DispId(20)]
  	public override String ToString() { return _SymmetricSecurityBindingElement.ToString(); }

  	/// <summary>
  	/// Clones the inner element and converts the clone to the BindingElement wrapper by cast.
  	/// </summary>
  	[DispId(21)]
  	public BindingElement Clone() { return (BindingElement) _SymmetricSecurityBindingElement.Clone(); }

  	/// <summary>
  	/// As with GetProperty, the channel shape TChannel arrives at run time and becomes the type
  	/// argument of the generic method named by string.
  	/// </summary>
  	[DispId(22)]
  	public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	[DispId(23)]
  	public Boolean CanBuildChannelFactory(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<Boolean>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	[DispId(24)]
  	public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	[DispId(25)]
  	public Boolean CanBuildChannelListener(Type TChannel, BindingContext context) { return _instance.InvokeGenericMethod<Boolean>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] {context}); }

  	/// <summary>
  	/// obj passes through ClrUtils.UnwrapObject first, so a wrapper or ClrObject is compared by
  	/// what it holds; GetHashCode also forwards, which keeps hashing in line with equality.
  	/// </summary>
  	[DispId(26)]
  	public override Boolean Equals(object obj) { return _SymmetricSecurityBindingElement.Equals(ClrUtils.UnwrapObject(obj)); }

  	[DispId(27)]
  	public Boolean Equals(ClrObject obj) { return _SymmetricSecurityBindingElement.Equals(ClrUtils.UnwrapObject(obj)); }

  	[DispId(28)]
  	public override Int32 GetHashCode() { return _SymmetricSecurityBindingElement.GetHashCode(); }

  	/// <summary>
  	/// Returns a base-class wrapper over the same inner element; the constructor that takes
  	/// SecurityBindingElement converts back.
  	/// </summary>
  	[DispId(29)]
  	public SecurityBindingElement AsSecurityBindingElement() { return ClrUtils.Wrap<SecurityBindingElement>(_SymmetricSecurityBindingElement); }

  	[DispId(30)]
  	public IPolicyExportExtension AsIPolicyExportExtension() { return ClrUtils.Wrap<IPolicyExportExtension>(_SymmetricSecurityBindingElement); }

  	/// <summary>
  	/// The new modifier hides object.GetType only for calls made through this class, returning the
  	/// inner element's type; a call through an object reference still returns the wrapper type.
  	/// </summary>
  	[DispId(31)]
  	public new Type GetType() { return _SymmetricSecurityBindingElement.GetType(); }

  	/// <summary>
  	/// base here is object, so this returns the wrapper class's own type, not the inner element's.
  	/// </summary>
  	[DispId(32)]
  	public Type GetWrappedType() { return base.GetType(); }

  	[DispId(33)]
  	public object Unwrap() { return _SymmetricSecurityBindingElement; }

  	[DispId(34)]
  	public IntPtr AsPointer() { return ClrUtils.AsPointer(_SymmetricSecurityBindingElement); }

  	/// <summary>
  	/// Calls ClrUtils.AsClrObject on every use; _instance keeps the first result for the generic
  	/// calls.
  	/// </summary>
  	[DispId(35)]
  	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SymmetricSecurityBindingElement); }

  	#endregion
  }
}
