/*
 * Wraps any System.Security.Policy.IMembershipCondition in one concrete IClrObject class, so
 * different framework conditions can be handled through a single wrapper type. Unlike the
 * condition-specific wrappers, it converts implicitly only to and from ClrObject. The framework
 * object is reached through Unwrap or the internal AsObject property. Check and Copy forward to
 * the wrapped condition, and Copy wraps its result in this same class again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using VallaRel.Common;
using VallaRel.Security.Policy;

namespace VallaRel.Security.Policy
{

  //****************************************
  // IMembershipCondition (Class in ...Policy)
  //----------------------------------------
  public class IMembershipCondition : IClrObject
  {
    //================================================================================
    // 宣告(Declaration)
    //--------------------------------------------------------------------------------

    private System.Security.Policy.IMembershipCondition _IMembershipCondition;

    //================================================================================
    // 建構式(Constructor)
    //--------------------------------------------------------------------------------

    public IMembershipCondition(
      System.Security.Policy.IMembershipCondition iMembershipCondition)
    {
      // The only constructor. It accepts any implementation of the framework interface and stores
      // it without a null check.
      _IMembershipCondition = iMembershipCondition;
    } // IMembershipCondition(System.Security.Policy.IMembershipCondition iMembershipCondition)
    
    //================================================================================
    // 可轉換的類型(Convertible types)
    //--------------------------------------------------------------------------------
    public static implicit operator IMembershipCondition(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The cast is to the interface, so it succeeds for any framework condition, for example an
        // AllMembershipCondition. An object that does not implement the interface throws
        // InvalidCastException.
        return new IMembershipCondition((System.Security.Policy.IMembershipCondition)(ClrUtils.UnwrapObject(rObject)));
      }
      else
      {
        return null;
      } // if
    } // implicit operator IMembershipCondition(ClrObject rObject)

    public static implicit operator ClrObject(IMembershipCondition iMembershipCondition)
    {
      if (iMembershipCondition != null)
      {
        // Null maps to null, matching the opposite conversion above.
        return iMembershipCondition._IMembershipCondition.AsClrObject();
      }
      else
      {
        return null;
      } // if
    } // implicit operator ClrObject(IMembershipCondition iMembershipCondition)

    #region Attributes
    /// <summary>
    /// Gives code inside this assembly the raw interface reference. This is the same object Unwrap
    /// returns, typed as the interface instead of object.
    /// </summary>
    internal System.Security.Policy.IMembershipCondition AsObject { get => _IMembershipCondition; }
    #endregion
    
    #region Methods
    [DispId(0)]
    public bool Check(Evidence evidence)
    {
      // Runs the membership test of whichever concrete condition is wrapped.
      return this._IMembershipCondition.Check(evidence);
    } // bool Check(Evidence evidence)
    
    [DispId(1)]
    public IMembershipCondition Copy()
    {
      // The framework copy is wrapped again in this class. The concrete framework type stays
      // inside and can be seen through GetType.
      return _IMembershipCondition.Copy().Wrap<IMembershipCondition>();
    } // IMembershipCondition Copy()
    #endregion

    #region Methods of Object
    [DispId(2)]
    public override string ToString()
    {
      return _IMembershipCondition.ToString();
    } // string ToString()

    [DispId(3)]
    public override int GetHashCode()
    {
      return _IMembershipCondition.GetHashCode();
    } // int GetHashCode()

    [DispId(4)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so comparing with another wrapper compares the two inner
      // conditions.
      return _IMembershipCondition.Equals(ClrUtils.UnwrapObject(obj));
    } // bool Equals(object obj)

    [DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return _IMembershipCondition.Equals(ClrUtils.UnwrapObject(obj));
    } // bool Equals(ClrObject obj)
    #endregion

    #region IClrObject
    [DispId(6)]
    public ISecurityEncodable AsISecurityEncodable()
    {
      // Passes the inner condition to Wrap as ISecurityEncodable. The next method does the same
      // with ISecurityPolicyEncodable.
      return _IMembershipCondition.Wrap<ISecurityEncodable>();
    } // ISecurityEncodable AsISecurityEncodable()

    [DispId(7)]
    public ISecurityPolicyEncodable AsISecurityPolicyEncodable()
    {
      return _IMembershipCondition.Wrap<ISecurityPolicyEncodable>();
    } // ISecurityPolicyEncodable AsISecurityPolicyEncodable()

    [DispId(8)]
    public new Type GetType()
    {
      // Returns the runtime class behind the interface, such as AllMembershipCondition, never the
      // interface type itself.
      return this._IMembershipCondition.GetType();
    } // System.Type GetType()

    [DispId(9)]
    public Type GetWrappedType()
    {
      // object.GetType here gives this wrapper class.
      return base.GetType();
    } // System.Type GetWrappedType()

    [DispId(10)]
    public object Unwrap()
    {
      return _IMembershipCondition;
    } // object Unwrap()

    [DispId(11)]
    public IntPtr AsPointer()
    {
      return _IMembershipCondition.AsPointer();
    } // IntPtr AsPointer()

    [DispId(12)]
    public ClrObject AsClrObject()
    {
      return _IMembershipCondition.AsClrObject();
    } // ClrObject AsClrObject()
    #endregion
  } // public class IMembershipCondition : IClrObject
} // namespace VallaRel.Security.Policy
