/*
 * Wraps one WCF Kerberos token-parameters object and exposes it to callers that bind through COM
 * dispatch ids. Every property, Equals, GetHashCode and ToString forwards to the single instance
 * held in the private field, so a change made through this wrapper is seen by every holder of that
 * instance. Implicit conversions move values between the wrapper, the raw WCF type and ClrObject,
 * and map null to null in each direction.
 */
using System;

namespace VallaRel.ServiceModel.Security.Tokens {
  public class KerberosSecurityTokenParameters : IClrObject {
    /// <summary>
    /// The one wrapped instance. Nothing checks it for null, so a wrapper built from null throws
    /// NullReferenceException on the first member that dereferences it.
    /// </summary>
    private System.ServiceModel.Security.Tokens.KerberosSecurityTokenParameters _KerberosSecurityTokenParameters;
    public KerberosSecurityTokenParameters(System.ServiceModel.Security.Tokens.KerberosSecurityTokenParameters kerberosSecurityTokenParameters){
      _KerberosSecurityTokenParameters=kerberosSecurityTokenParameters;
    }
    /// <summary>
    /// Creates a fresh WCF parameters object with the library defaults, so this wrapper starts as
    /// its only holder.
    /// </summary>
    public KerberosSecurityTokenParameters(){
      _KerberosSecurityTokenParameters=new System.ServiceModel.Security.Tokens.KerberosSecurityTokenParameters();
    }
    /// <summary>
    /// Unwraps a general token-parameters wrapper to the Kerberos type and chains to the storing
    /// constructor.
    /// </summary>
    public KerberosSecurityTokenParameters(SecurityTokenParameters	securitytokenparameters):this(Common.ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.KerberosSecurityTokenParameters>(securitytokenparameters)){}
    /// <summary>
    /// Each conversion from a raw object allocates a new wrapper, so comparing two wrappers by
    /// reference does not show whether they hold the same object.
    /// </summary>
    public static implicit operator KerberosSecurityTokenParameters(System.ServiceModel.Security.Tokens.KerberosSecurityTokenParameters kerberosSecurityTokenParameters){return (kerberosSecurityTokenParameters==null)?(KerberosSecurityTokenParameters)null:new KerberosSecurityTokenParameters(kerberosSecurityTokenParameters);}
    public static implicit operator System.ServiceModel.Security.Tokens.KerberosSecurityTokenParameters(KerberosSecurityTokenParameters kerberosSecurityTokenParameters){return (kerberosSecurityTokenParameters==null)?(System.ServiceModel.Security.Tokens.KerberosSecurityTokenParameters)null:kerberosSecurityTokenParameters._KerberosSecurityTokenParameters;}
    /// <summary>
    /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds some other
    /// type.
    /// </summary>
    public static implicit operator KerberosSecurityTokenParameters(ClrObject rObject){return rObject==null?(KerberosSecurityTokenParameters)	null:new KerberosSecurityTokenParameters(((System.ServiceModel.Security.Tokens.KerberosSecurityTokenParameters)	VallaRel.Common.ClrUtils.UnwrapObject(rObject)));}
    public static implicit operator ClrObject(KerberosSecurityTokenParameters kerberosSecurityTokenParameters){return (kerberosSecurityTokenParameters==null)?null:VallaRel.Common.ClrUtils.AsClrObject(kerberosSecurityTokenParameters._KerberosSecurityTokenParameters);}
    /// <summary>
    /// The DispId numbers fix each member's COM dispatch id, and callers that bind by id depend on
    /// them staying the same.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)] public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode	InclusionMode {
      get{
        // The upcast reaches the property declared on the base parameters type, and reads and
        // writes act on the wrapped object directly.
        return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_KerberosSecurityTokenParameters).InclusionMode;
      }
      set{
        ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_KerberosSecurityTokenParameters).InclusionMode=value;
      }
    }
    [System.Runtime.InteropServices.DispId(1)] public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle	ReferenceStyle {
      get{
        return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_KerberosSecurityTokenParameters).ReferenceStyle;
      }
      set{
        ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_KerberosSecurityTokenParameters).ReferenceStyle=value;
      }
    }
    [System.Runtime.InteropServices.DispId(2)] public Boolean	RequireDerivedKeys {
      get{
        return ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_KerberosSecurityTokenParameters).RequireDerivedKeys;
      }
      set{
        ((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_KerberosSecurityTokenParameters).RequireDerivedKeys=value;
      }
    }
    [System.Runtime.InteropServices.DispId(3)] public SecurityTokenParameters Clone() {
      // Clones through the base type and converts the copy to the general token-parameters
      // wrapper, not to this Kerberos wrapper.
      return (SecurityTokenParameters)((System.ServiceModel.Security.Tokens.SecurityTokenParameters)_KerberosSecurityTokenParameters).Clone();
    }
    [System.Runtime.InteropServices.DispId(4)] public override String ToString() {
      return ((System.Object)_KerberosSecurityTokenParameters).ToString();
    }
    /// <summary>
    /// The argument is unwrapped first, so a wrapper is compared by its underlying object.
    /// GetHashCode forwards the same way, which keeps the two consistent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)] public override bool Equals(Object	obj) {
      return ((System.Object)_KerberosSecurityTokenParameters).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(6)] public Boolean Equals(ClrObject	obj) {
      return ((System.Object)_KerberosSecurityTokenParameters).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(7)] public override Int32 GetHashCode() {
      return ((System.Object)_KerberosSecurityTokenParameters).GetHashCode();
    }
    [System.Runtime.InteropServices.DispId(8)] public SecurityTokenParameters AsSecurityTokenParameters() {
      return Common.ClrUtils.Wrap<SecurityTokenParameters>(_KerberosSecurityTokenParameters);
    }
    /// <summary>
    /// Hides object.GetType and reports the runtime type of the wrapped WCF object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)] public Type GetType() {
      return (Type)((System.Object)_KerberosSecurityTokenParameters).GetType();
    }
    [System.Runtime.InteropServices.DispId(10)] public Type GetWrappedType() {
      // base.GetType() runs object.GetType on this instance, so it returns this wrapper's own
      // runtime type rather than the wrapped one.
      return (Type)base.GetType();
    }
    [System.Runtime.InteropServices.DispId(11)] public Object Unwrap() {
      return _KerberosSecurityTokenParameters;
    }
    [System.Runtime.InteropServices.DispId(12)] public IntPtr AsPointer() {
      return Common.ClrUtils.AsPointer(_KerberosSecurityTokenParameters);
    }
    [System.Runtime.InteropServices.DispId(13)] public ClrObject AsClrObject() {
      return Common.ClrUtils.AsClrObject(_KerberosSecurityTokenParameters);
    }
  }
}
