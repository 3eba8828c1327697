/*
 * Lets dispatch clients hold and inspect a native SecurityCriticalAttribute and move it between
 * three forms: the native attribute, this wrapper and the generic ClrObject. Constructors either
 * store a given native instance or build a new one, and the implicit operators convert in each
 * direction with null mapped to null. Most members dereference the stored field, so a wrapper
 * built around null fails only when one of them is first called.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace VallaRel.Security {
  /// <summary>
  /// Wraps a System.Security.SecurityCriticalAttribute instance for inspection. Wrapping it does
  /// not apply the attribute to anything.
  /// </summary>
  public class SecurityCriticalAttribute : IClrObject {
    /// <summary>
    /// The one native instance behind this wrapper. Constructors set it, and nothing in this class
    /// replaces it afterwards.
    /// </summary>
    private System.Security.SecurityCriticalAttribute _SecurityCriticalAttribute;
    /// <summary>
    /// Stores the argument as is, null included. The conversion operators check for null first and
    /// never pass it here.
    /// </summary>
    public SecurityCriticalAttribute(System.Security.SecurityCriticalAttribute securityCriticalAttribute) {
      _SecurityCriticalAttribute = securityCriticalAttribute;
    }
    
    /// <summary>
    /// Builds a fresh native attribute, so no other wrapper shares this instance unless it is later
    /// converted out.
    /// </summary>
    public SecurityCriticalAttribute() {
      _SecurityCriticalAttribute = new System.Security.SecurityCriticalAttribute();
    }
    
    /// <summary>
    /// The scope is passed to the native attribute's scope constructor.
    /// </summary>
    public SecurityCriticalAttribute(System.Security.SecurityCriticalScope scope) {
      _SecurityCriticalAttribute = new System.Security.SecurityCriticalAttribute(scope);
    }
    
    /// <summary>
    /// Unwraps the Attribute wrapper. It must really hold a SecurityCriticalAttribute, or the
    /// unwrap fails.
    /// </summary>
    public SecurityCriticalAttribute(Attribute attribute)
    : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.SecurityCriticalAttribute>(attribute)) {
    }
    
    /// <summary>
    /// Each non-null conversion creates a new wrapper object. Two conversions of one native
    /// attribute therefore yield distinct wrappers, and reference comparison of wrappers cannot
    /// tell whether they share an instance.
    /// </summary>
    public static implicit operator SecurityCriticalAttribute(System.Security.SecurityCriticalAttribute securityCriticalAttribute) {
      if (securityCriticalAttribute != null) {
        return new SecurityCriticalAttribute(securityCriticalAttribute);
      }
      return null;
    }
    
    /// <summary>
    /// Returns the stored field, which can be null when the wrapper was built around null.
    /// </summary>
    public static implicit operator System.Security.SecurityCriticalAttribute(SecurityCriticalAttribute securityCriticalAttribute) {
      if (securityCriticalAttribute != null) {
        return securityCriticalAttribute._SecurityCriticalAttribute;
      }
      return null;
    }
    
    /// <summary>
    /// Throws InvalidCastException when the ClrObject holds another type.
    /// </summary>
    public static implicit operator SecurityCriticalAttribute(ClrObject rObject) {
      if ((rObject != null)) {
        return new SecurityCriticalAttribute((System.Security.SecurityCriticalAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    
    /// <summary>
    /// Converts the native instance, not the wrapper, so the ClrObject never holds this wrapper
    /// itself.
    /// </summary>
    public static implicit operator ClrObject(SecurityCriticalAttribute securityCriticalAttribute) {
      if (securityCriticalAttribute != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(securityCriticalAttribute._SecurityCriticalAttribute);
      }
      return null;
    }
    
    /// <summary>
    /// TypeId comes back raw. TypeId_ returns the same value in ClrObject form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public object TypeId {
      get {
        return _SecurityCriticalAttribute.TypeId;
      }
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public ClrObject TypeId_ {
      get {
        return VallaRel.Common.ClrUtils.AsClrObject(_SecurityCriticalAttribute.TypeId);
      }
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public override bool Equals(Object obj) {
      // Unwraps the argument first, so passing a wrapper compares the native attributes it holds.
      return _SecurityCriticalAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public bool Equals(ClrObject obj) {
      // Has its own dispatch id for clients that pass the generic wrapped form.
      return _SecurityCriticalAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public override int GetHashCode() {
      // Takes the hash from the native attribute, matching Equals, which also compares native
      // values.
      return _SecurityCriticalAttribute.GetHashCode();
    }
    
    /// <summary>
    /// The argument is unwrapped first, so matching compares native attributes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public bool Match(object obj) {
      return _SecurityCriticalAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public bool Match(ClrObject obj) {
      // Does the same as Match(object), for clients that pass the ClrObject form.
      return _SecurityCriticalAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public bool IsDefaultAttribute() {
      return _SecurityCriticalAttribute.IsDefaultAttribute();
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public override string ToString() {
      return _SecurityCriticalAttribute.ToString();
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public Attribute AsAttribute() {
      // Returns the same native instance wrapped under its Attribute type. It does not copy it.
      return VallaRel.Common.ClrUtils.Wrap<Attribute>(_SecurityCriticalAttribute);
    }
    
    /// <summary>
    /// Returns the same instance wrapped as the COM-visible _Attribute interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Runtime.InteropServices._Attribute AsIAttribute() {
      return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SecurityCriticalAttribute);
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public new Type GetType() {
      // Hides object.GetType and reports the native type. It throws on a null field, while
      // GetWrappedType still reports the wrapper's own type through base.GetType.
      return (Type)_SecurityCriticalAttribute.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public Type GetWrappedType() {
      return (Type)base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap() {
      // Hands back the stored native instance, or null if the wrapper was built around null.
      return _SecurityCriticalAttribute;
    }
    
    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_SecurityCriticalAttribute);
    }
    
    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject AsClrObject() {
      // Gives the same result as the ClrObject conversion operator, but reachable through a
      // dispatch id.
      return VallaRel.Common.ClrUtils.AsClrObject(_SecurityCriticalAttribute);
    }
  }
}
