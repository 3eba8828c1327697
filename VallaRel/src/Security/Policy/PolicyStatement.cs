/*
 * Wraps one framework PolicyStatement, built either from an existing instance or from a permission
 * set with optional attributes. Properties and XML methods forward to the wrapped statement. This
 * library's PermissionSet, SecurityElement and PolicyLevel values convert to framework types where
 * they are passed, and framework results are cast back to wrappers. Implicit operators to and from
 * the framework type and ClrObject map null to null. Equality and hashing come from the wrapped
 * statement.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Policy;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{
  public class PolicyStatement : IClrObject
  {
    private System.Security.Policy.PolicyStatement _PolicyStatement;
    
    
    /// <summary>
    /// The statement is stored as given with no null check, so every member dereferences whatever
    /// was passed.
    /// </summary>
    public PolicyStatement(System.Security.Policy.PolicyStatement policyStatement)
    {
      _PolicyStatement = policyStatement;
    }
    
    public PolicyStatement(VallaRel.Security.PermissionSet permSet)
    {
      // The permission set wrapper converts to the framework PermissionSet where it is passed. The
      // framework constructor then creates the wrapped statement.
      _PolicyStatement = new System.Security.Policy.PolicyStatement((permSet));
    }
    
    public PolicyStatement(VallaRel.Security.PermissionSet permSet, System.Security.Policy.PolicyStatementAttribute attributes)
    {
      // Same as the one-argument constructor, with the attribute flags passed straight to the
      // framework.
      _PolicyStatement = new System.Security.Policy.PolicyStatement((permSet), attributes);
    }
    
    public static implicit operator VallaRel.Security.Policy.PolicyStatement(System.Security.Policy.PolicyStatement policyStatement)
    {
      if (policyStatement == null) return null;
      return new VallaRel.Security.Policy.PolicyStatement(policyStatement);
    }

    public static implicit operator System.Security.Policy.PolicyStatement(VallaRel.Security.Policy.PolicyStatement policyStatement)
    {
      if (policyStatement == null) return null;
      // The stored reference itself is returned, so the framework object and this wrapper share
      // every change.
      return policyStatement._PolicyStatement;
    }

    public static implicit operator VallaRel.Security.Policy.PolicyStatement(ClrObject rObject)
    {
      if (rObject == null) return null;
      // The cast throws InvalidCastException when the ClrObject holds something other than a
      // framework PolicyStatement.
      return new VallaRel.Security.Policy.PolicyStatement((System.Security.Policy.PolicyStatement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(VallaRel.Security.Policy.PolicyStatement policyStatement)
    {
      if (policyStatement == null) return null;
      return VallaRel.Common.ClrUtils.AsClrObject(policyStatement._PolicyStatement);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Security.PermissionSet PermissionSet
    {
      // Each read casts the framework permission set to a new wrapper.
      get { return (VallaRel.Security.PermissionSet)_PolicyStatement.PermissionSet; }
      // The setter converts the wrapper to the framework type and writes it to the wrapped
      // statement.
      set { _PolicyStatement.PermissionSet = (value); }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.Security.Policy.PolicyStatementAttribute Attributes
    {
      get { return _PolicyStatement.Attributes; }
      set { _PolicyStatement.Attributes = (value); }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public string AttributeString
    {
      // This is read-only and comes from the framework's own rendering of Attributes.
      get { return _PolicyStatement.AttributeString; }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Security.Policy.PolicyStatement Copy()
    {
      // The framework's Copy returns a separate PolicyStatement, and the cast wraps it in a new
      // wrapper. Later edits to the copy leave this statement unchanged.
      return (VallaRel.Security.Policy.PolicyStatement)_PolicyStatement.Copy();
    }

    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.Security.SecurityElement ToXml()
    {
      return (VallaRel.Security.SecurityElement)_PolicyStatement.ToXml();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public void FromXml(VallaRel.Security.SecurityElement et)
    {
      // The element wrapper converts to the framework SecurityElement where it is passed. The
      // wrapped statement is then changed in place.
      _PolicyStatement.FromXml((et));
    }

    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.Security.SecurityElement ToXml(VallaRel.Security.Policy.PolicyLevel level)
    {
      // The level wrapper converts to the framework PolicyLevel before serialization, and the
      // resulting element is cast back to a wrapper.
      return (VallaRel.Security.SecurityElement)_PolicyStatement.ToXml((level));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public void FromXml(VallaRel.Security.SecurityElement et, VallaRel.Security.Policy.PolicyLevel level)
    {
      _PolicyStatement.FromXml((et), (level));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped before comparing, so two wrappers of equal framework statements
      // compare equal.
      return _PolicyStatement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public bool Equals(ClrObject obj)
    {
      return _PolicyStatement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(10)]
    public override int GetHashCode()
    {
      // The hash comes from the wrapped statement, which matches the unwrapping Equals above.
      return _PolicyStatement.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public override string ToString()
    {
      return _PolicyStatement.ToString();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.Security.ISecurityPolicyEncodable AsISecurityPolicyEncodable()
    {
      // This and the next method give views of the same wrapped statement under its two encodable
      // interfaces.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityPolicyEncodable>(_PolicyStatement);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_PolicyStatement);
    }

    [System.Runtime.InteropServices.DispId(14)]
    public Type GetType()
    {
      // This hides object.GetType and returns the framework statement's type.
      return _PolicyStatement.GetType();
    }

    [System.Runtime.InteropServices.DispId(15)]
    public Type GetWrappedType()
    {
      // This resolves to object.GetType, so it names this wrapper class and not the wrapped type.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(16)]
    public object Unwrap()
    {
      return _PolicyStatement;
    }

    [System.Runtime.InteropServices.DispId(17)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_PolicyStatement);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_PolicyStatement);
    }
  }  
}
