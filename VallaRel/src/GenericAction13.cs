/*
 * Wraps a delegate of the thirteen-parameter System.Action type and forwards delegate operations
 * to it by member name through the ClrObject held in _instance. The wrapper comes from one of two
 * sources. An existing object must pass a check against the open thirteen-argument Action type
 * before it is kept. Thirteen type arguments plus a target and a method pointer produce a freshly
 * built closed Action type and an instance of it. Either way _instance and the thirteen type
 * fields are filled before use, and Invoke and BeginInvoke reuse those types as the signature of
 * the forwarded call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel
{
    using VallaRel.Reflection;
    using VallaRel.Runtime.Serialization;
    /// <summary>
    /// DispId values are hand-assigned from 0 in declaration order; the extra T13 property takes id
    /// 12, so Method and every later member sit one higher than in GenericAction12.
    /// </summary>
    public class GenericAction13 : IClrObject
    {
        /// <summary>
        /// The wrapped delegate; every forwarded call goes through it, and each constructor sets it
        /// before the wrapper is usable.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// _t1 through _t13 keep the Action's type arguments in order; they become the
        /// parameter-type list for Invoke and BeginInvoke, so they must agree with the wrapped
        /// delegate.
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
        /// <summary>
        /// Validating constructor behind the public ones and the implicit conversion; paramName
        /// appears only in exception messages, e.g. "multicastdelegate_ is not a generic type".
        /// </summary>
        internal GenericAction13(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }

            // Check if type implements System.Action<,,,,,,,,,,,,>
            System.Type genericObjectType = genericObject.GetType();
            // A non-generic runtime type falls back to its immediate base type only; deeper
            // ancestors are not checked.
            if (!genericObjectType.IsGenericType)
            {
                if (genericObjectType.BaseType != null && genericObjectType.BaseType.IsGenericType)
                {
                    genericObjectType = genericObjectType.BaseType;
                } else
                {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }

            // Anything other than the thirteen-argument Action is refused here, e.g. a
            // twelve-argument Action, before any field is set.
            if (!ClrUtils.ValidateGenericType(genericObjectType, typeof(Action<,,,,,,,,,,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,,,,,,,,,>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);

            // Positions 0 to 12 map to _t1 to _t13; this relies on the check above having matched
            // a thirteen-argument Action.
            _t1 = genericObjectType.GetGenericArguments()[0];
            _t2 = genericObjectType.GetGenericArguments()[1];
            _t3 = genericObjectType.GetGenericArguments()[2];
            _t4 = genericObjectType.GetGenericArguments()[3];
            _t5 = genericObjectType.GetGenericArguments()[4];
            _t6 = genericObjectType.GetGenericArguments()[5];
            _t7 = genericObjectType.GetGenericArguments()[6];
            _t8 = genericObjectType.GetGenericArguments()[7];
            _t9 = genericObjectType.GetGenericArguments()[8];
            _t10 = genericObjectType.GetGenericArguments()[9];
            _t11 = genericObjectType.GetGenericArguments()[10];
            _t12 = genericObjectType.GetGenericArguments()[11];
            _t13 = genericObjectType.GetGenericArguments()[12];
        }
        /// <summary>
        /// Creates a wrapper class around .NET object that implements System.Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>.
        /// </summary>
        /// <param name="genericObject">'System.Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>' object.</param>
        public GenericAction13(object genericObject) :
            this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
        /// <summary>
        /// Creates a wrapper class around .NET object .
        /// </summary>
        /// <param name="multicastdelegate_">MulticastDelegate object.</param>
        public GenericAction13(MulticastDelegate multicastdelegate_) :
            this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        {
        }
        /// <summary>
        /// Creates a fresh delegate from the thirteen types, with object_ as the target and method
        /// as the function pointer; both become the constructor arguments of the closed Action
        /// type.
        /// </summary>
        public GenericAction13(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, object object_, IntPtr method)
        {
            CreateGenericAction13(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }
        /// <summary>
        /// Variant taking the target as a ClrObject; it is unwrapped the same way before use.
        /// </summary>
        public GenericAction13(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, ClrObject object_, IntPtr method)
        {
            CreateGenericAction13(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }
        /// <summary>
        /// A null ClrObject yields null; anything else must pass the validating constructor, so a
        /// non-matching delegate throws ApplicationException naming "CorObject".
        /// </summary>
        public static implicit operator GenericAction13(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericAction13(ClrUtils.UnwrapObject(rObject), "CorObject");
            }

            return null;
        }
        /// <summary>
        /// Returns the stored ClrObject itself, or null for a null wrapper.
        /// </summary>
        public static implicit operator ClrObject(GenericAction13 genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }

            return null;
        }

        #region .NET Public Members

        /// <summary>
        /// T1 to T13 expose the type arguments fixed at construction; only constructors assign the
        /// fields.
        /// </summary>
        [DispId(0)]
        public Type T1
        {
            get { return _t1; }
        }
        [DispId(1)]
        public Type T2
        {
            get { return _t2; }
        }
        [DispId(2)]
        public Type T3
        {
            get { return _t3; }
        }
        [DispId(3)]
        public Type T4
        {
            get { return _t4; }
        }
        [DispId(4)]
        public Type T5
        {
            get { return _t5; }
        }
        [DispId(5)]
        public Type T6
        {
            get { return _t6; }
        }
        [DispId(6)]
        public Type T7
        {
            get { return _t7; }
        }
        [DispId(7)]
        public Type T8
        {
            get { return _t8; }
        }
        [DispId(8)]
        public Type T9
        {
            get { return _t9; }
        }
        [DispId(9)]
        public Type T10
        {
            get { return _t10; }
        }
        [DispId(10)]
        public Type T11
        {
            get { return _t11; }
        }
        [DispId(11)]
        public Type T12
        {
            get { return _t12; }
        }
        [DispId(12)]
        public Type T13
        {
            get { return _t13; }
        }
        /// <summary>
        /// Method and Target are fetched from the delegate by property name on each access, with no
        /// caching.
        /// </summary>
        [DispId(13)]
        public VallaRel.Reflection.MethodInfo Method
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");
            }
        }
        [DispId(14)]
        public object Target
        {
            get
            {
                return _instance.GetPropertyValue<object>("Target");
            }
        }
        /// <summary>
        /// Same Target property, typed as ClrObject.
        /// </summary>
        [DispId(15)]
        public ClrObject Target_
        {
            get
            {
                return _instance.GetPropertyValue<ClrObject>("Target");
            }
        }

        #endregion

        /// <summary>
        /// Casts each argument to System.Type and closes the thirteen-argument Action over them;
        /// MakeGenericType throws if any type is null.
        /// </summary>
        private void CreateGenericAction13(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, params object[] args)
        {
            System.Type actionType = typeof(Action<,,,,,,,,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10, (System.Type)t11, (System.Type)t12, (System.Type)t13);
            // When arguments are supplied, Activator.CreateInstance finds the delegate constructor
            // matching them, i.e. target and method pointer.
            if (args.Length != 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(actionType, args));
            } else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(actionType));
            }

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
        }

        #region .NET Public Methods


        /// <summary>
        /// Calls the delegate's Invoke, using the thirteen stored types as the signature to look up
        /// and passing the arguments in order.
        /// </summary>
        [DispId(16)]
        public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13)
        {
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13);
        }

        /// <summary>
        /// Same forwarding for ClrObject arguments; the signature is still the stored types.
        /// </summary>
        [DispId(17)]
        public void Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13)
        {
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13);
        }

        #endregion .NET Public Methods
        #region MulticastDelegate Public Methods


        /// <summary>
        /// A new System.AsyncCallback is passed in place of the caller's callback; when it fires,
        /// it wraps the IAsyncResult and invokes the caller's callback if one was given. The type
        /// list is the thirteen types followed by AsyncCallback and object, fifteen entries in all.
        /// </summary>
        [DispId(18)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, AsyncCallback callback, object object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, new System.AsyncCallback(delegate (System.IAsyncResult ar) { if (callback != null) callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        /// <summary>
        /// ClrObject form of BeginInvoke with the same callback wrapping.
        /// </summary>
        [DispId(19)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, AsyncCallback callback, ClrObject object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(_t1, _t2, _t3, _t4, _t5, _t6, _t7, _t8, _t9, _t10, _t11, _t12, _t13, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, new System.AsyncCallback(delegate (System.IAsyncResult ar) { if (callback != null) callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_);
        }

        /// <summary>
        /// Passes result to the delegate's EndInvoke, found by its single IAsyncResult parameter.
        /// </summary>
        [DispId(20)]
        public void EndInvoke(IAsyncResult result)
        {
            _instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }


        /// <summary>
        /// Forwards to GetObjectData, looked up by its SerializationInfo and StreamingContext
        /// parameter types.
        /// </summary>
        [DispId(21)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
        }


        #endregion MulticastDelegate Public Methods


        /// <summary>
        /// Both Equals and GetHashCode are answered by the wrapped delegate; obj is passed as the
        /// object-typed argument.
        /// </summary>
        [DispId(22)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        /// <summary>
        /// Resolves to the same object-typed Equals as the override.
        /// </summary>
        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }


        /// <summary>
        /// Returns the delegate's invocation list typed as DelegateArray.
        /// </summary>
        [DispId(24)]
        public DelegateArray GetInvocationList()
        {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(25)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// The lookup signature is the runtime type of args, so a null args cannot be passed.
        /// </summary>
        [DispId(26)]
        public object DynamicInvoke(ObjectArray args)
        {
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
        }

        /// <summary>
        /// Same DynamicInvoke call, returning ClrObject.
        /// </summary>
        [DispId(27)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(args.GetType()), args);
        }


        /// <summary>
        /// Clone and Clone_ both call the delegate's Clone and differ only in the declared result
        /// type.
        /// </summary>
        [DispId(28)]
        public object Clone()
        {
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(29)]
        public ClrObject Clone_()
        {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }


        [DispId(30)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }


        /// <summary>
        /// Hides Object.GetType with new instead of overriding it, so only calls through a
        /// GenericAction13 reference see _instance's answer.
        /// </summary>
        [DispId(31)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        #region Helper .NET Methods

        /// <summary>
        /// Wraps _instance itself, while AsICloneable and AsISerializable wrap the result of
        /// Unwrap.
        /// </summary>
        [DispId(32)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }
        [DispId(33)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }
        [DispId(34)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }
        /// <summary>
        /// Gives the runtime type of this wrapper class through Object.GetType, not the type of the
        /// wrapped delegate.
        /// </summary>
        [DispId(35)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(36)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }
        [DispId(37)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [DispId(38)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion Helper .NET Methods
    }
}
