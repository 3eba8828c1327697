/*
 * Wraps a delegate instance of the seven-argument System.Action type for COM callers, keeping the
 * delegate in a ClrObject and its seven type arguments alongside it. A wrapper is built in one of
 * two ways: by validating an existing object, given raw, as a MulticastDelegate or through the
 * implicit conversion from ClrObject, or by constructing a new closed Action type from seven Type
 * values plus a target and a method pointer. Afterwards every member forwards by name to the held
 * ClrObject, and the stored type arguments supply the parameter types used to select Invoke and
 * BeginInvoke.
 */
using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Reflection;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel{
/// <summary>
/// Generic wrapper class for the type System.Action`7
/// </summary>
public class GenericAction7 : IClrObject{
   /// <summary>
   /// Holds the wrapped delegate; a constructor sets it once, and the conversion to ClrObject
   /// returns it as-is, so callers of that conversion share this object rather than receive a copy.
   /// </summary>
   private ClrObject _instance = null;
   /// <summary>
   /// Type arguments of the wrapped Action in declaration order; they feed the T1 to T7 properties
   /// and the parameter-type arrays for Invoke and BeginInvoke.
   /// </summary>
   private Type _t1 = null;
   private Type _t2 = null;
   private Type _t3 = null;
   private Type _t4 = null;
   private Type _t5 = null;
   private Type _t6 = null;
   private Type _t7 = null;

    /// <summary>
    /// Validating constructor shared by the public wrapping constructors and the implicit
    /// conversion; paramName is used only in exception messages, so an error names the argument the
    /// caller actually passed.
    /// </summary>
    internal GenericAction7(object genericObject, string paramName) 
    {
        if(genericObject == null) {
            throw new System.ArgumentNullException(paramName);
        }

        System.Type type = genericObject.GetType();
        // A non-generic runtime type is accepted only when its direct base type is generic, and
        // that base type is then validated instead; only one level is checked, so a deeper generic
        // ancestor still ends in the exception below.
        if(!type.IsGenericType) 
        {
            if((type.BaseType != null) && (type.BaseType.IsGenericType)) 
            {
                    type = type.BaseType;
            }
            else 
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }
        }

        // Compares against the open seven-parameter Action definition, so an Action with eight
        // type arguments, or any other generic type, is refused here.
        if(!ClrUtils.ValidateGenericType(type, typeof(System.Action<,,,,,,>))) {
            throw new System.ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,,,>'");
    }
        _instance = ClrUtils.AsClrObject(genericObject);
        // The type arguments come from the validated type, which is the base type when the
        // fallback above was taken.
        _t1 = (Type)type.GetGenericArguments()[0];
        _t2 = (Type)type.GetGenericArguments()[1];
        _t3 = (Type)type.GetGenericArguments()[2];
        _t4 = (Type)type.GetGenericArguments()[3];
        _t5 = (Type)type.GetGenericArguments()[4];
        _t6 = (Type)type.GetGenericArguments()[5];
        _t7 = (Type)type.GetGenericArguments()[6];
}

     /// <summary>
     /// Both public wrapping constructors pass their argument through ClrUtils.UnwrapObject before
     /// validation and report failures under their own parameter names.
     /// </summary>
     public GenericAction7(object genericObject) 
         :this(ClrUtils.UnwrapObject(genericObject), "genericObject") {  }
    
     public GenericAction7(MulticastDelegate multicastdelegate_) 
         :this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") {  }

    /// <summary>
    /// Creates a new delegate of the closed Action type rather than wrapping one; the target and
    /// the method pointer both go through UnwrapObject and become the params array given to
    /// CreateGenericAction7.
    /// </summary>
    public GenericAction7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, object object_, IntPtr method) 
    { 
        CreateGenericAction7(t1, t2, t3, t4, t5, t6, t7, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method)); 
    }

    /// <summary>
    /// Takes the target as a ClrObject, but after unwrapping it reaches CreateGenericAction7 the
    /// same way as the constructor above.
    /// </summary>
    public GenericAction7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, VallaRel.ClrObject object_, IntPtr method) 
    { 
        CreateGenericAction7(t1, t2, t3, t4, t5, t6, t7, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method)); 
    }
    
    /// <summary>
    /// A null ClrObject converts to null; any other value goes through the validating constructor,
    /// so converting a ClrObject that does not hold a seven-argument Action throws
    /// ApplicationException naming CorObject.
    /// </summary>
    public static implicit operator GenericAction7(VallaRel.ClrObject rObject) 
    { 
        if(rObject != null) return new GenericAction7(ClrUtils.UnwrapObject(rObject), "CorObject");
    return null;
    }
    
    public static implicit operator VallaRel.ClrObject(GenericAction7 genericObj) 
    { 
        // Returns the held instance itself, and null for a null wrapper.
        return genericObj != null ? genericObj._instance : null;
    }
#region Properties
    /// <summary>
    /// COM dispatch IDs run consecutively over the properties and methods, 0 to 32 here; inserting
    /// a member shifts every later ID.
    /// </summary>
    [DispId(0)]
    public Type T1{
        get{
            return _t1;
        }
    }
    [DispId(1)]
    public Type T2{
        get{
            return _t2;
        }
    }
    [DispId(2)]
    public Type T3{
        get{
            return _t3;
        }
    }
    [DispId(3)]
    public Type T4{
        get{
            return _t4;
        }
    }
    [DispId(4)]
    public Type T5{
        get{
            return _t5;
        }
    }
    [DispId(5)]
    public Type T6{
        get{
            return _t6;
        }
    }
    [DispId(6)]
    public Type T7{
        get{
            return _t7;
        }
    }
    
    /// <summary>
    /// Method and Target are read from the wrapped delegate by property name on each access and are
    /// not cached.
    /// </summary>
    [DispId(7)]
    public VallaRel.Reflection.MethodInfo  Method{
        get{
            return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo >("Method");
        }
    }

    [DispId(8)]
    public object  Target{
        get{
            return _instance.GetPropertyValue<object >("Target");
        }
    }

    /// <summary>
    /// Reads the same Target property as above, but asks for it typed as ClrObject instead of
    /// object.
    /// </summary>
    [DispId(9)]
    public ClrObject  Target_{
        get{
            return _instance.GetPropertyValue<ClrObject >("Target");
        }
    }
#endregion
    /// <summary>
    /// Builds a closed Action type from the seven Type values and instantiates it with Activator;
    /// when arguments are present, CreateInstance selects the constructor that matches them, which
    /// for the constructors above is the pair of target object and method pointer.
    /// </summary>
    private void CreateGenericAction7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7,  params object[] args) 
    {
       // MakeGenericType throws if any element of the array is null, and this happens before any
       // field is assigned.
       System.Type _type = typeof(System.Action<,,,,,,>).MakeGenericType(new System.Type[]{(System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7});
        if(args.Length == 0)
        {
            _instance = new ClrObject(System.Activator.CreateInstance(_type));
        }
        else
        {
            _instance = new ClrObject(System.Activator.CreateInstance(_type, args));
        }
        // The type fields are stored only after creation succeeds, so they describe the delegate
        // that was actually built.
        _t1 = t1;
        _t2 = t2;
        _t3 = t3;
        _t4 = t4;
        _t5 = t5;
        _t6 = t6;
        _t7 = t7;
    }
    #region Methods
    [DispId(10)]
    public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7) {
         // The stored type arguments form the parameter-type list used to find Invoke by name and
         // signature; the ClrObject overload below uses the same list and forwards its arguments
         // unchanged.
         _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray((System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7), new object [] {arg1, arg2, arg3, arg4, arg5, arg6, arg7});
    }
    [DispId(11)]
    public void Invoke(VallaRel.ClrObject arg1, VallaRel.ClrObject arg2, VallaRel.ClrObject arg3, VallaRel.ClrObject arg4, VallaRel.ClrObject arg5, VallaRel.ClrObject arg6, VallaRel.ClrObject arg7) {
         _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray((System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7), new object [] {arg1, arg2, arg3, arg4, arg5, arg6, arg7});
    }
    [DispId(12)]
    public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, AsyncCallback callback, object object_) {
        // The caller's callback is not passed on directly: a new AsyncCallback first wraps the
        // incoming IAsyncResult through ClrUtils.Wrap, and the null-conditional call turns a null
        // callback into a no-op. The signature has nine entries: the seven type arguments, then
        // AsyncCallback and object.
        return _instance.InvokeMethod<IAsyncResult >("BeginInvoke", ClrUtils.CreateTypeArray((System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, typeof(System.AsyncCallback), typeof(object)), new object [] {arg1, arg2, arg3, arg4, arg5, arg6, arg7, new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult >(ar))), object_});
    }
    [DispId(13)]
    public IAsyncResult BeginInvoke(VallaRel.ClrObject arg1, VallaRel.ClrObject arg2, VallaRel.ClrObject arg3, VallaRel.ClrObject arg4, VallaRel.ClrObject arg5, VallaRel.ClrObject arg6, VallaRel.ClrObject arg7, AsyncCallback callback, VallaRel.ClrObject object_) {
        return _instance.InvokeMethod<IAsyncResult >("BeginInvoke", ClrUtils.CreateTypeArray((System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, typeof(System.AsyncCallback), typeof(object)), new object [] {arg1, arg2, arg3, arg4, arg5, arg6, arg7, new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult >(ar))), object_});
    }
    [DispId(14)]
    public void EndInvoke(IAsyncResult result) {
         _instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult )), new object [] {result});
    }
    [DispId(15)]
    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo  info, VallaRel.Runtime.Serialization.StreamingContext  context) {
         _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo ), typeof(System.Runtime.Serialization.StreamingContext )), new object [] {info, context});
    }
    [DispId(16)]
    public override bool Equals(object  obj) {
        // Both Equals overloads resolve the delegate's Equals(object), so a ClrObject argument
        // goes to the same method as an object.
        return _instance.InvokeMethod<bool >("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object [] {obj});
    }
    [DispId(17)]
    public bool Equals(ClrObject  obj) {
        return _instance.InvokeMethod<bool >("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object [] {obj});
    }
    [DispId(18)]
    public DelegateArray GetInvocationList() {
        return _instance.InvokeMethod<DelegateArray >("GetInvocationList");
    }
    [DispId(19)]
    public override int GetHashCode() {
        return _instance.InvokeMethod<int >("GetHashCode");
    }
    [DispId(20)]
    public object DynamicInvoke(VallaRel.ObjectArray args) {
        // The signature is taken from the runtime type of args, so args must be non-null; a null
        // value throws NullReferenceException here before the call is forwarded.
        return _instance.InvokeMethod<object >("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), new object [] {args});
    }
    [DispId(21)]
    public ClrObject DynamicInvoke_(VallaRel.ObjectArray args) {
        return _instance.InvokeMethod<ClrObject >("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), new object [] {args});
    }
    [DispId(22)]
    public object Clone() {
        return _instance.InvokeMethod<object >("Clone");
    }
    [DispId(23)]
    public ClrObject Clone_() {
        return _instance.InvokeMethod<ClrObject >("Clone");
    }
    [DispId(24)]
    public override string ToString() {
        return _instance.InvokeMethod<string >("ToString");
    }
    /// <summary>
    /// Returns the type as reported by the held instance, whereas GetWrappedType below returns the
    /// wrapper's own runtime type.
    /// </summary>
    [DispId(25)]
    public Type GetType() {
        return _instance.GetType();
    }

    [DispId(26)]
    public MulticastDelegate AsMulticastDelegate(){
        // Wraps the held ClrObject directly, while the two interface views below wrap the object
        // returned by Unwrap.
        return ClrUtils.Wrap<MulticastDelegate >(_instance);
    }
    [DispId(27)]
    public ICloneable AsICloneable(){
        return ClrUtils.Wrap<ICloneable >(Unwrap());
    }
    [DispId(28)]
    public VallaRel.Runtime.Serialization.ISerializable  AsISerializable(){
        return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable >(Unwrap());
    }
    [DispId(29)]
    public Type GetWrappedType(){
        // base.GetType is the non-virtual object.GetType, so the result is the runtime type of
        // this wrapper, GenericAction7 unless subclassed, and not the delegate type.
        return (Type)base.GetType();
    }
    [DispId(30)]
    public object Unwrap(){
        return _instance.Unwrap();
    }
    [DispId(31)]
    public IntPtr AsPointer(){
        return _instance.AsPointer();
    }
    [DispId(32)]
    public ClrObject AsClrObject(){
        return _instance.AsClrObject();
    }    
    #endregion
    
}
}
