/*
 * Wraps a System.Func delegate with six inputs and one result in a ClrObject, and each delegate
 * member is a forwarding call made by name. An existing delegate is accepted only when its type or
 * its immediate base type closes the open seven-argument Func. Alternatively, a fresh delegate is
 * created from seven type arguments, a target object and a method pointer. Both routes set
 * _instance and the seven type fields together. Invoke and BeginInvoke depend on those fields,
 * because they rebuild the exact parameter type lists from them to choose the overload.
 */
using System;

namespace VallaRel
{
    public class GenericFunc7 : IClrObject
    {
        /// <summary>
        /// The wrapped delegate that every member forwards to. It is assigned only by the
        /// constructors.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Stored in declaration order. With seven Func arguments, _t1 to _t6 are parameter types
        /// and _t7 is the result type, so Invoke never lists _t7.
        /// </summary>
        private Type _t1, _t2, _t3, _t4, _t5, _t6, _t7;

        /// <summary>
        /// Common path for the public adopting constructors and the implicit conversion. paramName
        /// appears only in exception messages.
        /// </summary>
        internal GenericFunc7(object genericObject, string paramName)
        {
            if(genericObject == null) { throw new System.ArgumentNullException(paramName); }

            System.Type wType = genericObject.GetType();
            // A type that is not generic itself can still pass if its direct base type is generic.
            // Anything further removed throws ApplicationException.
            if(!wType.IsGenericType)
            {
                if(wType.BaseType != null && wType.BaseType.IsGenericType)
                {
                    wType = wType.BaseType;
                } else {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }

            // Checks against the open seven-argument Func definition. A mismatch throws before any
            // field is written.
            if(!Common.ClrUtils.ValidateGenericType(wType, typeof(System.Func<,,,,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,,>'");
            }

            _instance = Common.ClrUtils.AsClrObject(genericObject);
            // Indexes 0 to 6 map to T1 through T7, with T7 being the result type.
            _t1 = wType.GetGenericArguments()[0];
            _t2 = wType.GetGenericArguments()[1];
            _t3 = wType.GetGenericArguments()[2];
            _t4 = wType.GetGenericArguments()[3];
            _t5 = wType.GetGenericArguments()[4];
            _t6 = wType.GetGenericArguments()[5];
            _t7 = wType.GetGenericArguments()[6];
        }

        /// <summary>
        /// Unwrapping first means an argument that wraps a delegate is validated as the delegate
        /// inside it.
        /// </summary>
        public GenericFunc7(object genericObject) : this(Common.ClrUtils.UnwrapObject(genericObject), nameof(genericObject)) { }
        public GenericFunc7(MulticastDelegate multicastdelegate_) : this(Common.ClrUtils.UnwrapObject(multicastdelegate_), nameof(multicastdelegate_)) { }
        /// <summary>
        /// Creates a delegate of the closed Func type through its (object, IntPtr) constructor,
        /// from a target and a method pointer. Both are unwrapped before Activator receives them.
        /// </summary>
        public GenericFunc7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, object object_, IntPtr method)
        {
            CreateGenericFunc7(t1, t2, t3, t4, t5, t6, t7, new object[] { Common.ClrUtils.UnwrapObject(object_), Common.ClrUtils.UnwrapObject(method) });
        }

        /// <summary>
        /// Variant of the constructor above that takes the target as a ClrObject and unwraps it.
        /// </summary>
        public GenericFunc7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, ClrObject object_, IntPtr method)
        {
            CreateGenericFunc7(t1, t2, t3, t4, t5, t6, t7, new object[] { Common.ClrUtils.UnwrapObject(object_), Common.ClrUtils.UnwrapObject(method) });
        }

        /// <summary>
        /// Null converts to null. Any other value is fully validated, so the conversion throws for
        /// an object that is not a seven-argument Func.
        /// </summary>
        public static implicit operator GenericFunc7(ClrObject rObject)
        {
            if(rObject != null) { return new GenericFunc7(Common.ClrUtils.UnwrapObject(rObject), "CorObject"); }
            return null;
        }

        /// <summary>
        /// Returns this wrapper's inner ClrObject field, or null for a null wrapper.
        /// </summary>
        public static implicit operator ClrObject(GenericFunc7 genericObj)
        {
            return genericObj?._instance;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Type T1 { get { return _t1; } }

        [System.Runtime.InteropServices.DispId(1)]
        public Type T2 { get { return _t2; } }

        [System.Runtime.InteropServices.DispId(2)]
        public Type T3 { get { return _t3; } }

        [System.Runtime.InteropServices.DispId(3)]
        public Type T4 { get { return _t4; } }

        [System.Runtime.InteropServices.DispId(4)]
        public Type T5 { get { return _t5; } }

        [System.Runtime.InteropServices.DispId(5)]
        public Type T6 { get { return _t6; } }

        [System.Runtime.InteropServices.DispId(6)]
        public Type T7 { get { return _t7; } }

        /// <summary>
        /// Looked up on the wrapped delegate by property name on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Reflection.MethodInfo Method { get { return _instance.GetPropertyValue<Reflection.MethodInfo>("Method"); } }

        [System.Runtime.InteropServices.DispId(8)]
        public object Target { get { return _instance.GetPropertyValue<object>("Target"); } }

        /// <summary>
        /// Same Target value as above, returned as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject Target_ { get { return _instance.GetPropertyValue<ClrObject>("Target"); } }

        /// <summary>
        /// For example, t1 to t6 of string and t7 of bool give a Func that takes six strings and
        /// returns bool. The fields are assigned only after CreateInstance returns, so a failed
        /// creation leaves them unset.
        /// </summary>
        private void CreateGenericFunc7(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, params object[] args)
        {
            System.Type wType = typeof(System.Func<,,,,,,>).MakeGenericType(t1,t2,t3,t4,t5,t6,t7);
            if(args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(wType, args));
            } else {
                _instance = new ClrObject(System.Activator.CreateInstance(wType));
            }

            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
            _t6 = t6;
            _t7 = t7;
        }
    
        [System.Runtime.InteropServices.DispId(10)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
            // The six type fields select the Invoke overload, and the arguments must follow the
            // same order. For example, with T1 as int and T2 as string, arg1 must be an int and
            // arg2 a string.
            return _instance.InvokeMethod<object>("Invoke", Common.ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6), arg1, arg2, arg3, arg4, arg5, arg6);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6)
        {
            // ClrObject variant of Invoke. The result is returned as a ClrObject.
            return _instance.InvokeMethod<ClrObject>("Invoke", Common.ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6), arg1, arg2, arg3, arg4, arg5, arg6);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, AsyncCallback callback, object object_)
        {
            // The callback receives a wrapped IAsyncResult. A null callback is skipped when the
            // asynchronous call completes.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", Common.ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4,arg5,arg6,
                new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }),
                object_);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, AsyncCallback callback, ClrObject object_)
        {
            // The type list is the six inputs followed by AsyncCallback and object, in the order
            // the delegate's BeginInvoke declares them. The callback wrapping matches the object
            // overload.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", Common.ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6,
                new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }),
                object_);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object EndInvoke(IAsyncResult result)
        {
            // Looks up EndInvoke by its single IAsyncResult parameter and passes result through as
            // given.
            return _instance.InvokeMethod<object>("EndInvoke",Common.ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)),result);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject EndInvoke_(IAsyncResult result)
        {
            // Same EndInvoke lookup, with the delegate's result returned as a ClrObject.
            return _instance.InvokeMethod<ClrObject>("EndInvoke", Common.ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            // The wrapped delegate fills info. The wrapper contributes nothing itself.
            _instance.InvokeMethod("GetObjectData", Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        {
            // Compares through the wrapped delegate's Equals(object), so two wrappers around equal
            // delegates can compare equal. GetHashCode forwards too, which keeps hashing
            // consistent with this.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        {
            // Reaches the same Equals(object) overload, with the ClrObject as its argument.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public DelegateArray GetInvocationList()
        {
            // Returns the delegate's invocation list, typed as a DelegateArray.
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object DynamicInvoke(ObjectArray args)
        {
            // The parameter type is read from args at call time, so passing null throws before the
            // forward happens.
            return _instance.InvokeMethod<object>("DynamicInvoke", Common.ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", Common.ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public object Clone()
        {
            // Cloning is done by the wrapped delegate.
            return _instance.InvokeMethod<object>("Clone");
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject Clone_()
        {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [System.Runtime.InteropServices.DispId(25)]
        public override string ToString()
        {
            // Returns the wrapped delegate's own ToString text.
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Hides Object.GetType, so it answers with what the held instance reports. GetWrappedType
        /// gives the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        new public Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public MulticastDelegate AsMulticastDelegate()
        {
            // Wraps the ClrObject itself, whereas AsICloneable and AsISerializable wrap the raw
            // object from Unwrap.
            return Common.ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(30)]
        public Type GetWrappedType()
        {
            // Reports the runtime class of this wrapper object, not the delegate type it holds.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
