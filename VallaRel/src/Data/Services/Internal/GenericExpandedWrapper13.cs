/*
 * Wraps a System.Data.Services.Internal.ExpandedWrapper object that has thirteen type arguments
 * behind IClrObject, so callers can read its type arguments and reach its members by name. An
 * instance comes from one of two paths. The internal constructor checks an existing object against
 * the open thirteen-argument ExpandedWrapper type, and CreateGenericExpandedWrapper13 closes that
 * type over thirteen given Type values and creates a new instance. Both paths fill the ClrObject
 * handle in _instance and cache the type arguments, and every later property or method call is
 * forwarded through _instance by member name.
 */
using VallaRel.Common;
using System;
using System.Data.Services.Internal;
using System.Runtime.InteropServices;
namespace VallaRel.Data.Services.Internal
{
public class GenericExpandedWrapper13 : IClrObject
{
/// <summary>
/// Handle to the wrapped ExpandedWrapper object. It is assigned only during construction, and every
/// forwarding member reads and writes the wrapped object through it.
/// </summary>
private ClrObject @_instance;
/// <summary>
/// Cached type arguments in declaration order: _t1 holds argument 0 and _t13 holds argument 12.
/// They are only returned by T1 through T13.
/// </summary>
private Type @_t1;
private Type @_t2;
private Type @_t3;
private Type @_t4;
private Type @_t5;
private Type @_t6;
private Type @_t7;
private Type @_t8;
private Type @_t9;
private Type @_t10;
private Type @_t11;
private Type @_t12;
private Type @_t13;
  /// <summary>
  /// Shared entry point for the public object constructors and the ClrObject conversion. paramName
  /// appears only in exception messages, so the error names whichever argument the caller passed.
  /// </summary>
  internal GenericExpandedWrapper13(object @genericObject, string @paramName)
  {
    // Null is rejected first, so the GetType call below never runs on a null reference.
    if (@genericObject == null)
      throw (new System.ArgumentNullException(@paramName));
    Type iType = @genericObject.GetType();
    // A non-generic object is caught here with its own message, before the comparison against the
    // open type.
    if (!iType.IsGenericType) throw (new System.ApplicationException(@paramName + " is not a generic type"));
    // Compares against the open ExpandedWrapper with exactly thirteen slots, and any other shape
    // throws. The index reads 0 through 12 below rely on this check passing.
    if (!ClrUtils.ValidateGenericType(iType, typeof(ExpandedWrapper<
            ,
            ,
            ,
            ,
            ,
            ,
            ,
            ,
            ,
            ,
            ,
            ,
>))) {
      throw (new System.ApplicationException(@paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,,,,,,,,,>'"));
    }
    _instance = ClrUtils.AsClrObject(@genericObject);
// Example: for an ExpandedWrapper<string, int, ...>, GetGenericArguments returns string at index 0
// and int at index 1, so T1 is string and T2 is int.
@_t1 = (Type)iType.GetGenericArguments()[0];
@_t2 = (Type)iType.GetGenericArguments()[1];
@_t3 = (Type)iType.GetGenericArguments()[2];
@_t4 = (Type)iType.GetGenericArguments()[3];
@_t5 = (Type)iType.GetGenericArguments()[4];
@_t6 = (Type)iType.GetGenericArguments()[5];
@_t7 = (Type)iType.GetGenericArguments()[6];
@_t8 = (Type)iType.GetGenericArguments()[7];
@_t9 = (Type)iType.GetGenericArguments()[8];
@_t10 = (Type)iType.GetGenericArguments()[9];
@_t11 = (Type)iType.GetGenericArguments()[10];
@_t12 = (Type)iType.GetGenericArguments()[11];
@_t13 = (Type)iType.GetGenericArguments()[12];
  }
  /// <summary>
  /// The argument goes through ClrUtils.UnwrapObject first, so validation and wrapping apply to
  /// that result rather than to the argument as given.
  /// </summary>
  public GenericExpandedWrapper13(object @genericObject) : this(ClrUtils.UnwrapObject(@genericObject), "genericObject") { }
  /// <summary>
  /// Rewraps the object behind a non-generic GenericExpandedWrapper as the thirteen-argument form.
  /// It throws through the checks above if that object has a different arity.
  /// </summary>
  public GenericExpandedWrapper13(GenericExpandedWrapper @expandedwrapper) : this(ClrUtils.UnwrapObject(@expandedwrapper), "expandedwrapper") { }
  public GenericExpandedWrapper13(Type @t1, Type @t2, Type @t3, Type @t4, Type @t5, Type @t6, Type @t7, Type @t8, Type @t9, Type @t10, Type @t11, Type @t12, Type @t13) {
    // The empty argument array makes CreateGenericExpandedWrapper13 take its parameterless
    // Activator branch.
    CreateGenericExpandedWrapper13(@t1, @t2, @t3, @t4, @t5, @t6, @t7, @t8, @t9, @t10, @t11, @t12, @t13, new object[]{  });
  }
  /// <summary>
  /// A null ClrObject becomes a null wrapper. A non-null one still goes through the full type
  /// check, so a mismatched object throws ApplicationException with "CorObject" in the message.
  /// </summary>
  public static implicit operator GenericExpandedWrapper13(ClrObject @rObject)
  {
    if (@rObject != null) 
      return new GenericExpandedWrapper13(ClrUtils.UnwrapObject(@rObject), "CorObject");
    return null;
  }
  /// <summary>
  /// Hands back the wrapper's own _instance handle, so the ClrObject and the wrapper address the
  /// same wrapped object.
  /// </summary>
  public static implicit operator ClrObject(GenericExpandedWrapper13 @genericObj)
  {
    if (@genericObj != null)
      return @genericObj.@_instance;
    return null;
  }
  /// <summary>
  /// DispId values number the members from 0 upward in declaration order. They are the IDs dispatch
  /// clients bind to, so inserting or reordering members changes what existing callers reach.
  /// </summary>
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
  [DispId(3)]
public System.Type T4
{
  get {
    return ((System.Type)@_t4);
  }
}
  [DispId(4)]
public System.Type T5
{
  get {
    return ((System.Type)@_t5);
  }
}
  [DispId(5)]
public System.Type T6
{
  get {
    return ((System.Type)@_t6);
  }
}
  [DispId(6)]
public System.Type T7
{
  get {
    return ((System.Type)@_t7);
  }
}
  [DispId(7)]
public System.Type T8
{
  get {
    return ((System.Type)@_t8);
  }
}
  [DispId(8)]
public System.Type T9
{
  get {
    return ((System.Type)@_t9);
  }
}
  [DispId(9)]
public System.Type T10
{
  get {
    return ((System.Type)@_t10);
  }
}
  [DispId(10)]
public System.Type T11
{
  get {
    return ((System.Type)@_t11);
  }
}
  [DispId(11)]
public System.Type T12
{
  get {
    return ((System.Type)@_t12);
  }
}
  [DispId(12)]
public System.Type T13
{
  get {
    return ((System.Type)@_t13);
  }
}
  /// <summary>
  /// ExpandedWrapper's first type argument is the expanded element's type, which leaves twelve
  /// projected properties, 0 through 11. Each one has an object accessor and an underscore-suffixed
  /// ClrObject accessor, and both read and write the same named property on the wrapped object.
  /// </summary>
  [DispId(13)]
public object ProjectedProperty0
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty0");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty0", value);
  }
}
  [DispId(14)]
public VallaRel.ClrObject ProjectedProperty0_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty0");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty0", value);
  }
}
  [DispId(15)]
public object ProjectedProperty1
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty1");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty1", value);
  }
}
  [DispId(16)]
public VallaRel.ClrObject ProjectedProperty1_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty1");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty1", value);
  }
}
  [DispId(17)]
public object ProjectedProperty2
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty2");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty2", value);
  }
}
  [DispId(18)]
public VallaRel.ClrObject ProjectedProperty2_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty2");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty2", value);
  }
}
  [DispId(19)]
public object ProjectedProperty3
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty3");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty3", value);
  }
}
  [DispId(20)]
public VallaRel.ClrObject ProjectedProperty3_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty3");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty3", value);
  }
}
  [DispId(21)]
public object ProjectedProperty4
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty4");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty4", value);
  }
}
  [DispId(22)]
public VallaRel.ClrObject ProjectedProperty4_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty4");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty4", value);
  }
}
  [DispId(23)]
public object ProjectedProperty5
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty5");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty5", value);
  }
}
  [DispId(24)]
public VallaRel.ClrObject ProjectedProperty5_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty5");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty5", value);
  }
}
  [DispId(25)]
public object ProjectedProperty6
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty6");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty6", value);
  }
}
  [DispId(26)]
public VallaRel.ClrObject ProjectedProperty6_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty6");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty6", value);
  }
}
  [DispId(27)]
public object ProjectedProperty7
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty7");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty7", value);
  }
}
  [DispId(28)]
public VallaRel.ClrObject ProjectedProperty7_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty7");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty7", value);
  }
}
  [DispId(29)]
public object ProjectedProperty8
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty8");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty8", value);
  }
}
  [DispId(30)]
public VallaRel.ClrObject ProjectedProperty8_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty8");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty8", value);
  }
}
  [DispId(31)]
public object ProjectedProperty9
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty9");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty9", value);
  }
}
  [DispId(32)]
public VallaRel.ClrObject ProjectedProperty9_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty9");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty9", value);
  }
}
  [DispId(33)]
public object ProjectedProperty10
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty10");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty10", value);
  }
}
  [DispId(34)]
public VallaRel.ClrObject ProjectedProperty10_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty10");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty10", value);
  }
}
  [DispId(35)]
public object ProjectedProperty11
{
  get {
    return _instance.GetPropertyValue<object>("ProjectedProperty11");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty11", value);
  }
}
  [DispId(36)]
public VallaRel.ClrObject ProjectedProperty11_
{
  get {
    return (VallaRel.ClrObject)_instance.GetPropertyValue<VallaRel.ClrObject>("ProjectedProperty11");
  }
  set {
    _instance.SetPropertyValue("ProjectedProperty11", value);
  }
}
  /// <summary>
  /// The setter casts to object so the value reaches the same SetPropertyValue call used by the
  /// other properties.
  /// </summary>
  [DispId(37)]
public string Description
{
  get {
    return _instance.GetPropertyValue<string>("Description");
  }
  set {
    _instance.SetPropertyValue("Description", (object)value);
  }
}
  [DispId(38)]
public object ExpandedElement
{
  get {
    return _instance.GetPropertyValue<object>("ExpandedElement");
  }
  set {
    _instance.SetPropertyValue("ExpandedElement", value);
  }
}
  [DispId(39)]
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
/// Closes ExpandedWrapper over the thirteen types in order, creates the instance, then caches the
/// types. MakeGenericType throws before anything is assigned if any type is null or breaks a
/// constraint.
/// </summary>
private void CreateGenericExpandedWrapper13(Type @t1, Type @t2, Type @t3, Type @t4, Type @t5, Type @t6, Type @t7, Type @t8, Type @t9, Type @t10, Type @t11, Type @t12, Type @t13, params object[] args)
{
  Type iType = typeof(ExpandedWrapper<
        ,
        ,
        ,
        ,
        ,
        ,
        ,
        ,
        ,
        ,
        ,
        ,
>).MakeGenericType((Type)@t1, (Type)@t2, (Type)@t3, (Type)@t4, (Type)@t5, (Type)@t6, (Type)@t7, (Type)@t8, (Type)@t9, (Type)@t10, (Type)@t11, (Type)@t12, (Type)@t13);
  // A non-empty args array selects a matching constructor. An empty one requires a public
  // parameterless constructor on the closed type, and Activator throws MissingMethodException if
  // there is none.
  if (args.Length != 0)
    @_instance = new ClrObject(System.Activator.CreateInstance(iType, args));
  else
    @_instance = new ClrObject(System.Activator.CreateInstance(iType));
// Taken from the inputs rather than read back from the instance; they match because iType was
// built from these same values.
@_t1 = @t1;
@_t2 = @t2;
@_t3 = @t3;
@_t4 = @t4;
@_t5 = @t5;
@_t6 = @t6;
@_t7 = @t7;
@_t8 = @t8;
@_t9 = @t9;
@_t10 = @t10;
@_t11 = @t11;
@_t12 = @t12;
@_t13 = @t13;
}
  /// <summary>
  /// The explicit parameter type list makes the wrapped object's method resolve by its string
  /// signature.
  /// </summary>
  [DispId(40)]
public object GetExpandedPropertyValue(string @name)
{
  return (object)_instance.InvokeMethod<object>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(string)), @name);
}
  [DispId(41)]
public VallaRel.ClrObject GetExpandedPropertyValue_(string @name)
{
  return (VallaRel.ClrObject)_instance.InvokeMethod<VallaRel.ClrObject>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(typeof(string)), @name);
}
        /// <summary>
        /// ToString, Equals and GetHashCode are all answered by the wrapped object, not by this
        /// wrapper.
        /// </summary>
        [DispId(42)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
}
        [DispId(43)]
        public override bool Equals(object @obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), @obj);
}
  /// <summary>
  /// Takes a ClrObject argument but still resolves the wrapped object's Equals(object) through the
  /// parameter type list.
  /// </summary>
  [DispId(44)]
public bool Equals(ClrObject @obj)
{
  return (bool)_instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), @obj);
}
        [DispId(45)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
}
  /// <summary>
  /// Declared without override, so it hides Object.GetType only when called through this class. It
  /// returns what _instance reports instead of the wrapper's type.
  /// </summary>
  [DispId(46)]
public VallaRel.Type GetType()
{
  return (System.Type)_instance.GetType();
}
  [DispId(47)]
public VallaRel.Data.Services.Internal.GenericExpandedWrapper AsGenericExpandedWrapper()
{
  return (VallaRel.Data.Services.Internal.GenericExpandedWrapper)ClrUtils.Wrap<VallaRel.Data.Services.Internal.GenericExpandedWrapper>(_instance);
}
  /// <summary>
  /// Wraps the result of Unwrap rather than _instance itself, unlike AsGenericExpandedWrapper
  /// above.
  /// </summary>
  [DispId(48)]
public System.Data.Services.IExpandedResult AsIExpandedResult()
{
  return (System.Data.Services.IExpandedResult)ClrUtils.Wrap<System.Data.Services.IExpandedResult>(this.Unwrap());
}
  /// <summary>
  /// base.GetType() bypasses the hiding GetType above and gives the wrapper class's own runtime
  /// type.
  /// </summary>
  [DispId(49)]
public Type GetWrappedType()
{
  return (Type)base.GetType();
}
  /// <summary>
  /// Unwrap, AsPointer and AsClrObject each pass straight through to _instance.
  /// </summary>
  [DispId(50)]
public object Unwrap()
{
  return (object)_instance.Unwrap();
}
  [DispId(51)]
public IntPtr AsPointer()
{
  return (IntPtr)_instance.AsPointer();
}
  [DispId(52)]
public VallaRel.ClrObject AsClrObject()
{
  return (VallaRel.ClrObject)_instance.AsClrObject();
}
}
}
