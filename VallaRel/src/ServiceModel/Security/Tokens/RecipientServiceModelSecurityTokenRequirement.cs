/*
 * Wraps a WCF recipient-side token requirement so callers binding by COM dispatch id can read and
 * set its settings. Typed properties forward straight to the wrapped object and convert values
 * between WCF types and VallaRel wrapper types where a wrapper type exists. The generic
 * GetProperty and TryGetProperty cannot be called with a compile-time type argument here. They
 * therefore go by name through a ClrObject view of the wrapped object, which is built once and
 * cached. Equality, hashing and text all defer to the wrapped requirement, and the implicit
 * conversions map null to null.
 */
using System;

namespace VallaRel.ServiceModel.Security.Tokens {
  public class RecipientServiceModelSecurityTokenRequirement : IClrObject {
    /// <summary>
    /// The one wrapped requirement, assigned only in the constructors. It is not null-checked, so a
    /// wrapper over null fails on the first member that dereferences it.
    /// </summary>
    private System.ServiceModel.Security.Tokens.RecipientServiceModelSecurityTokenRequirement _RecipientServiceModelSecurityTokenRequirement;
    public RecipientServiceModelSecurityTokenRequirement(System.ServiceModel.Security.Tokens.RecipientServiceModelSecurityTokenRequirement recipientServiceModelSecurityTokenRequirement){
      _RecipientServiceModelSecurityTokenRequirement=recipientServiceModelSecurityTokenRequirement;
    }
    /// <summary>
    /// Creates a new WCF requirement with library defaults, which callers then fill in through the
    /// setters.
    /// </summary>
    public RecipientServiceModelSecurityTokenRequirement(){
      _RecipientServiceModelSecurityTokenRequirement=new System.ServiceModel.Security.Tokens.RecipientServiceModelSecurityTokenRequirement();
    }
    /// <summary>
    /// Unwraps a general ServiceModel requirement wrapper to the recipient type and chains to the
    /// storing constructor.
    /// </summary>
    public RecipientServiceModelSecurityTokenRequirement(ServiceModelSecurityTokenRequirement	servicemodelsecuritytokenrequirement):this(Common.ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.RecipientServiceModelSecurityTokenRequirement>(servicemodelsecuritytokenrequirement)){}
    /// <summary>
    /// Each conversion from a raw requirement allocates a new wrapper, so reference comparison of
    /// wrappers says nothing about the object they hold.
    /// </summary>
    public static implicit operator RecipientServiceModelSecurityTokenRequirement(System.ServiceModel.Security.Tokens.RecipientServiceModelSecurityTokenRequirement recipientServiceModelSecurityTokenRequirement){return (recipientServiceModelSecurityTokenRequirement==null)?(RecipientServiceModelSecurityTokenRequirement)null:new RecipientServiceModelSecurityTokenRequirement(recipientServiceModelSecurityTokenRequirement);}
    public static implicit operator System.ServiceModel.Security.Tokens.RecipientServiceModelSecurityTokenRequirement(RecipientServiceModelSecurityTokenRequirement recipientServiceModelSecurityTokenRequirement){return (recipientServiceModelSecurityTokenRequirement==null)?(System.ServiceModel.Security.Tokens.RecipientServiceModelSecurityTokenRequirement)null:recipientServiceModelSecurityTokenRequirement._RecipientServiceModelSecurityTokenRequirement;}
    /// <summary>
    /// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds some other
    /// type.
    /// </summary>
    public static implicit operator RecipientServiceModelSecurityTokenRequirement(ClrObject rObject){return rObject==null?(RecipientServiceModelSecurityTokenRequirement)	null:new RecipientServiceModelSecurityTokenRequirement(((System.ServiceModel.Security.Tokens.RecipientServiceModelSecurityTokenRequirement)	VallaRel.Common.ClrUtils.UnwrapObject(rObject)));}
    public static implicit operator ClrObject(RecipientServiceModelSecurityTokenRequirement recipientServiceModelSecurityTokenRequirement){return (recipientServiceModelSecurityTokenRequirement==null)?null:VallaRel.Common.ClrUtils.AsClrObject(recipientServiceModelSecurityTokenRequirement._RecipientServiceModelSecurityTokenRequirement);}
    /// <summary>
    /// Cached ClrObject view of the wrapped requirement, used only for the by-name generic calls
    /// below. It stays at its default until first needed.
    /// </summary>
    private ClrObject _Instance;
      internal ClrObject _instance{
        get{
          // Built on first access from AsClrObject and reused after that. Because the wrapped
          // field is never reassigned after construction, the cached view keeps matching it.
          if(_Instance==default(ClrObject))
            _Instance=AsClrObject();
          return _Instance;
        }
      }
    /// <summary>
    /// The DispId numbers fix each member's COM dispatch id, and callers that bind by id depend on
    /// them staying the same.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)] public Uri	ListenUri {
      get{
        return ((Uri)_RecipientServiceModelSecurityTokenRequirement.ListenUri);
      }
      set{
        _RecipientServiceModelSecurityTokenRequirement.ListenUri=(System.Uri)value;
      }
    }
    [System.Runtime.InteropServices.DispId(1)] public System.ServiceModel.AuditLogLocation	AuditLogLocation {
      get{
        return _RecipientServiceModelSecurityTokenRequirement.AuditLogLocation;
      }
      set{
        _RecipientServiceModelSecurityTokenRequirement.AuditLogLocation=value;
      }
    }
    [System.Runtime.InteropServices.DispId(2)] public Boolean	SuppressAuditFailure {
      get{
        return _RecipientServiceModelSecurityTokenRequirement.SuppressAuditFailure;
      }
      set{
        _RecipientServiceModelSecurityTokenRequirement.SuppressAuditFailure=value;
      }
    }
    [System.Runtime.InteropServices.DispId(3)] public System.ServiceModel.AuditLevel	MessageAuthenticationAuditLevel {
      get{
        return _RecipientServiceModelSecurityTokenRequirement.MessageAuthenticationAuditLevel;
      }
      set{
        _RecipientServiceModelSecurityTokenRequirement.MessageAuthenticationAuditLevel=value;
      }
    }
    /// <summary>
    /// There is no setter, so the initiator flag can only be read through this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)] public Boolean	IsInitiator {
      get{
        return ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).IsInitiator;
      }
    }
    [System.Runtime.InteropServices.DispId(5)] public SecurityAlgorithmSuite	SecurityAlgorithmSuite {
      get{
        // On read the WCF suite is converted to the VallaRel wrapper type. The setter converts
        // back before assigning, so callers see wrapper types while the requirement stores WCF
        // ones.
        return (SecurityAlgorithmSuite)((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).SecurityAlgorithmSuite;
      }
      set{
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).SecurityAlgorithmSuite=(System.ServiceModel.Security.SecurityAlgorithmSuite)value;
      }
    }
    [System.Runtime.InteropServices.DispId(6)] public VallaRel.ServiceModel.Channels.SecurityBindingElement	SecurityBindingElement {
      get{
        // Same two-way conversion: the getter gives the VallaRel binding-element wrapper and the
        // setter hands the WCF element to the requirement.
        return (VallaRel.ServiceModel.Channels.SecurityBindingElement)((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).SecurityBindingElement;
      }
      set{
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).SecurityBindingElement=(System.ServiceModel.Channels.SecurityBindingElement)value;
      }
    }
    [System.Runtime.InteropServices.DispId(7)] public EndpointAddress	IssuerAddress {
      get{
        return (EndpointAddress)((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).IssuerAddress;
      }
      set{
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).IssuerAddress=(System.ServiceModel.EndpointAddress)value;
      }
    }
    [System.Runtime.InteropServices.DispId(8)] public VallaRel.ServiceModel.Channels.Binding	IssuerBinding {
      get{
        // The issuer binding goes out as a VallaRel binding wrapper and comes back in as a WCF
        // binding.
        return (VallaRel.ServiceModel.Channels.Binding)((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).IssuerBinding;
      }
      set{
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).IssuerBinding=(System.ServiceModel.Channels.Binding)value;
      }
    }
    [System.Runtime.InteropServices.DispId(9)] public VallaRel.ServiceModel.Channels.SecurityBindingElement	SecureConversationSecurityBindingElement {
      get{
        return (VallaRel.ServiceModel.Channels.SecurityBindingElement)((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).SecureConversationSecurityBindingElement;
      }
      set{
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).SecureConversationSecurityBindingElement=(System.ServiceModel.Channels.SecurityBindingElement)value;
      }
    }
    [System.Runtime.InteropServices.DispId(10)] public VallaRel.IdentityModel.Selectors.SecurityTokenVersion	MessageSecurityVersion {
      get{
        // The token version is converted to the VallaRel selector type on read and back to the
        // IdentityModel type on write.
        return (VallaRel.IdentityModel.Selectors.SecurityTokenVersion)((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).MessageSecurityVersion;
      }
      set{
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).MessageSecurityVersion=(System.IdentityModel.Selectors.SecurityTokenVersion)value;
      }
    }
    [System.Runtime.InteropServices.DispId(11)] public String	TransportScheme {
      get{
        // The transport scheme is a plain string and passes through unchanged, as do the enums,
        // flags and sizes below.
        return ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).TransportScheme;
      }
      set{
        ((System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).TransportScheme=value;
      }
    }
    [System.Runtime.InteropServices.DispId(12)] public String	TokenType {
      get{
        // The cast targets the IdentityModel base class, where these token settings are declared.
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).TokenType;
      }
      set{
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).TokenType=value;
      }
    }
    [System.Runtime.InteropServices.DispId(13)] public Boolean	RequireCryptographicToken {
      get{
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).RequireCryptographicToken;
      }
      set{
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).RequireCryptographicToken=value;
      }
    }
    [System.Runtime.InteropServices.DispId(14)] public System.IdentityModel.Tokens.SecurityKeyUsage	KeyUsage {
      get{
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).KeyUsage;
      }
      set{
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).KeyUsage=value;
      }
    }
    [System.Runtime.InteropServices.DispId(15)] public System.IdentityModel.Tokens.SecurityKeyType	KeyType {
      get{
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).KeyType;
      }
      set{
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).KeyType=value;
      }
    }
    [System.Runtime.InteropServices.DispId(16)] public Int32	KeySize {
      get{
        // The key size is passed through as given, and any range check is left to the wrapped
        // requirement.
        return ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).KeySize;
      }
      set{
        ((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).KeySize=value;
      }
    }
    [System.Runtime.InteropServices.DispId(17)] public Collections.Generic.GenericIDictionary	Properties {
      get{
        // There is no setter. Each read wraps the requirement's Properties dictionary in a
        // generic-dictionary wrapper, so callers change entries through it, not by replacing it.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(((System.IdentityModel.Selectors.SecurityTokenRequirement)_RecipientServiceModelSecurityTokenRequirement).Properties);
      }
    }
    [System.Runtime.InteropServices.DispId(18)] public override String ToString() {
      return ((System.Object)_RecipientServiceModelSecurityTokenRequirement).ToString();
    }
    [System.Runtime.InteropServices.DispId(19)] public Object	GetProperty(Type	TValue,String	propertyName) {
      // Calls the generic GetProperty by name. The first type array supplies TValue as the generic
      // argument, and the second picks the overload taking one String. For example, TValue =
      // typeof(Int32) selects GetProperty<Int32>(String), and the value comes back typed as
      // Object.
      return 
      _instance.InvokeGenericMethod<Object>(
      "GetProperty",
      VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TValue),
      VallaRel.Common.ClrUtils.CreateTypeArray(typeof(String)),
      
      propertyName);
    }
    /// <summary>
    /// This is the same call as GetProperty, but the result is returned as a ClrObject. C# cannot
    /// overload on return type alone, so the trailing underscore keeps the two names apart.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)] public ClrObject	GetProperty_(Type	TValue,String	propertyName) {
      return 
      _instance.InvokeGenericMethod<ClrObject>(
      "GetProperty",
      VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TValue),
      VallaRel.Common.ClrUtils.CreateTypeArray(typeof(String)),
      
      propertyName);
    }
    [System.Runtime.InteropServices.DispId(21)] public Boolean	TryGetProperty(Type	TValue,String	propertyName,out Object	result) {
      // The out value is assigned before the call because C# requires every out parameter to be
      // set on every path.
      result=Common.ClrUtils.GetDefault<Object>();
      // Packs the arguments for the by-name call. Slot 1 stands for the by-ref TValue parameter
      // and starts as the unwrapped default.
      object[] vallaRelOutArgs=new object[]{propertyName,VallaRel.Common.ClrUtils.UnwrapObject(result)};
      var tryGetPropertyRetVal=
      _instance.InvokeGenericMethod<Boolean>(
      "TryGetProperty",
      VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TValue),
      VallaRel.Common.ClrUtils.CreateTypeArray(typeof(String),((System.Type)TValue).MakeByRefType()),
      vallaRelOutArgs);
      // After the call, the out value is read from slot 1 of the argument array and wrapped as an
      // Object. The Boolean result from the wrapped TryGetProperty says whether the property was
      // found.
      result=VallaRel.Common.ClrUtils.Wrap<Object>(vallaRelOutArgs[1]);
      return tryGetPropertyRetVal;
    }
    [System.Runtime.InteropServices.DispId(22)] public Boolean	TryGetProperty(Type	TValue,String	propertyName,out ClrObject	result) {
      // Works like the Object overload, but slot 1 is returned as a ClrObject, which suits callers
      // that keep working with the value through dispatch.
      result=Common.ClrUtils.GetDefault<ClrObject>();
      object[] vallaRelOutArgs=new object[]{propertyName,VallaRel.Common.ClrUtils.UnwrapObject(result)};
      var tryGetPropertyRetVal=
      _instance.InvokeGenericMethod<Boolean>(
      "TryGetProperty",
      VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)TValue),
      VallaRel.Common.ClrUtils.CreateTypeArray(typeof(String),((System.Type)TValue).MakeByRefType()),
      vallaRelOutArgs);
      result=VallaRel.Common.ClrUtils.AsClrObject(vallaRelOutArgs[1]);
      return tryGetPropertyRetVal;
    }
    [System.Runtime.InteropServices.DispId(23)] public override bool Equals(Object	obj) {
      // The argument is unwrapped first, so wrappers are compared by their underlying requirement.
      // GetHashCode forwards the same way, which keeps the two consistent.
      return ((System.Object)_RecipientServiceModelSecurityTokenRequirement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(24)] public Boolean Equals(ClrObject	obj) {
      return ((System.Object)_RecipientServiceModelSecurityTokenRequirement).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(25)] public override Int32 GetHashCode() {
      return ((System.Object)_RecipientServiceModelSecurityTokenRequirement).GetHashCode();
    }
    [System.Runtime.InteropServices.DispId(26)] public ServiceModelSecurityTokenRequirement AsServiceModelSecurityTokenRequirement() {
      // Wraps the same requirement as its ServiceModel base type, for callers that expect that
      // wrapper.
      return Common.ClrUtils.Wrap<ServiceModelSecurityTokenRequirement>(_RecipientServiceModelSecurityTokenRequirement);
    }
    [System.Runtime.InteropServices.DispId(27)] public Type GetType() {
      // Hides object.GetType and reports the runtime type of the wrapped WCF requirement.
      return (Type)((System.Object)_RecipientServiceModelSecurityTokenRequirement).GetType();
    }
    [System.Runtime.InteropServices.DispId(28)] public Type GetWrappedType() {
      // base.GetType() runs object.GetType on this instance, so it returns this wrapper's own
      // runtime type rather than the wrapped one.
      return (Type)base.GetType();
    }
    [System.Runtime.InteropServices.DispId(29)] public Object Unwrap() {
      // Returns the raw WCF requirement itself, so changes made to it show through this wrapper as
      // well.
      return _RecipientServiceModelSecurityTokenRequirement;
    }
    [System.Runtime.InteropServices.DispId(30)] public IntPtr AsPointer() {
      return Common.ClrUtils.AsPointer(_RecipientServiceModelSecurityTokenRequirement);
    }
    [System.Runtime.InteropServices.DispId(31)] public ClrObject AsClrObject() {
      return Common.ClrUtils.AsClrObject(_RecipientServiceModelSecurityTokenRequirement);
    }
  }
}
