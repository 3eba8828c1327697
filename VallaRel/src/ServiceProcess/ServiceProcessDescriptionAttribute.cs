/*
 * Wraps one System.ServiceProcess.ServiceProcessDescriptionAttribute for callers working through
 * IClrObject and numbered dispatch ids. It exposes the attribute's read-only Description and
 * TypeId and forwards comparison and matching to the held attribute, unwrapping any argument with
 * ClrUtils first. Implicit conversions move between the wrapper, the framework attribute and
 * ClrObject, with null mapping to null. A constructor sets the held attribute once, and nothing
 * changes it afterwards.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;

using System;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceProcess
{
   
 #region Class
 public class ServiceProcessDescriptionAttribute: IClrObject
 {
  /// <summary>
  /// This is the framework attribute every member reads from. It must be non-null for any member
  /// other than the conversions to work.
  /// </summary>
  private  System.ServiceProcess.ServiceProcessDescriptionAttribute _ServiceProcessDescriptionAttribute;
  #region Constructors
  public ServiceProcessDescriptionAttribute(System.ServiceProcess.ServiceProcessDescriptionAttribute serviceProcessDescriptionAttribute) //System.Attribute constructor
  {
   _ServiceProcessDescriptionAttribute= serviceProcessDescriptionAttribute;
  }
  /// <summary>
  /// Builds a new framework attribute from the text, which Description later returns.
  /// </summary>
  public ServiceProcessDescriptionAttribute(string description) //System.Attribute constructor
  {
   _ServiceProcessDescriptionAttribute = new System.ServiceProcess.ServiceProcessDescriptionAttribute(description);
  }
  /// <summary>
  /// The DescriptionAttribute wrapper is unwrapped to ServiceProcessDescriptionAttribute before
  /// chaining, so it is expected to hold that derived type.
  /// </summary>
  public ServiceProcessDescriptionAttribute(DescriptionAttribute  descriptionattribute): this(ClrUtils.UnWrap<System.ServiceProcess.ServiceProcessDescriptionAttribute >(descriptionattribute)) //System.ComponentModel.DescriptionAttribute constructor
  {
  }
  #endregion

  #region Operator Overloads
  public static implicit operator ServiceProcessDescriptionAttribute(System.ServiceProcess.ServiceProcessDescriptionAttribute serviceProcessDescriptionAttribute)
  {
   if(serviceProcessDescriptionAttribute!=null)
    return new ServiceProcessDescriptionAttribute(serviceProcessDescriptionAttribute);
   else return null;
  }
  
  public static implicit operator System.ServiceProcess.ServiceProcessDescriptionAttribute(ServiceProcessDescriptionAttribute serviceProcessDescriptionAttribute)
  {
  if(serviceProcessDescriptionAttribute!=null)
    return serviceProcessDescriptionAttribute._ServiceProcessDescriptionAttribute;
   else return null;
  }
  
  
  
  
  public static implicit operator ServiceProcessDescriptionAttribute(ClrObject rObject) 
  {
   // The explicit cast throws InvalidCastException when the ClrObject holds some other type; null
   // maps to null.
   if(rObject!=(ClrObject) null)
     return new ServiceProcessDescriptionAttribute (( System.ServiceProcess.ServiceProcessDescriptionAttribute) ClrUtils.UnwrapObject(rObject));
   else return null;
  }

  public static implicit operator ClrObject(ServiceProcessDescriptionAttribute  serviceProcessDescriptionAttribute)
  {
   if(serviceProcessDescriptionAttribute!=null)
    return ClrUtils.AsClrObject(serviceProcessDescriptionAttribute._ServiceProcessDescriptionAttribute);
   else return null;
  }
  #endregion


  #region Class Properties Declaration
  
  [DispId(0)]
  public string Description
  {
   get{return _ServiceProcessDescriptionAttribute.Description;}
  }
  
  
  
  [DispId(1)]
  public object TypeId
  {
   // Returns TypeId as a plain object; TypeId_ returns the same value wrapped as a ClrObject.
   get{return _ServiceProcessDescriptionAttribute.TypeId;}
  }
  
  
  [DispId(2)]
  public ClrObject TypeId_
  {
   get{return ClrUtils.AsClrObject(_ServiceProcessDescriptionAttribute.TypeId);}
  }
  #endregion

  #region Class Methods Declarations
  
  [DispId(3)]
  public override bool Equals(object obj)
  {
   // Unwraps the argument with ClrUtils.UnwrapObject, then lets the framework attribute decide
   // equality.
   return _ServiceProcessDescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
  }
  
  
  
  [DispId(4)]
  public bool Equals(ClrObject obj)
  {
   return _ServiceProcessDescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
  }
  
  
  
  [DispId(5)]
  public override int GetHashCode()
  {
   return _ServiceProcessDescriptionAttribute.GetHashCode();
  }
  
  
  
  [DispId(6)]
  public bool IsDefaultAttribute()
  {
   // Forwards to the framework attribute's own test of whether it holds its default value.
   return _ServiceProcessDescriptionAttribute.IsDefaultAttribute();
  }
  
  
  
  [DispId(7)]
  public bool Match(object obj)
  {
   // As in Equals, the argument goes through ClrUtils.UnwrapObject before the framework Match sees
   // it.
   return _ServiceProcessDescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
  }
  
  
  
  [DispId(8)]
  public bool Match(ClrObject obj)
  {
   return _ServiceProcessDescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
  }
  
  
  
  [DispId(9)]
  public override string ToString()
  {
   return _ServiceProcessDescriptionAttribute.ToString();
  }
  #endregion

  #region Wrapped Method Declarations
  [DispId(10)]
  public VallaRel.ComponentModel.DescriptionAttribute AsDescriptionAttribute()
  {
   // Passes the held attribute to ClrUtils.Wrap, giving a view of it as its DescriptionAttribute
   // base.
   return ClrUtils.Wrap<VallaRel.ComponentModel.DescriptionAttribute >(_ServiceProcessDescriptionAttribute);
  }
  [DispId(11)]
  public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
  {
   return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute >(_ServiceProcessDescriptionAttribute);
  }
  #endregion


  #region ClrObject Methods Implementation
  /// <summary>
  /// new hides object.GetType for calls made through this class's type, which then get the
  /// framework attribute type; GetWrappedType returns this wrapper's own type.
  /// </summary>
  [DispId(12)]
  new
  public Type GetType()
  {
   return _ServiceProcessDescriptionAttribute.GetType();
  }
  [DispId(13)]
  public Type GetWrappedType()
  {
   return base.GetType();
  }
  [DispId(14)]
  public object Unwrap()
  {
   return _ServiceProcessDescriptionAttribute;
  }
  [DispId(15)]
  public IntPtr AsPointer()
  {
   return ClrUtils.AsPointer(_ServiceProcessDescriptionAttribute);
  }
  [DispId(16)]
  public ClrObject AsClrObject()
  {
   return ClrUtils.AsClrObject(_ServiceProcessDescriptionAttribute);
  }
  #endregion
 }
 #endregion
 
}
