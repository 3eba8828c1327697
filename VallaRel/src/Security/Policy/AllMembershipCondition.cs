/*
 * Wraps a System.Security.Policy.AllMembershipCondition as an IClrObject, and every member
 * forwards to the one framework instance held in the private field. Objects come in through a
 * constructor or an implicit conversion from the framework type or from ClrObject. They go out
 * through the reverse conversions or Unwrap. Framework results such as Copy are passed to Wrap
 * before they are returned. Arguments to Equals are unwrapped first, so both sides of the
 * comparison are framework objects. DispId attributes give each member a fixed dispatch number.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using VallaRel.Common;
using VallaRel.Security.Policy;

namespace VallaRel.Security.Policy
{

  //****************************************
  // AllMembershipCondition (Class in ...Policy)
  //----------------------------------------
  public class AllMembershipCondition : IClrObject
  {
    //================================================================================
    // 宣告(Declaration)
    //--------------------------------------------------------------------------------

    private System.Security.Policy.AllMembershipCondition _AllMembershipCondition;

    //================================================================================
    // 建構式(Constructor)
    //--------------------------------------------------------------------------------

    public AllMembershipCondition(System.Security.Policy.AllMembershipCondition allMembershipCondition)
    {
      // Stores the argument as given, with no null check. The implicit conversions below return
      // null for a null input instead of calling this constructor with one.
      _AllMembershipCondition = allMembershipCondition;
    } // AllMembershipCondition(System.Security.Policy.AllMembershipCondition allMembershipCondition)

    public AllMembershipCondition()
    {
      // Creates a new framework condition, so no other code refers to it until Unwrap or a
      // conversion hands it out.
      _AllMembershipCondition = new System.Security.Policy.AllMembershipCondition();
    } // AllMembershipCondition()

    //================================================================================
    // 可轉換的類型(Convertible types)
    //--------------------------------------------------------------------------------

    public static implicit operator AllMembershipCondition(System.Security.Policy.AllMembershipCondition allMembershipCondition)
    {
      // Null maps to null in both directions, so a missing value never becomes a wrapper around a
      // null field.
      if (allMembershipCondition != null)
      {
        return new AllMembershipCondition(allMembershipCondition);
      }
      else
      {
        return null;
      } // if
    } // implicit operator AllMembershipCondition(System.Security.Policy.AllMembershipCondition allMembershipCondition)

    public static implicit operator System.Security.Policy.AllMembershipCondition(AllMembershipCondition allMembershipCondition)
    {
      if (allMembershipCondition != null)
      {
        // Returns the stored field itself, not a copy, so a change made through either reference,
        // such as FromXml, is seen through the other.
        return allMembershipCondition._AllMembershipCondition;
      }
      else
      {
        return null;
      } // if
    } // implicit operator System.Security.Policy.AllMembershipCondition(AllMembershipCondition allMembershipCondition)

    public static implicit operator AllMembershipCondition(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The unwrapped object is cast to the framework type. A ClrObject that holds any other
        // kind of object makes this cast throw InvalidCastException.
        return new AllMembershipCondition((System.Security.Policy.AllMembershipCondition)(ClrUtils.UnwrapObject(rObject)));
      }
      else
      {
        return null;
      } // if
    } // implicit operator AllMembershipCondition(ClrObject rObject)

    public static implicit operator ClrObject(AllMembershipCondition allMembershipCondition)
    {
      if (allMembershipCondition != null)
      {
        return allMembershipCondition._AllMembershipCondition.AsClrObject();
      }
      else
      {
        return null;
      } // if
    } // implicit operator ClrObject(AllMembershipCondition allMembershipCondition)
    /// <summary>
    /// ToXml and FromXml each come in two overloads, with and without a PolicyLevel, and each
    /// overload forwards to the framework overload of the same shape.
    /// </summary>
    [DispId(0)]
    public SecurityElement ToXml(PolicyLevel level) => (SecurityElement)_AllMembershipCondition.ToXml(level);


    [DispId(1)]
    public void FromXml(SecurityElement e, PolicyLevel level)
    {
      _AllMembershipCondition.FromXml(e, level);
    } // void FromXml(SecurityElement e, PolicyLevel level)
    
    [DispId(2)]
    public bool Check(Evidence evidence)
    {
      return _AllMembershipCondition.Check(evidence);
    } // bool Check(Evidence evidence)


    /// <summary>
    /// The framework copy goes to Wrap as the generic IMembershipCondition wrapper class, so the
    /// result is not this class and lacks its ToXml and FromXml members.
    /// </summary>
    [DispId(3)]
    public IMembershipCondition Copy() => _AllMembershipCondition.Copy().Wrap<IMembershipCondition>();


    [DispId(4)]
    public override string ToString()
    {
      return _AllMembershipCondition.ToString();
    } // string ToString()

    [DispId(5)]
    public SecurityElement ToXml() => (SecurityElement)_AllMembershipCondition.ToXml();


    [DispId(6)]
    public void FromXml(SecurityElement e)
    {
      _AllMembershipCondition.FromXml(e);
    } // void FromXml(SecurityElement e)
    
    /// <summary>
    /// The argument is unwrapped first, so passing another wrapper compares its inner object rather
    /// than the wrapper. The ClrObject overload below does the same.
    /// </summary>
    [DispId(7)]
    public override bool Equals(object o)
    {
      return _AllMembershipCondition.Equals(ClrUtils.UnwrapObject(o));
    } // bool Equals(object o)

    [DispId(8)]
    public bool Equals(ClrObject o)
    {
      return _AllMembershipCondition.Equals(ClrUtils.UnwrapObject(o));
    } // bool Equals(ClrObject o)

    [DispId(9)]
    public override int GetHashCode()
    {
      return _AllMembershipCondition.GetHashCode();
    } // int GetHashCode()

    /// <summary>
    /// These As methods each pass the same inner object to Wrap, with a different target type per
    /// method.
    /// </summary>
    [DispId(10)]
    public IMembershipCondition AsIMembershipCondition()
    {
      return this._AllMembershipCondition.Wrap<IMembershipCondition>();
    } // IMembershipCondition AsIMembershipCondition()

    [DispId(11)]
    public ISecurityEncodable AsISecurityEncodable()
    {
      return this._AllMembershipCondition.Wrap<ISecurityEncodable>();
    } // ISecurityEncodable AsISecurityEncodable()

    [DispId(12)]
    public ISecurityPolicyEncodable AsISecurityPolicyEncodable()
    {
      return this._AllMembershipCondition.Wrap<ISecurityPolicyEncodable>();
    } // ISecurityPolicyEncodable AsISecurityPolicyEncodable()
    
    /// <summary>
    /// Hides object.GetType with new, so the wrapped framework type is reported only when the call
    /// is made through this class's static type. Through an object reference, the wrapper type is
    /// still returned.
    /// </summary>
    [DispId(13)]
    public new Type GetType()
    {
      return this._AllMembershipCondition.GetType();
    } // System.Type GetType()

    /// <summary>
    /// base.GetType() is object.GetType, which gives this wrapper class, the reverse of what
    /// GetType above returns.
    /// </summary>
    [DispId(14)]
    public Type GetWrappedType()
    {
      return base.GetType();
    } // System.Type GetWrappedType()

    /// <summary>
    /// Returns the same reference that the implicit conversion to the framework type returns.
    /// </summary>
    [DispId(15)]
    public object Unwrap()
    {
      return _AllMembershipCondition;
    } // object Unwrap()

    [DispId(16)]
    public IntPtr AsPointer()
    {
      return _AllMembershipCondition.AsPointer();
    } // IntPtr AsPointer()

    [DispId(17)]
    public ClrObject AsClrObject()
    {
      return _AllMembershipCondition.AsClrObject();
    } // ClrObject AsClrObject()
  } // public class AllMembershipCondition : IClrObject
} // namespace VallaRel.Security.Policy
