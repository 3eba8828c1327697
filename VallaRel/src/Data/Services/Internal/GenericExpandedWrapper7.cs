/*
 * Wraps a System.Data.Services.Internal.ExpandedWrapper that has seven type arguments behind a
 * ClrObject handle, so that its members can be reached by name. An instance comes about in one of
 * two ways: an existing object is checked and adopted, or the open seven-parameter generic is
 * closed over the given types and created with Activator. Both paths fill _instance and the seven
 * cached type arguments, and every later member relies on them. Properties and methods forward by
 * name through _instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection;
using System.ComponentModel;
using VallaRel.Common;
namespace VallaRel.Data.Services.Internal
{
  public class GenericExpandedWrapper7 : IClrObject
  {
    /// <summary>
    /// Handle to the wrapped object. Only the constructor paths assign it, and every forwarded call
    /// goes through it.
    /// </summary>
    private ClrObject _instance;
    /// <summary>
    /// Cached generic arguments in declaration order: _t1 holds argument 0 and _t7 holds argument
    /// 6.
    /// </summary>
    private Type _t1;
    private Type _t2;
    private Type _t3;
    private Type _t4;
    private Type _t5;
    private Type _t6;
    private Type _t7;
    /// <summary>
    /// The order of the checks matters. The null check runs first so that GetType cannot throw a
    /// NullReferenceException, and the object is adopted only after both type checks pass.
    /// paramName only shapes the exception messages.
    /// </summary>
    internal GenericExpandedWrapper7(object genericObject, string paramName)
    {
      if (genericObject == null)
        throw new ArgumentNullException(paramName);
      Type c = genericObject.GetType();
      if (!c.IsGenericType)
        throw new ApplicationException(paramName + " is not a generic type");
      if (!ClrUtils.ValidateGenericType(c, typeof (System.Data.Services.Internal.ExpandedWrapper<,,,,,,>)))
        throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,,,>'");
      _instance = ClrUtils.AsClrObject(genericObject);
      // Reading indexes 0 through 6 depends on the definition check above having matched the
      // seven-parameter type. With fewer arguments, index 6 would throw IndexOutOfRangeException.
      _t1 = (Type) c.GetGenericArguments()[0];
      _t2 = (Type) c.GetGenericArguments()[1];
      _t3 = (Type) c.GetGenericArguments()[2];
      _t4 = (Type) c.GetGenericArguments()[3];
      _t5 = (Type) c.GetGenericArguments()[4];
      _t6 = (Type) c.GetGenericArguments()[5];
      _t7 = (Type) c.GetGenericArguments()[6];
    }
    /// <summary>
    /// The checks see the result of ClrUtils.UnwrapObject rather than the argument itself. A null
    /// result raises ArgumentNullException naming "genericObject".
    /// </summary>
    public GenericExpandedWrapper7(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
    public GenericExpandedWrapper7(GenericExpandedWrapper expandedwrapper) : this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper") { }
    /// <summary>
    /// Creates a new underlying instance instead of adopting one. No wrapper-level validation runs
    /// here, so any rejection of the type set comes from MakeGenericType or Activator.
    /// </summary>
    public GenericExpandedWrapper7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7) => CreateGenericExpandedWrapper7(t1, t2, t3, t4, t5, t6, t7);
    public static implicit operator GenericExpandedWrapper7(ClrObject rObject)
    {
      // Null converts to null without throwing. Any other ClrObject goes through the same checks
      // as the public constructors, with errors naming "CorObject".
      return !(rObject == (ClrObject) null) ? new GenericExpandedWrapper7(ClrUtils.UnwrapObject(rObject), "CorObject") : (GenericExpandedWrapper7) null;
    }
    /// <summary>
    /// Returns the held _instance reference itself, so this wrapper and the returned value share
    /// one handle.
    /// </summary>
    public static implicit operator ClrObject(GenericExpandedWrapper7 genericObj) => genericObj == null ? (ClrObject) null : genericObj._instance;
    /// <summary>
    /// DispIds run consecutively from 0 over the public members in declaration order. Inserting a
    /// member shifts every later id that dispatch callers bind to.
    /// </summary>
    [DispId(0)]
    public Type T1 => _t1;
    [DispId(1)]
    public Type T2 => _t2;
    [DispId(2)]
    public Type T3 => _t3;
    [DispId(3)]
    public Type T4 => _t4;
    [DispId(4)]
    public Type T5 => _t5;
    [DispId(5)]
    public Type T6 => _t6;
    [DispId(6)]
    public Type T7 => _t7;
    /// <summary>
    /// Projected properties come in pairs that share one underlying property name. The plain form
    /// requests an object and the underscore form requests a ClrObject, and both setters write
    /// through SetPropertyValue under that same name.
    /// </summary>
    [DispId(7)]
    public object ProjectedProperty0
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty0));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty0), value);
    }
    [DispId(8)]
    public ClrObject ProjectedProperty0_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty0));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty0), (object) value);
    }
    [DispId(9)]
    public object ProjectedProperty1
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty1));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty1), value);
    }
    [DispId(10)]
    public ClrObject ProjectedProperty1_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty1));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty1), (object) value);
    }
    [DispId(11)]
    public object ProjectedProperty2
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty2));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty2), value);
    }
    [DispId(12)]
    public ClrObject ProjectedProperty2_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty2));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty2), (object) value);
    }
    [DispId(13)]
    public object ProjectedProperty3
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty3));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty3), value);
    }
    [DispId(14)]
    public ClrObject ProjectedProperty3_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty3));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty3), (object) value);
    }
    [DispId(15)]
    public object ProjectedProperty4
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty4));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty4), value);
    }
    [DispId(16)]
    public ClrObject ProjectedProperty4_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty4));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty4), (object) value);
    }
    [DispId(17)]
    public object ProjectedProperty5
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty5));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty5), value);
    }
    [DispId(18)]
    public ClrObject ProjectedProperty5_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty5));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty5), (object) value);
    }
    [DispId(19)]
    public string Description
    {
      get => _instance.GetPropertyValue<string>(nameof (Description));
      set => _instance.SetPropertyValue(nameof (Description), (object) value);
    }
    [DispId(20)]
    public object ExpandedElement
    {
      get => _instance.GetPropertyValue<object>(nameof (ExpandedElement));
      set => _instance.SetPropertyValue(nameof (ExpandedElement), value);
    }
    [DispId(21)]
    public ClrObject ExpandedElement_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ExpandedElement));
      set => _instance.SetPropertyValue(nameof (ExpandedElement), (object) value);
    }
    /// <summary>
    /// The public constructor passes no extra arguments, so args is empty and the parameterless
    /// CreateInstance overload is taken. The cached types are stored only after creation succeeds.
    /// </summary>
    private void CreateGenericExpandedWrapper7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, params object[] args)
    {
      Type type = typeof (System.Data.Services.Internal.ExpandedWrapper<,,,,,,>).MakeGenericType(t1, t2, t3, t4, t5, t6, t7);
      _instance = args.Length == 0 ? new ClrObject(System.Activator.CreateInstance(type)) : new ClrObject(System.Activator.CreateInstance(type, args));
      _t1 = t1;
      _t2 = t2;
      _t3 = t3;
      _t4 = t4;
      _t5 = t5;
      _t6 = t6;
      _t7 = t7;
    }
    /// <summary>
    /// The one-string parameter list picks the overload of GetExpandedPropertyValue that takes a
    /// single string. The underscore variant returns the same call's result as a ClrObject.
    /// </summary>
    [DispId(22)]
    public object GetExpandedPropertyValue(string name) => _instance.InvokeMethod<object>(nameof (GetExpandedPropertyValue), ClrUtils.CreateTypeArray(typeof (string)), name);
    [DispId(23)]
    public ClrObject GetExpandedPropertyValue_(string name) => _instance.InvokeMethod<ClrObject>(nameof (GetExpandedPropertyValue), ClrUtils.CreateTypeArray(typeof (string)), name);
    [DispId(24)]
    public override string ToString() => _instance.InvokeMethod<string>(nameof (ToString));
    /// <summary>
    /// obj is forwarded unchanged, and the parameter list is pinned to a single object so that the
    /// object-typed Equals is chosen.
    /// </summary>
    [DispId(25)]
    public override bool Equals(object obj) => _instance.InvokeMethod<bool>(nameof (Equals), ClrUtils.CreateTypeArray(typeof (object)), obj);
    [DispId(26)]
    public bool Equals(ClrObject obj) => _instance.InvokeMethod<bool>(nameof (Equals), ClrUtils.CreateTypeArray(typeof (object)), (object) obj);
    [DispId(27)]
    public override int GetHashCode() => _instance.InvokeMethod<int>(nameof (GetHashCode));
    /// <summary>
    /// Because of new, this GetType hides object.GetType only when the call is made through a
    /// GenericExpandedWrapper7 reference. A call through an object reference still reaches
    /// object.GetType.
    /// </summary>
    [DispId(28)]
    public new Type GetType() => _instance.GetType();
    /// <summary>
    /// AsGenericExpandedWrapper wraps the _instance handle, while AsIExpandedResult wraps the raw
    /// value returned by Unwrap().
    /// </summary>
    [DispId(29)]
    public GenericExpandedWrapper AsGenericExpandedWrapper() => ClrUtils.Wrap<GenericExpandedWrapper>(_instance);
    [DispId(30)]
    public IExpandedResult AsIExpandedResult() => ClrUtils.Wrap<IExpandedResult>(Unwrap());
    /// <summary>
    /// base.GetType() skips the hiding GetType above and reports this wrapper's own runtime type.
    /// </summary>
    [DispId(31)]
    public Type GetWrappedType() => (Type) base.GetType();
    [DispId(32)]
    public object Unwrap() => _instance.Unwrap();
    [DispId(33)]
    public IntPtr AsPointer() => _instance.AsPointer();
    [DispId(34)]
    public ClrObject AsClrObject() => _instance.AsClrObject();
  }
}
