/*
 * Wraps one WCF RSA token-parameters object for callers that bind through COM dispatch ids.
 * Properties and the Object overrides all forward to the single instance in the private field.
 * Implicit conversions pass values between this wrapper, the raw WCF type and ClrObject, and a
 * null input yields a null result.
 */
using System;

namespace VallaRel.ServiceModel.Security.Tokens {
  public class RsaSecurityTokenParameters : IClrObject {
    /// <summary>
    /// The single wrapped instance. No null check is made, so members that dereference it throw
    /// NullReferenceException when it is null.
    /// </summary>
    private System.ServiceModel.Security.Tokens.RsaSecurityTokenParameters _RsaSecurityTokenParameters;
    public RsaSecurityTokenParameters(System.ServiceModel.Security.Tokens.RsaSecurityTokenParameters rsaSecurityTokenParameters){
      _RsaSecurityTokenParameters=rsaSecurityTokenParameters;
    }
    /// <summary>
    /// Creates a new WCF parameters object with library defaults, held only by this wrapper at
    /// first.
    /// </summary>
    public RsaSecurityTokenParameters(){
      _RsaSecurityTokenParameters=new System.ServiceModel.Security.Tokens.RsaSecurityTokenParameters();
    }
    /// <summary>
    /// Unwraps a general token-parameters wrapper to the RSA type before chaining to the storing
    /// constructor.
    /// </summary>
    public RsaSecurityTokenParameters(SecurityTokenParameters	securitytokenparameters):this(Common.ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.RsaSecurityTokenParameters>(securitytokenparameters)){}
    /// <summary>
    /// A new wrapper is allocated on every conversion, so two conversions of one object yield
    /// different wrapper references.
    /// </summary>
    public static implicit operator RsaSecurityTokenParameters(System.ServiceModel.Security.Tokens.RsaSecurityTokenParameters rsaSecurityTokenParameters){return (rsaSecurityTokenParameters==null)?(RsaSecurityTokenParameters)null:new RsaSecurityTokenParameters(rsaSecurityTokenParameters);}
    public static implicit operator System.ServiceModel.Security.Tokens.RsaSecurityTokenParameters(RsaSecurityTokenParameters rsaSecurityTokenParameters){return (rsaSecurityTokenParameters==null)?(System.ServiceModel.Security.Tokens.RsaSecurityTokenParameters)null:rsaSecurityTokenParameters._RsaSecurityTokenParameters;}
    /// <summary>
    /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds some other
    /// type.
    /// </summary>
    public static implicit operator RsaSecurityTokenParameters(ClrObject rObject){return rObject==null?(RsaSecurityTokenParameters)	null:new RsaSecurityTokenParameters(((System.ServiceModel.Security.Tokens.RsaSecurityTokenParameters)	VallaRel.Common.ClrUtils.UnwrapObject(rObject)));}
    public static implicit operator ClrObject(RsaSecurityTokenParameters rsaSecurityTokenParameters){return (rsaSecurityTokenParameters==null)?null:VallaRel.Common.ClrUtils.AsClrObject(rsaSecurityTokenParameters._RsaSecurityTokenParameters);}
    /// <summary>
    /// The DispId values set each member's COM dispatch id, so renumbering them changes what
    /// id-bound callers reach.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)] public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode	InclusionMode {
      get{
        // The upcast reaches the setting on the base parameters class, and both accessors act on
        // the wrapped object.
        return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_RsaSecurityTokenParameters).InclusionMode;
      }
      set{
        ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_RsaSecurityTokenParameters).InclusionMode=value;
      }
    }
    [System.Runtime.InteropServices.DispId(1)] public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle	ReferenceStyle {
      get{
        return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_RsaSecurityTokenParameters).ReferenceStyle;
      }
      set{
        ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_RsaSecurityTokenParameters).ReferenceStyle=value;
      }
    }
    [System.Runtime.InteropServices.DispId(2)] public Boolean	RequireDerivedKeys {
      get{
        return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_RsaSecurityTokenParameters).RequireDerivedKeys;
      }
      set{
        ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_RsaSecurityTokenParameters).RequireDerivedKeys=value;
      }
    }
    [System.Runtime.InteropServices.DispId(3)] public SecurityTokenParameters Clone() {
      // Clones through the base class and converts the copy to the general token-parameters
      // wrapper, not to an RSA wrapper.
      return (SecurityTokenParameters)((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_RsaSecurityTokenParameters).Clone();
    }
    [System.Runtime.InteropServices.DispId(4)] public override String ToString() {
      return ((System.Object)_RsaSecurityTokenParameters).ToString();
    }
    [System.Runtime.InteropServices.DispId(5)] public override bool Equals(Object	obj) {
      // The argument is unwrapped before comparison, and GetHashCode also forwards to the wrapped
      // object, so equal wrappers hash alike.
      return ((System.Object)_RsaSecurityTokenParameters).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(6)] public Boolean Equals(ClrObject	obj) {
      return ((System.Object)_RsaSecurityTokenParameters).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(7)] public override Int32 GetHashCode() {
      return ((System.Object)_RsaSecurityTokenParameters).GetHashCode();
    }
    [System.Runtime.InteropServices.DispId(8)] public SecurityTokenParameters AsSecurityTokenParameters() {
      return Common.ClrUtils.Wrap<SecurityTokenParameters>(_RsaSecurityTokenParameters);
    }
    [System.Runtime.InteropServices.DispId(9)] public Type GetType() {
      // Hides object.GetType and returns the runtime type of the wrapped WCF object.
      return (Type)((System.Object)_RsaSecurityTokenParameters).GetType();
    }
    [System.Runtime.InteropServices.DispId(10)] public Type GetWrappedType() {
      // base.GetType() runs object.GetType on this instance, so it returns this wrapper's own
      // runtime type rather than the wrapped one.
      return (Type)base.GetType();
    }
    [System.Runtime.InteropServices.DispId(11)] public Object Unwrap() {
      return _RsaSecurityTokenParameters;
    }
    [System.Runtime.InteropServices.DispId(12)] public IntPtr AsPointer() {
      return Common.ClrUtils.AsPointer(_RsaSecurityTokenParameters);
    }
    [System.Runtime.InteropServices.DispId(13)] public ClrObject AsClrObject() {
      return Common.ClrUtils.AsClrObject(_RsaSecurityTokenParameters);
    }
  }
}
