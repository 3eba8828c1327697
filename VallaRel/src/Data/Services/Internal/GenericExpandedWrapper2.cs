/*
 * Wraps a two-argument ExpandedWrapper object behind IClrObject. One path validates and wraps an
 * existing object, and the other closes ExpandedWrapper<,> over two given types and creates an
 * instance. Both leave the handle in _instance and the type arguments in _t1 and _t2, and all
 * later member access is forwarded to _instance by name.
 */
using VallaRel.Common;
using System;
using System.Data.Services.Internal;
using System.Runtime.InteropServices;
namespace VallaRel.Data.Services.Internal
{
public class GenericExpandedWrapper2 : IClrObject
{
private ClrObject @_instance;
/// <summary>
/// _t1 is type argument 0, the expanded element's type, and _t2 is argument 1, the type of the
/// single projected property.
/// </summary>
private Type @_t1;
private Type @_t2;
  /// <summary>
  /// Null and non-generic objects are rejected before the arity check, each with its own message
  /// that uses paramName.
  /// </summary>
  internal GenericExpandedWrapper2(object @genericObject, string @paramName)
  {
    if (@genericObject == null)
      throw (new System.ArgumentNullException(@paramName));
    Type iType = @genericObject.GetType();
    if (!iType.IsGenericType) throw (new System.ApplicationException(@paramName + " is not a generic type"));
    // Only the two-slot open type passes, and the two index reads below rely on that.
    if (!ClrUtils.ValidateGenericType(iType, typeof(ExpandedWrapper<
            ,
>))) {
      throw (new System.ApplicationException(@paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,>'"));
    }
    _instance = ClrUtils.AsClrObject(@genericObject);
// Example: an ExpandedWrapper<string, int> yields T1 = string and T2 = int.
@_t1 = (Type)iType.GetGenericArguments()[0];
@_t2 = (Type)iType.GetGenericArguments()[1];
  }
  public GenericExpandedWrapper2(object @genericObject) : this(ClrUtils.UnwrapObject(@genericObject), "genericObject") { }
  public GenericExpandedWrapper2(GenericExpandedWrapper @expandedwrapper) : this(ClrUtils.UnwrapObject(@expandedwrapper), "expandedwrapper") { }
  /// <summary>
  /// Both types must be non-null and satisfy ExpandedWrapper's constraints, or MakeGenericType
  /// throws in CreateGenericExpandedWrapper2.
  /// </summary>
  public GenericExpandedWrapper2(Type @t1, Type @t2) {
    CreateGenericExpandedWrapper2(@t1, @t2, new object[]{  });
  }
  /// <summary>
  /// A null ClrObject converts to a null wrapper with no check. A non-null one must pass the
  /// two-argument validation or the conversion throws.
  /// </summary>
  public static implicit operator GenericExpandedWrapper2(ClrObject @rObject)
  {
    if (@rObject != null) 
      return new GenericExpandedWrapper2(ClrUtils.UnwrapObject(@rObject), "CorObject");
    return null;
  }
  public static implicit operator ClrObject(GenericExpandedWrapper2 @genericObj)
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
  /// <summary>
  /// Two type arguments leave one projected property, so ProjectedProperty0 and ProjectedProperty0_
  /// are two views of the same stored value.
  /// </summary>
  [DispId(2)]
public object ProjectedProperty0
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty0");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty0", value);
  }
}
  [DispId(3)]
public VallaRel.ClrObject ProjectedProperty0_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty0");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty0", value);
  }
}
  [DispId(4)]
public string Description
{
  get {
    return _instance.GetPropertyValue<string>("Description");
  }
  set {
    _instance.SetPropertyValue("Description", (object)value);
  }
}
  [DispId(5)]
public object ExpandedElement
{
  get {
    return _instance.GetPropertyValue<object>("ExpandedElement");
  }
  set {
    _instance.SetPropertyValue("ExpandedElement", value);
  }
}
  [DispId(6)]
public VallaRel.ClrObject ExpandedElement_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ExpandedElement");
  }
  set {
    _instance.SetPropertyValue("ExpandedElement", value);
  }
}
private void CreateGenericExpandedWrapper2(Type @t1, Type @t2, params object[] args)
{
  Type iType = typeof(ExpandedWrapper<
        ,
>).MakeGenericType((Type)@t1, (Type)@t2);
  // The only caller passes an empty array, so the parameterless branch runs. That branch needs a
  // public parameterless constructor on the closed type.
  if (args.Length != 0)
    @_instance = new ClrObject(System.Activator.CreateInstance(iType, args));
  else
    @_instance = new ClrObject(System.Activator.CreateInstance(iType));
@_t1 = @t1;
@_t2 = @t2;
}
  /// <summary>
  /// The string parameter type is given explicitly so the call resolves by signature on the wrapped
  /// object.
  /// </summary>
  [DispId(7)]
public object GetExpandedPropertyValue(string @name)
{
  return (object)_instance.InvokeMethod<object>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(string)), @name);
}
  [DispId(8)]
public VallaRel.ClrObject GetExpandedPropertyValue_(string @name)
{
  return (VallaRel.ClrObject)_instance.InvokeMethod<VallaRel.ClrObject>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(string)), @name);
}
        [DispId(9)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
}
        [DispId(10)]
        public override bool Equals(object @obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), @obj);
}
  /// <summary>
  /// Takes a ClrObject but resolves the wrapped Equals(object), the same target as the override
  /// above.
  /// </summary>
  [DispId(11)]
public bool Equals(ClrObject @obj)
{
  return (bool)_instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), @obj);
}
        [DispId(12)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
}
  /// <summary>
  /// Hides Object.GetType rather than overriding it, and returns what _instance reports.
  /// GetWrappedType below gives the wrapper's own type.
  /// </summary>
  [DispId(13)]
public VallaRel.Type GetType()
{
  return (System.Type)_instance.GetType();
}
  [DispId(14)]
public VallaRel.Data.Services.Internal.GenericExpandedWrapper AsGenericExpandedWrapper()
{
  return (VallaRel.Data.Services.Internal.GenericExpandedWrapper)ClrUtils.Wrap<VallaRel.Data.Services.Internal.GenericExpandedWrapper>(_instance);
}
  /// <summary>
  /// Wraps Unwrap's result, whereas AsGenericExpandedWrapper wraps the _instance handle.
  /// </summary>
  [DispId(15)]
public System.Data.Services.IExpandedResult AsIExpandedResult()
{
  return (System.Data.Services.IExpandedResult)ClrUtils.Wrap<System.Data.Services.IExpandedResult>(this.Unwrap());
}
  [DispId(16)]
public Type GetWrappedType()
{
  return (Type)base.GetType();
}
  [DispId(17)]
public object Unwrap()
{
  return (object)_instance.Unwrap();
}
  [DispId(18)]
public IntPtr AsPointer()
{
  return (IntPtr)_instance.AsPointer();
}
  [DispId(19)]
public VallaRel.ClrObject AsClrObject()
{
  return (VallaRel.ClrObject)_instance.AsClrObject();
}
}
}
