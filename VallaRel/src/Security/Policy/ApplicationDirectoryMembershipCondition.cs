/*
 * Wraps a System.Security.Policy.ApplicationDirectoryMembershipCondition behind IClrObject. This
 * is the policy condition that tests evidence for its application directory. Each method forwards
 * to one stored framework instance: Check evaluates evidence, ToXml and FromXml serialize with or
 * without a PolicyLevel, and Copy returns a new condition through Wrap. Implicit conversions link
 * this class with the framework type and with ClrObject and turn null into null. Equals unwraps
 * its argument before comparing, and the As methods expose the same inner object under its
 * interface wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Policy;
using VallaRel.Common;
using VallaRel.Security.Policy;

namespace VallaRel.Security.Policy
{
  //==============================
  // ApplicationDirectoryMembershipCondition (Class in ...Policy)
  //------------------------------
  public class ApplicationDirectoryMembershipCondition : IClrObject
  {
    //--------------------
    // Declaration
    //--------------------
    #region Declaration
    private System.Security.Policy.ApplicationDirectoryMembershipCondition _ApplicationDirectoryMembershipCondition;
    #endregion

    //--------------------
    // Construct
    //--------------------
    #region Construct
    public ApplicationDirectoryMembershipCondition(System.Security.Policy.ApplicationDirectoryMembershipCondition applicationDirectoryMembershipCondition)
    {
      // Stores the argument as given, with no null check. Conversions below never call this with
      // null.
      _ApplicationDirectoryMembershipCondition = applicationDirectoryMembershipCondition;
    } // ApplicationDirectoryMembershipCondition(System.Security.Policy.ApplicationDirectoryMembershipCondition applicationDirectoryMembershipCondition)

    public ApplicationDirectoryMembershipCondition()
    {
      // The parameterless framework constructor gives a new condition that this wrapper alone
      // holds until Unwrap or a conversion shares it.
      _ApplicationDirectoryMembershipCondition = new System.Security.Policy.ApplicationDirectoryMembershipCondition();
    } // ApplicationDirectoryMembershipCondition()
    #endregion

    //--------------------
    // 可轉換的類型(Convertible types)
    //--------------------
    #region Convertible types

    public static implicit operator ApplicationDirectoryMembershipCondition(System.Security.Policy.ApplicationDirectoryMembershipCondition applicationDirectoryMembershipCondition)
    {
      // Null maps to null in both directions.
      if (applicationDirectoryMembershipCondition != null)
      {
        return new ApplicationDirectoryMembershipCondition(applicationDirectoryMembershipCondition);
      }
      else
      {
        return null;
      } // if
    } // implicit operator ApplicationDirectoryMembershipCondition(System.Security.Policy.ApplicationDirectoryMembershipCondition applicationDirectoryMembershipCondition)

    public static implicit operator System.Security.Policy.ApplicationDirectoryMembershipCondition(ApplicationDirectoryMembershipCondition applicationDirectoryMembershipCondition)
    {
      if (applicationDirectoryMembershipCondition != null)
      {
        // Returns the field itself, so FromXml calls made through this wrapper change the object
        // the caller receives.
        return applicationDirectoryMembershipCondition._ApplicationDirectoryMembershipCondition;
      }
      else
      {
        return null;
      } // if
    } // implicit operator System.Security.Policy.ApplicationDirectoryMembershipCondition(ApplicationDirectoryMembershipCondition applicationDirectoryMembershipCondition)

    public static implicit operator ApplicationDirectoryMembershipCondition(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The unwrapped object is cast to the framework type. A ClrObject holding another
        // condition type, such as an AllMembershipCondition, throws InvalidCastException here.
        return new ApplicationDirectoryMembershipCondition((System.Security.Policy.ApplicationDirectoryMembershipCondition)ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      } // if
    } // implicit operator ApplicationDirectoryMembershipCondition(ClrObject rObject)

    public static implicit operator ClrObject(ApplicationDirectoryMembershipCondition applicationDirectoryMembershipCondition)
    {
      if (applicationDirectoryMembershipCondition != null)
      {
        return applicationDirectoryMembershipCondition._ApplicationDirectoryMembershipCondition.AsClrObject();
      }
      else
      {
        return null;
      } // if
    } // implicit operator ClrObject(ApplicationDirectoryMembershipCondition applicationDirectoryMembershipCondition)
    #endregion

    //--------------------
    // Methods
    //--------------------
    #region Methods
    [DispId(0)]
    public bool Check(Evidence evidence)
    {
      // Returns the framework result unchanged. This wrapper adds no logic to the membership test.
      return _ApplicationDirectoryMembershipCondition.Check(evidence);
    } // bool Check(Evidence evidence)


    /// <summary>
    /// Copy returns the generic IMembershipCondition wrapper class, not this class. That wrapper
    /// has Check and Copy but no ToXml or FromXml.
    /// </summary>
    [DispId(1)]
    public IMembershipCondition Copy() => this._ApplicationDirectoryMembershipCondition.Copy().Wrap<IMembershipCondition>();
    
    
    /// <summary>
    /// ToXml without a level pairs with FromXml below for a round trip. The PolicyLevel overloads
    /// further down pass the level straight through.
    /// </summary>
    [DispId(2)]
    public SecurityElement ToXml() => (SecurityElement)this._ApplicationDirectoryMembershipCondition.ToXml();
    

    [DispId(3)]
    public void FromXml(SecurityElement e)
    {
      _ApplicationDirectoryMembershipCondition.FromXml(e);
    } // void FromXml(SecurityElement e)


    /// <summary>
    /// The result of the framework ToXml(level) is cast to SecurityElement before it is returned.
    /// </summary>
    [DispId(4)]
    public SecurityElement ToXml(PolicyLevel level) => (SecurityElement)this._ApplicationDirectoryMembershipCondition.ToXml(level);
    

    [DispId(5)]
    public void FromXml(SecurityElement e, PolicyLevel level)
    {
      // Calls the framework FromXml on the stored instance, so the state read from e replaces this
      // condition's state in place.
      _ApplicationDirectoryMembershipCondition.FromXml(e, level);
    } // void FromXml(SecurityElement e, PolicyLevel level)

    
    [DispId(6)]
    public override bool Equals(object o)
    {
      // The argument is unwrapped first, so a wrapper and its framework object compare at the
      // framework level.
      return _ApplicationDirectoryMembershipCondition.Equals(ClrUtils.UnwrapObject(o));
    } // bool Equals(object o)

    [DispId(7)]
    public bool Equals(ClrObject o)
    {
      return _ApplicationDirectoryMembershipCondition.Equals(ClrUtils.UnwrapObject(o));
    } // bool Equals(ClrObject o)

    [DispId(8)]
    public override int GetHashCode()
    {
      // The hash comes from the inner object, the same object that Equals compares.
      return _ApplicationDirectoryMembershipCondition.GetHashCode();
    } // int GetHashCode()

    [DispId(9)]
    public override string ToString()
    {
      return _ApplicationDirectoryMembershipCondition.ToString();
    } // string ToString()
    #endregion

    #region IClrObject
    /// <summary>
    /// Each As method passes the same inner object to Wrap with a different target type. This one
    /// gives the generic condition wrapper that Copy also returns.
    /// </summary>
    [DispId(10)]
    public IMembershipCondition AsIMembershipCondition()
    {
      return _ApplicationDirectoryMembershipCondition.Wrap<IMembershipCondition>();
    } // IMembershipCondition AsIMembershipCondition()

    [DispId(11)]
    public ISecurityEncodable AsISecurityEncodable()
    {
      return _ApplicationDirectoryMembershipCondition.Wrap<ISecurityEncodable>();
    } // ISecurityEncodable AsISecurityEncodable()

    [DispId(12)]
    public ISecurityPolicyEncodable AsISecurityPolicyEncodable()
    {
      return _ApplicationDirectoryMembershipCondition.Wrap<ISecurityPolicyEncodable>();
    } // ISecurityPolicyEncodable AsISecurityPolicyEncodable()

    /// <summary>
    /// Hides object.GetType, so the framework type is reported only when the call goes through this
    /// class's static type.
    /// </summary>
    [DispId(13)]
    public new Type GetType()
    {
      return this._ApplicationDirectoryMembershipCondition.GetType();
    } // Type GetType()

    [DispId(14)]
    public Type GetWrappedType()
    {
      // object.GetType here gives the wrapper class.
      return base.GetType();
    } // Type GetWrappedType()

    [DispId(15)]
    public object Unwrap()
    {
      // Returns the same reference that the implicit conversion to the framework type returns.
      return _ApplicationDirectoryMembershipCondition;
    } // object Unwrap()

    [DispId(16)]
    public IntPtr AsPointer()
    {
      return _ApplicationDirectoryMembershipCondition.AsPointer();
    } // IntPtr AsPointer()

    [DispId(17)]
    public ClrObject AsClrObject()
    {
      return _ApplicationDirectoryMembershipCondition.AsClrObject();
    } // ClrObject AsClrObject()
    #endregion
  } // public class ApplicationDirectoryMembershipCondition
} // namespace VallaRel.Security.Policy
