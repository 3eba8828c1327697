/*
 * Wraps a three-argument ExpandedWrapper object behind IClrObject. An existing object is checked
 * for the ExpandedWrapper<,,> shape and then wrapped, while the Type constructor closes
 * ExpandedWrapper<,,> over three types and creates a fresh instance. Either way, _instance and _t1
 * to _t3 are set once, and every property and method after that forwards to _instance by member
 * name.
 */
using VallaRel.Common;
using System;
using System.Data.Services.Internal;
using System.Runtime.InteropServices;
namespace VallaRel.Data.Services.Internal
{
public class GenericExpandedWrapper3 : IClrObject
{
private ClrObject @_instance;
/// <summary>
/// Type arguments in order: _t1 is the expanded element's type, and _t2 and _t3 belong to
/// ProjectedProperty0 and ProjectedProperty1.
/// </summary>
private Type @_t1;
private Type @_t2;
private Type @_t3;
  /// <summary>
  /// Check order matters: null, then non-generic, then arity, so each failure gets the most
  /// specific message and GetType never sees null.
  /// </summary>
  internal GenericExpandedWrapper3(object @genericObject, string @paramName)
  {
    if (@genericObject == null)
      throw (new System.ArgumentNullException(@paramName));
    Type iType = @genericObject.GetType();
    if (!iType.IsGenericType) throw (new System.ApplicationException(@paramName + " is not a generic type"));
    // Two- or thirteen-argument wrappers fail here. Only three slots pass, which the reads of
    // indices 0 to 2 rely on.
    if (!ClrUtils.ValidateGenericType(iType, typeof(ExpandedWrapper<
            ,
            ,
>))) {
      throw (new System.ApplicationException(@paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,>'"));
    }
    _instance = ClrUtils.AsClrObject(@genericObject);
// Example: ExpandedWrapper<string, int, bool> gives T1 = string, T2 = int and T3 = bool.
@_t1 = (Type)iType.GetGenericArguments()[0];
@_t2 = (Type)iType.GetGenericArguments()[1];
@_t3 = (Type)iType.GetGenericArguments()[2];
  }
  /// <summary>
  /// Validates whatever ClrUtils.UnwrapObject returns for the argument, not the argument itself.
  /// </summary>
  public GenericExpandedWrapper3(object @genericObject) : this(ClrUtils.UnwrapObject(@genericObject), "genericObject") { }
  public GenericExpandedWrapper3(GenericExpandedWrapper @expandedwrapper) : this(ClrUtils.UnwrapObject(@expandedwrapper), "expandedwrapper") { }
  /// <summary>
  /// Creates a new wrapped instance through the parameterless Activator branch, because the
  /// argument array is empty.
  /// </summary>
  public GenericExpandedWrapper3(Type @t1, Type @t2, Type @t3) {
    CreateGenericExpandedWrapper3(@t1, @t2, @t3, new object[]{  });
  }
  /// <summary>
  /// Converts a ClrObject only after the three-argument validation; null maps to null without any
  /// check.
  /// </summary>
  public static implicit operator GenericExpandedWrapper3(ClrObject @rObject)
  {
    if (@rObject != null) 
      return new GenericExpandedWrapper3(ClrUtils.UnwrapObject(@rObject), "CorObject");
    return null;
  }
  public static implicit operator ClrObject(GenericExpandedWrapper3 @genericObj)
  {
    if (@genericObj != null)
      return @genericObj.@_instance;
    return null;
  }
  [DispId(0)]
public System.Type T1
{
  get {
    return ((System.Type)@_t1);
  }
}
  [DispId(1)]
public System.Type T2
{
  get {
    return ((System.Type)@_t2);
  }
}
  [DispId(2)]
public System.Type T3
{
  get {
    return ((System.Type)@_t3);
  }
}
  /// <summary>
  /// Three type arguments leave two projected properties, 0 and 1. Each has an object accessor and
  /// a ClrObject accessor over the same named property.
  /// </summary>
  [DispId(3)]
public object ProjectedProperty0
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty0");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty0", value);
  }
}
  [DispId(4)]
public VallaRel.ClrObject ProjectedProperty0_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty0");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty0", value);
  }
}
  [DispId(5)]
public object ProjectedProperty1
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty1");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty1", value);
  }
}
  [DispId(6)]
public VallaRel.ClrObject ProjectedProperty1_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty1");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty1", value);
  }
}
  [DispId(7)]
public string Description
{
  get {
    return _instance.GetPropertyValue<string>("Description");
  }
  set {
    _instance.SetPropertyValue("Description", (object)value);
  }
}
  [DispId(8)]
public object ExpandedElement
{
  get {
    return _instance.GetPropertyValue<object>("ExpandedElement");
  }
  set {
    _instance.SetPropertyValue("ExpandedElement", value);
  }
}
  [DispId(9)]
public VallaRel.ClrObject ExpandedElement_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ExpandedElement");
  }
  set {
    _instance.SetPropertyValue("ExpandedElement", value);
  }
}
/// <summary>
/// MakeGenericType throws if any type is null or breaks a constraint, before _instance or the
/// cached types are set.
/// </summary>
private void CreateGenericExpandedWrapper3(Type @t1, Type @t2, Type @t3, params object[] args)
{
  Type iType = typeof(ExpandedWrapper<
        ,
        ,
>).MakeGenericType((Type)@t1, (Type)@t2, (Type)@t3);
  // With args the matching constructor is chosen; without them Activator needs a public
  // parameterless constructor on the closed type.
  if (args.Length != 0)
    @_instance = new ClrObject(System.Activator.CreateInstance(iType, args));
  else
    @_instance = new ClrObject(System.Activator.CreateInstance(iType));
// Stored from the inputs; they equal the created instance's type arguments because iType was built
// from them in this order.
@_t1 = @t1;
@_t2 = @t2;
@_t3 = @t3;
}
  /// <summary>
  /// The explicit string parameter type selects the wrapped method by signature.
  /// </summary>
  [DispId(10)]
public object GetExpandedPropertyValue(string @name)
{
  return (object)_instance.InvokeMethod<object>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(string)), @name);
}
  [DispId(11)]
public VallaRel.ClrObject GetExpandedPropertyValue_(string @name)
{
  return (VallaRel.ClrObject)_instance.InvokeMethod<VallaRel.ClrObject>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(string)), @name);
}
        [DispId(12)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
}
        [DispId(13)]
        public override bool Equals(object @obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), @obj);
}
  /// <summary>
  /// The ClrObject overload still targets the wrapped Equals(object), as the override above does.
  /// </summary>
  [DispId(14)]
public bool Equals(ClrObject @obj)
{
  return (bool)_instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), @obj);
}
        [DispId(15)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
}
  /// <summary>
  /// Hides Object.GetType for calls through this class and returns what _instance reports, while
  /// GetWrappedType returns the wrapper's own type.
  /// </summary>
  [DispId(16)]
public VallaRel.Type GetType()
{
  return (System.Type)_instance.GetType();
}
  [DispId(17)]
public VallaRel.Data.Services.Internal.GenericExpandedWrapper AsGenericExpandedWrapper()
{
  return (VallaRel.Data.Services.Internal.GenericExpandedWrapper)ClrUtils.Wrap<VallaRel.Data.Services.Internal.GenericExpandedWrapper>(_instance);
}
  /// <summary>
  /// Wraps the result of Unwrap rather than the _instance handle that AsGenericExpandedWrapper
  /// uses.
  /// </summary>
  [DispId(18)]
public System.Data.Services.IExpandedResult AsIExpandedResult()
{
  return (System.Data.Services.IExpandedResult)ClrUtils.Wrap<System.Data.Services.IExpandedResult>(this.Unwrap());
}
  [DispId(19)]
public Type GetWrappedType()
{
  return (Type)base.GetType();
}
  [DispId(20)]
public object Unwrap()
{
  return (object)_instance.Unwrap();
}
  [DispId(21)]
public IntPtr AsPointer()
{
  return (IntPtr)_instance.AsPointer();
}
  [DispId(22)]
public VallaRel.ClrObject AsClrObject()
{
  return (VallaRel.ClrObject)_instance.AsClrObject();
}
}
}
