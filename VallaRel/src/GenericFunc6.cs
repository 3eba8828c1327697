/*
 * Wraps a System.Func delegate with five inputs and one result in a ClrObject and forwards each
 * delegate member to it by name. A wrapper is built in one of two ways. It can take an existing
 * delegate, after checking that its type or its direct base type closes the open six-argument
 * Func. Or it can build a new delegate from six type arguments, a target and a method pointer.
 * Both ways fill _instance and the six type fields, and the Invoke and BeginInvoke overloads later
 * turn those fields into the parameter type lists that choose the overload to call.
 */
using System;

namespace VallaRel
{
    public class GenericFunc6 : IClrObject
    {
        /// <summary>
        /// Holds the wrapped delegate. Every forwarding member reads it, so a constructor must set
        /// it before any of them runs.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Type arguments in declaration order. For a six-argument Func the first five are
        /// parameter types and _t6 is the result type, which is why Invoke lists only _t1 to _t5.
        /// </summary>
        private Type _t1, _t2, _t3, _t4, _t5, _t6;

        /// <summary>
        /// Used by the public adopting constructors and by the implicit conversion. paramName only
        /// labels the exceptions, so the conversion passes its own fixed label.
        /// </summary>
        internal GenericFunc6(object genericObject, string paramName)
        {
            if(genericObject == null) { throw new System.ArgumentNullException(paramName); }

            System.Type wType = genericObject.GetType();
            // A non-generic runtime type is accepted when its immediate base type is generic. Only
            // one level is checked, so a type two levels below a generic Func throws
            // ApplicationException.
            if(!wType.IsGenericType)
            {
                if(wType.BaseType != null && wType.BaseType.IsGenericType)
                {
                    wType = wType.BaseType;
                }
                else
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }

            // Checks against the open six-argument Func definition. A Func of another arity fails
            // here, before _instance is assigned.
            if(!Common.ClrUtils.ValidateGenericType(wType, typeof(System.Func<,,,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Func<,,,,,>'");
            }

            _instance = Common.ClrUtils.AsClrObject(genericObject);
            // GetGenericArguments returns the arguments in order, so index 0 maps to T1 and index
            // 5 maps to the result type T6.
            _t1 = wType.GetGenericArguments()[0];
            _t2 = wType.GetGenericArguments()[1];
            _t3 = wType.GetGenericArguments()[2];
            _t4 = wType.GetGenericArguments()[3];
            _t5 = wType.GetGenericArguments()[4];
            _t6 = wType.GetGenericArguments()[5];
        }

        /// <summary>
        /// The argument is unwrapped first, so a value that already wraps a delegate is validated
        /// as the underlying delegate, not as its wrapper.
        /// </summary>
        public GenericFunc6(object genericObject) : this(Common.ClrUtils.UnwrapObject(genericObject), nameof(genericObject)) { }
        public GenericFunc6(MulticastDelegate multicastdelegate_) : this(Common.ClrUtils.UnwrapObject(multicastdelegate_), nameof(multicastdelegate_)) { }
        /// <summary>
        /// Builds a new delegate of the closed Func type from a target object and a method pointer,
        /// matching the (object, IntPtr) constructor that delegate types expose. Both values are
        /// unwrapped before they reach Activator.
        /// </summary>
        public GenericFunc6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, object object_, IntPtr method)
        {
            CreateGenericFunc6(t1, t2, t3, t4, t5, t6, new object[] { Common.ClrUtils.UnwrapObject(object_), Common.ClrUtils.UnwrapObject(method) });
        }

        /// <summary>
        /// Same as the constructor above, except that the target arrives as a ClrObject and is
        /// unwrapped to the raw object.
        /// </summary>
        public GenericFunc6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, ClrObject object_, IntPtr method)
        {
            CreateGenericFunc6(t1, t2, t3, t4, t5, t6, new object[] { Common.ClrUtils.UnwrapObject(object_), Common.ClrUtils.UnwrapObject(method) });
        }

        /// <summary>
        /// A null ClrObject converts to null. Any other value goes through full validation, so a
        /// non-Func object throws during the conversion itself.
        /// </summary>
        public static implicit operator GenericFunc6(ClrObject rObject)
        {
            if(rObject != null) { return new GenericFunc6(Common.ClrUtils.UnwrapObject(rObject), "CorObject"); }
            return null;
        }

        /// <summary>
        /// Returns the wrapper's own inner ClrObject field. A null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(GenericFunc6 genericObj)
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

        /// <summary>
        /// Read by property name from the wrapped delegate on every access. Nothing is cached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Reflection.MethodInfo Method { get { return _instance.GetPropertyValue<Reflection.MethodInfo>("Method"); } }

        [System.Runtime.InteropServices.DispId(7)]
        public object Target { get { return _instance.GetPropertyValue<object>("Target"); } }

        /// <summary>
        /// Reads the same Target property but returns it as a ClrObject instead of a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject Target_ { get { return _instance.GetPropertyValue<ClrObject>("Target"); } }

        /// <summary>
        /// Closes the open Func over the six types. For example, int, int, int, int, int, string
        /// gives a Func that takes five ints and returns a string. The type fields are set only
        /// after creation succeeds, so if MakeGenericType or CreateInstance throws, they stay
        /// unset.
        /// </summary>
        private void CreateGenericFunc6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, params object[] args)
        {
            System.Type wType = typeof(System.Func<,,,,,>).MakeGenericType(t1,t2,t3,t4,t5,t6);
            if(args.Length > 0) {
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
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Invoke(object arg1, object arg2, object arg3, object arg4, object arg5)
        {
            // The parameter type array chooses the Invoke overload by name, and its order must
            // match the arguments. For example, T1 to T5 of int, int, int, int, string expects
            // those five values in that order.
            return _instance.InvokeMethod<object>("Invoke", Common.ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5), arg1, arg2, arg3, arg4, arg5);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5)
        {
            // Same call with ClrObject arguments. The delegate's result comes back as a ClrObject.
            return _instance.InvokeMethod<ClrObject>("Invoke", Common.ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5), arg1, arg2, arg3, arg4, arg5);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, AsyncCallback callback, object object_)
        {
            // The client callback is wrapped so that it receives a wrapped IAsyncResult instead of
            // the raw one. A null callback is skipped when the operation completes.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", Common.ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4,arg5,
                new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }),
                object_);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, AsyncCallback callback, ClrObject object_)
        {
            // The type array lists the five input types, then AsyncCallback and object, which
            // mirrors the delegate's BeginInvoke signature. The callback is wrapped the same way
            // as in the object overload.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", Common.ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5,
                new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }),
                object_);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object EndInvoke(IAsyncResult result)
        {
            // EndInvoke is looked up with a single IAsyncResult parameter. The result handle is
            // passed as given.
            return _instance.InvokeMethod<object>("EndInvoke", Common.ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject EndInvoke_(IAsyncResult result)
        {
            // Same EndInvoke lookup, but the delegate's result is returned as a ClrObject.
            return _instance.InvokeMethod<ClrObject>("EndInvoke", Common.ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            // Serialization goes to the wrapped delegate. The wrapper writes nothing of its own
            // into info.
            _instance.InvokeMethod("GetObjectData", Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped delegate's Equals(object), not by comparing
            // wrapper references. GetHashCode is forwarded as well, so the two stay consistent.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj)
        {
            // Resolves to the same Equals(object) overload and passes the ClrObject as its
            // argument.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public DelegateArray GetInvocationList()
        {
            // Returns the wrapped delegate's invocation list as a DelegateArray.
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object DynamicInvoke(ObjectArray args)
        {
            // The parameter type comes from args.GetType() at call time, so a null args throws
            // before anything is forwarded.
            return _instance.InvokeMethod<object>("DynamicInvoke", Common.ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", Common.ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object Clone()
        {
            // The copy is made by the wrapped delegate and returned unwrapped by this wrapper.
            return _instance.InvokeMethod<object>("Clone");
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject Clone_()
        {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [System.Runtime.InteropServices.DispId(24)]
        public override string ToString()
        {
            // The text is whatever the wrapped delegate's ToString produces.
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Hides Object.GetType, so callers of this member get what the held instance reports.
        /// GetWrappedType is the way to get the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        new public Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public MulticastDelegate AsMulticastDelegate()
        {
            // Wraps the ClrObject itself, while the two conversions below wrap the raw object
            // returned by Unwrap.
            return Common.ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(28)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Type GetWrappedType()
        {
            // base.GetType() reports the runtime class of this wrapper, not the type of the
            // delegate it holds.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
