/*
 * Wraps a System.Func delegate with fifteen type arguments (fourteen parameters and a result) held
 * in a ClrObject, and exposes its members under fixed COM dispatch IDs. Construction takes one of
 * two paths: it accepts an existing object and checks it against the open Func type, or it closes
 * that Func type over fifteen given types and instantiates it from a target and a method pointer.
 * Both paths set _instance and the fifteen _tN fields, and every later member relies on them.
 * Invoke and BeginInvoke forward calls by name to the wrapped delegate, using the first fourteen
 * stored types as the signature. The conversion operators and the As/Unwrap helpers pass the same
 * instance on to other wrappers.
 */
namespace VallaRel
{
    using System.Runtime.InteropServices;
    using System;
    using VallaRel.Reflection ;
    using VallaRel.Common ;
    using VallaRel.Runtime.Serialization ;

    public class GenericFunc15 : IClrObject
    {
        /// <summary>
        /// The wrapped delegate; each member after construction dereferences it, so a constructor
        /// that throws leaves no usable wrapper.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// _t1 to _t15 hold the Func type arguments in declaration order; _t15 is the result type,
        /// so it is left out of the Invoke and BeginInvoke signatures.
        /// </summary>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;
        private Type _t5;
        private Type _t6;
        private Type _t7;
        private Type _t8;
        private Type _t9;
        private Type _t10;
        private Type _t11;
        private Type _t12;
        private Type _t13;
        private Type _t14;
        private Type _t15;

        /// <summary>
        /// Shared by the public object and delegate constructors and by the implicit conversion;
        /// paramName appears only in exception messages so the error names the caller's argument.
        /// </summary>
        internal GenericFunc15(object genericObject, string paramName) 
        {
            if (genericObject == null)
                throw new System.ArgumentNullException(paramName);
            
            System.Type genericType = genericObject.GetType();
            // Only one level of base type is checked: a type whose generic ancestor is two or more
            // levels up is rejected with the error below.
            if (!genericType.IsGenericType) 
            {
                if (genericType.BaseType != null && genericType.BaseType.IsGenericType) 
                {
                    genericType = genericType.BaseType;
                } 
                else 
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }

            // The check runs against the open fifteen-argument Func definition, so other Func
            // arities or unrelated generic types are rejected here before any field is set.
            if (!ClrUtils.ValidateGenericType(genericType, typeof(System.Func<,,,,,,,,,,,,,,>)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,,,,,,,,,,>'");

            // The original object, not genericType, is stored; genericType is only used to read
            // the type arguments.
            _instance = ClrUtils.AsClrObject(genericObject);
            // Indexes 0 to 13 are the delegate's parameter types and index 14 is its return type,
            // matching the order of Func's type parameters.
            _t1 = (Type)genericType.GetGenericArguments()[0];
            _t2 = (Type)genericType.GetGenericArguments()[1];
            _t3 = (Type)genericType.GetGenericArguments()[2];
            _t4 = (Type)genericType.GetGenericArguments()[3];
            _t5 = (Type)genericType.GetGenericArguments()[4];
            _t6 = (Type)genericType.GetGenericArguments()[5];
            _t7 = (Type)genericType.GetGenericArguments()[6];
            _t8 = (Type)genericType.GetGenericArguments()[7];
            _t9 = (Type)genericType.GetGenericArguments()[8];
            _t10 = (Type)genericType.GetGenericArguments()[9];
            _t11 = (Type)genericType.GetGenericArguments()[10];
            _t12 = (Type)genericType.GetGenericArguments()[11];
            _t13 = (Type)genericType.GetGenericArguments()[12];
            _t14 = (Type)genericType.GetGenericArguments()[13];
            _t15 = (Type)genericType.GetGenericArguments()[14];
        }

        /// <summary>
        /// The argument is unwrapped first, so passing another wrapper is validated against the
        /// object it wraps rather than the wrapper itself.
        /// </summary>
        public GenericFunc15(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericFunc15(MulticastDelegate multicastdelegate_) :       this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        {
        }

        /// <summary>
        /// Builds a new delegate instead of wrapping one: object_ becomes the target and method the
        /// function pointer, passed to the delegate type's (object, IntPtr) constructor.
        /// </summary>
        public GenericFunc15(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, object object_, IntPtr method)
        {
            CreateGenericFunc15(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, new object[] {ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method)});
        }

        /// <summary>
        /// Same as the overload above, but the target arrives as a ClrObject and is unwrapped
        /// before the delegate is created.
        /// </summary>
        public GenericFunc15(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, ClrObject object_, IntPtr method)
        {
            CreateGenericFunc15(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, new object[] {ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method)});
        }

        public static implicit operator GenericFunc15(ClrObject rObject)
        {
            // Null maps to null instead of throwing; any other value goes through full validation,
            // so a ClrObject that holds a different type throws with "CorObject" in the message.
            return rObject != null ? new GenericFunc15(ClrUtils.UnwrapObject(rObject), "CorObject") : (GenericFunc15)null;
        }

        public static implicit operator ClrObject(GenericFunc15 genericObj)
        {
            // Hands back the stored instance itself, so converting back and forth yields the same
            // underlying ClrObject.
            return genericObj != null ? genericObj._instance : (ClrObject)null;
        }


        /// <summary>
        /// Dispatch IDs run 0 to 41 in member order; COM clients bind to these numbers, so
        /// renumbering or inserting members changes what existing callers reach.
        /// </summary>
        [DispId(0)]
        public  Type T1 {
            get { return (Type)_t1;}
        }

        [DispId(1)]
        public  Type T2 {
            get { return (Type)_t2;}
        }

        [DispId(2)]
        public  Type T3 {
            get { return (Type)_t3;}
        }

        [DispId(3)]
        public  Type T4 {
            get { return (Type)_t4;}
        }

        [DispId(4)]
        public  Type T5 {
            get { return (Type)_t5;}
        }

        [DispId(5)]
        public  Type T6 {
            get { return (Type)_t6;}
        }

        [DispId(6)]
        public  Type T7 {
            get { return (Type)_t7;}
        }

        [DispId(7)]
        public  Type T8 {
            get { return (Type)_t8;}
        }

        [DispId(8)]
        public  Type T9 {
            get { return (Type)_t9;}
        }

        [DispId(9)]
        public  Type T10 {
            get { return (Type)_t10;}
        }

        [DispId(10)]
        public  Type T11 {
            get { return (Type)_t11;}
        }

        [DispId(11)]
        public  Type T12 {
            get { return (Type)_t12;}
        }

        [DispId(12)]
        public  Type T13 {
            get { return (Type)_t13;}
        }

        [DispId(13)]
        public  Type T14 {
            get { return (Type)_t14;}
        }

        [DispId(14)]
        public  Type T15 {
            get { return (Type)_t15;}
        }

        [DispId(15)]
        public  VallaRel.Reflection.MethodInfo Method {
            // Read from the wrapped delegate on each access; nothing is cached here.
            get { return (VallaRel.Reflection.MethodInfo)_instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");}
        }

        [DispId(16)]
        public  object Target {
            get { return _instance.GetPropertyValue<object>("Target");}
        }

        [DispId(17)]
        public  ClrObject Target_ {
            // Reads the same Target property as above but typed as ClrObject; C# cannot overload
            // on return type alone, so the trailing underscore marks the second form, as with
            // EndInvoke_, DynamicInvoke_ and Clone_.
            get { return (ClrObject)_instance.GetPropertyValue<ClrObject>("Target");}
        }

        private void CreateGenericFunc15(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, params object[] args)
        {
            System.Type genericType = typeof(System.Func<,,,,,,,,,,,,,,>);
            // MakeGenericType fails on a null type argument before any instance exists, so the
            // fields below stay unset in that case.
            System.Type clrType = genericType.MakeGenericType(new  System.Type[] { (System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10, (System.Type)t11, (System.Type)t12, (System.Type)t13, (System.Type)t14, (System.Type)t15});
            // With an empty args array the parameterless CreateInstance overload is used; both
            // shown constructors pass two arguments.
            if (args.Length != 0)
                _instance = new ClrObject(System.Activator.CreateInstance(clrType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(clrType));

            // The types are stored only after creation succeeds, so the fields always match the
            // type of a created instance.
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
            _t6 = t6;
            _t7 = t7;
            _t8 = t8;
            _t9 = t9;
            _t10 = t10;
            _t11 = t11;
            _t12 = t12;
            _t13 = t13;
            _t14 = t14;
            _t15 = t15;
        }

        [DispId(18)]
        public  object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14)
        {
            // Fourteen types are sent, _t1 to _t14, to select Invoke by its parameter list; e.g.
            // for Func<int,...,string>, the int types are sent and string, the result type _t15,
            // is not.
            return _instance.InvokeMethod<object>("Invoke", ClrUtils.CreateTypeArray(new  System.Type[] { (System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14}), new  object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14});
        }

        [DispId(19)]
        public  ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14)
        {
            return _instance.InvokeMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(new  System.Type[] { (System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14}), new  object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14});
        }

        [DispId(20)]
        public  IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, AsyncCallback callback, object object_)
        {
            // The signature is the fourteen argument types followed by AsyncCallback and Object,
            // sixteen in all. The caller's callback is replaced by a lambda that wraps the raw
            // IAsyncResult before passing it on, and it skips the call when callback is null.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new  System.Type[] { (System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, typeof(System.AsyncCallback), typeof(System.Object)}), new  object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, new System.AsyncCallback(ar => {callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));}), object_});
        }

        [DispId(21)]
        public  IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14, AsyncCallback callback, ClrObject object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new  System.Type[] { (System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, typeof(System.AsyncCallback), typeof(System.Object)}), new  object[] { arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, new System.AsyncCallback(ar => {callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));}), object_});
        }

        [DispId(22)]
        public  object EndInvoke(IAsyncResult result)
        {
            // Selected by its single IAsyncResult parameter; result is passed through unchanged.
            return _instance.InvokeMethod<object>("EndInvoke", ClrUtils.CreateTypeArray(new  System.Type[] { typeof(System.IAsyncResult)}), new  object[] { result});
        }

        [DispId(23)]
        public  ClrObject EndInvoke_(IAsyncResult result)
        {
            return _instance.InvokeMethod<ClrObject>("EndInvoke", ClrUtils.CreateTypeArray(new  System.Type[] { typeof(System.IAsyncResult)}), new  object[] { result});
        }

        [DispId(24)]
        public  void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The parameter types listed are the System.Runtime.Serialization ones, while the
            // values passed are the VallaRel types this method receives.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(new  System.Type[] { typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)}), new  object[] { info, context});
        }

        [DispId(25)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped delegate's Equals(object); obj is passed as
            // given, without unwrapping.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new  System.Type[] { typeof(System.Object)}), new  object[] { obj});
        }

        [DispId(26)]
        public  bool Equals(ClrObject obj)
        {
            // Same call as above, so a ClrObject argument is compared as the wrapper object
            // itself.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new  System.Type[] { typeof(System.Object)}), new  object[] { obj});
        }

        [DispId(27)]
        public  DelegateArray GetInvocationList()
        {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(28)]
        public override int GetHashCode()
        {
            // Taken from the wrapped delegate, which keeps it paired with the Equals overrides
            // above.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(29)]
        public  object DynamicInvoke(ObjectArray args)
        {
            // The parameter type comes from the runtime type of args, so a null args throws a
            // NullReferenceException here before the delegate is reached.
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(new  System.Type[] { (System.Type)args.GetType()}), new  object[] { args});
        }

        [DispId(30)]
        public  ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(new  System.Type[] { (System.Type)args.GetType()}), new  object[] { args});
        }

        [DispId(31)]
        public  object Clone()
        {
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(32)]
        public  ClrObject Clone_()
        {
            // Same Clone call as above, typed as ClrObject.
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(33)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(34)]
        public  Type GetType()
        {
            // Hides object.GetType rather than overriding it; it asks _instance for the type,
            // while GetWrappedType below returns this wrapper's own runtime type.
            return _instance.GetType();
        }

        [DispId(35)]
        public MulticastDelegate AsMulticastDelegate()
        {
            // Wraps _instance directly, whereas the two As methods below wrap the result of
            // Unwrap().
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [DispId(36)]
        public ICloneable AsICloneable()
        {
            // Unwrap() is taken on each call, so every call builds a new wrapper over the same
            // underlying object.
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [DispId(37)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }

        [DispId(38)]
        public Type GetWrappedType() { return (Type)base.GetType();}
        [DispId(39)]
        public object Unwrap() { return _instance.Unwrap(); }
        [DispId(40)]
        public IntPtr AsPointer() { return _instance.AsPointer(); }
        [DispId(41)]
        public ClrObject AsClrObject() { return _instance.AsClrObject(); }
    }
}
