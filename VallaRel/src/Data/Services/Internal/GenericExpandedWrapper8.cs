/*
 * Gives handle-based access to an eight-argument System.Data.Services.Internal.ExpandedWrapper,
 * with seven projected properties instead of six. Construction either validates and adopts an
 * existing object or builds a new closed generic through Activator, and both ways set _instance
 * and the eight cached type arguments. Every property, method and conversion after that goes
 * through _instance by member name. DispIds number the public members from 0 to 37.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection;
using System.ComponentModel;
using VallaRel.Common;
namespace VallaRel.Data.Services.Internal
{
  public class GenericExpandedWrapper8 : IClrObject
  {
    /// <summary>
    /// Single handle to the wrapped object, assigned only during construction and used by every
    /// member afterwards.
    /// </summary>
    private ClrObject _instance;
    /// <summary>
    /// Generic arguments cached in order, from index 0 in _t1 through index 7 in _t8. T1 to T8
    /// return them without reading the wrapped type again.
    /// </summary>
    private Type _t1;
    private Type _t2;
    private Type _t3;
    private Type _t4;
    private Type _t5;
    private Type _t6;
    private Type _t7;
    private Type _t8;
    /// <summary>
    /// The checks run in a fixed order: null, then generic, then the eight-parameter definition.
    /// Only after all three pass is genericObject adopted and its arguments read. paramName appears
    /// only in exception messages.
    /// </summary>
    internal GenericExpandedWrapper8(object genericObject, string paramName)
    {
      if (genericObject == null)
        throw new ArgumentNullException(paramName);
      Type c = genericObject.GetType();
      if (!c.IsGenericType)
        throw new ApplicationException(paramName + " is not a generic type");
      if (!ClrUtils.ValidateGenericType(c, typeof (System.Data.Services.Internal.ExpandedWrapper<,,,,,,,>)))
        throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,,,,>'");
      _instance = ClrUtils.AsClrObject(genericObject);
      // Each line calls GetGenericArguments again and takes one index. Reading index 7 is in range
      // only because the definition check above matched the eight-parameter type.
      _t1 = (Type) c.GetGenericArguments()[0];
      _t2 = (Type) c.GetGenericArguments()[1];
      _t3 = (Type) c.GetGenericArguments()[2];
      _t4 = (Type) c.GetGenericArguments()[3];
      _t5 = (Type) c.GetGenericArguments()[4];
      _t6 = (Type) c.GetGenericArguments()[5];
      _t7 = (Type) c.GetGenericArguments()[6];
      _t8 = (Type) c.GetGenericArguments()[7];
    }
    /// <summary>
    /// The value returned by ClrUtils.UnwrapObject is what gets validated. Errors from the internal
    /// constructor name "genericObject".
    /// </summary>
    public GenericExpandedWrapper8(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
    /// <summary>
    /// Same path as the object constructor, but errors name "expandedwrapper".
    /// </summary>
    public GenericExpandedWrapper8(GenericExpandedWrapper expandedwrapper) : this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper") { }
    /// <summary>
    /// Builds a fresh wrapped instance from eight types, passing no constructor arguments.
    /// </summary>
    public GenericExpandedWrapper8(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8) => CreateGenericExpandedWrapper8(t1, t2, t3, t4, t5, t6, t7, t8);
    public static implicit operator GenericExpandedWrapper8(ClrObject rObject)
    {
      // A null handle becomes a null wrapper. A non-null handle is checked like a constructor
      // argument, and failures name "CorObject".
      return !(rObject == (ClrObject) null) ? new GenericExpandedWrapper8(ClrUtils.UnwrapObject(rObject), "CorObject") : (GenericExpandedWrapper8) null;
    }
    /// <summary>
    /// Converting back yields the same _instance reference that this wrapper holds, or null for a
    /// null wrapper.
    /// </summary>
    public static implicit operator ClrObject(GenericExpandedWrapper8 genericObj) => genericObj == null ? (ClrObject) null : genericObj._instance;
    /// <summary>
    /// Ids here start at 0 for T1. The projected properties, Description and ExpandedElement
    /// follow, and each later id depends on every member above it.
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
    [DispId(7)]
    public Type T8 => _t8;
    /// <summary>
    /// Getter and setter pass the literal name "ProjectedProperty0" to the handle. The underscore
    /// twin below uses the same name but requests ClrObject instead of object.
    /// </summary>
    [DispId(8)]
    public object ProjectedProperty0
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty0));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty0), value);
    }
    [DispId(9)]
    public ClrObject ProjectedProperty0_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty0));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty0), (object) value);
    }
    [DispId(10)]
    public object ProjectedProperty1
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty1));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty1), value);
    }
    [DispId(11)]
    public ClrObject ProjectedProperty1_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty1));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty1), (object) value);
    }
    [DispId(12)]
    public object ProjectedProperty2
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty2));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty2), value);
    }
    [DispId(13)]
    public ClrObject ProjectedProperty2_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty2));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty2), (object) value);
    }
    [DispId(14)]
    public object ProjectedProperty3
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty3));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty3), value);
    }
    [DispId(15)]
    public ClrObject ProjectedProperty3_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty3));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty3), (object) value);
    }
    [DispId(16)]
    public object ProjectedProperty4
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty4));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty4), value);
    }
    [DispId(17)]
    public ClrObject ProjectedProperty4_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty4));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty4), (object) value);
    }
    [DispId(18)]
    public object ProjectedProperty5
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty5));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty5), value);
    }
    [DispId(19)]
    public ClrObject ProjectedProperty5_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty5));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty5), (object) value);
    }
    /// <summary>
    /// The seventh projected property pair, which exists only in this eight-argument form.
    /// </summary>
    [DispId(20)]
    public object ProjectedProperty6
    {
      get => _instance.GetPropertyValue<object>(nameof (ProjectedProperty6));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty6), value);
    }
    [DispId(21)]
    public ClrObject ProjectedProperty6_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ProjectedProperty6));
      set => _instance.SetPropertyValue(nameof (ProjectedProperty6), (object) value);
    }
    [DispId(22)]
    public string Description
    {
      get => _instance.GetPropertyValue<string>(nameof (Description));
      set => _instance.SetPropertyValue(nameof (Description), (object) value);
    }
    [DispId(23)]
    public object ExpandedElement
    {
      get => _instance.GetPropertyValue<object>(nameof (ExpandedElement));
      set => _instance.SetPropertyValue(nameof (ExpandedElement), value);
    }
    [DispId(24)]
    public ClrObject ExpandedElement_
    {
      get => _instance.GetPropertyValue<ClrObject>(nameof (ExpandedElement));
      set => _instance.SetPropertyValue(nameof (ExpandedElement), (object) value);
    }
    /// <summary>
    /// With args empty, as the public constructor leaves it, CreateInstance(type) uses the
    /// parameterless constructor. A non-empty args would go to the overload that matches
    /// constructor arguments. If creation throws, the type fields are never assigned.
    /// </summary>
    private void CreateGenericExpandedWrapper8(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, params object[] args)
    {
      Type type = typeof (System.Data.Services.Internal.ExpandedWrapper<,,,,,,,>).MakeGenericType(t1, t2, t3, t4, t5, t6, t7, t8);
      _instance = args.Length == 0 ? new ClrObject(System.Activator.CreateInstance(type)) : new ClrObject(System.Activator.CreateInstance(type, args));
      _t1 = t1;
      _t2 = t2;
      _t3 = t3;
      _t4 = t4;
      _t5 = t5;
      _t6 = t6;
      _t7 = t7;
      _t8 = t8;
    }
    /// <summary>
    /// Calls GetExpandedPropertyValue by name, with a parameter list of one string so that the
    /// single-string overload is selected.
    /// </summary>
    [DispId(25)]
    public object GetExpandedPropertyValue(string name) => _instance.InvokeMethod<object>(nameof (GetExpandedPropertyValue), ClrUtils.CreateTypeArray(typeof (string)), name);
    [DispId(26)]
    public ClrObject GetExpandedPropertyValue_(string name) => _instance.InvokeMethod<ClrObject>(nameof (GetExpandedPropertyValue), ClrUtils.CreateTypeArray(typeof (string)), name);
    [DispId(27)]
    public override string ToString() => _instance.InvokeMethod<string>(nameof (ToString));
    /// <summary>
    /// The argument is passed as is, and the call is resolved against an Equals taking one object.
    /// </summary>
    [DispId(28)]
    public override bool Equals(object obj) => _instance.InvokeMethod<bool>(nameof (Equals), ClrUtils.CreateTypeArray(typeof (object)), obj);
    [DispId(29)]
    public bool Equals(ClrObject obj) => _instance.InvokeMethod<bool>(nameof (Equals), ClrUtils.CreateTypeArray(typeof (object)), (object) obj);
    /// <summary>
    /// The hash comes from the wrapped object's GetHashCode, not from this wrapper.
    /// </summary>
    [DispId(30)]
    public override int GetHashCode() => _instance.InvokeMethod<int>(nameof (GetHashCode));
    /// <summary>
    /// This GetType hides object.GetType for calls typed as GenericExpandedWrapper8 and returns
    /// _instance.GetType() instead.
    /// </summary>
    [DispId(31)]
    public new Type GetType() => _instance.GetType();
    /// <summary>
    /// Wraps _instance itself, whereas AsIExpandedResult below wraps the value returned by
    /// Unwrap().
    /// </summary>
    [DispId(32)]
    public GenericExpandedWrapper AsGenericExpandedWrapper() => ClrUtils.Wrap<GenericExpandedWrapper>(_instance);
    [DispId(33)]
    public IExpandedResult AsIExpandedResult() => ClrUtils.Wrap<IExpandedResult>(Unwrap());
    /// <summary>
    /// Uses base.GetType() to get past the hiding GetType, so the result is this wrapper class's
    /// runtime type.
    /// </summary>
    [DispId(34)]
    public Type GetWrappedType() => (Type) base.GetType();
    /// <summary>
    /// Unwrap, AsPointer and AsClrObject each delegate straight to the same-named members of
    /// _instance.
    /// </summary>
    [DispId(35)]
    public object Unwrap() => _instance.Unwrap();
    [DispId(36)]
    public IntPtr AsPointer() => _instance.AsPointer();
    [DispId(37)]
    public ClrObject AsClrObject() => _instance.AsClrObject();
  }
}
