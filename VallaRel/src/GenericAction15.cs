/*
 * Wraps a delegate object of the closed System.Action type with fifteen type parameters and
 * exposes its members by calling them by name on a held ClrObject. The object is either adopted
 * from an existing instance, after checking that its type or its direct base type is that generic
 * Action, or created from fifteen type arguments plus a target object and method pointer. Both
 * paths store the instance and the fifteen type arguments together. The stored types later choose
 * the exact Invoke and BeginInvoke overloads. Implicit conversions move between this wrapper and
 * ClrObject, with null mapping to null both ways.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel
{
    public class GenericAction15 : IClrObject
    {
        /// <summary>
        /// The wrapped delegate. Every forwarding member calls through it, so it is set in every
        /// constructor path before any member can run.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The fifteen fields hold the Action type arguments in declaration order, with _t1 being
        /// argument 0. They are written only during construction and are read to build the
        /// parameter type arrays for overload lookup.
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
        /// Shared validating constructor. paramName is used only in the exception messages, so
        /// callers pass the name the user knows the value by.
        /// </summary>
        internal GenericAction15(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }
            
            var genericObjectType = genericObject.GetType();
            // Only one level of inheritance is checked. A type whose direct base is not generic is
            // rejected even if a more distant ancestor is generic.
            if (!genericObjectType.IsGenericType)
            {
                if (genericObjectType.BaseType != null && genericObjectType.BaseType.IsGenericType)
                    genericObjectType = genericObjectType.BaseType;
                else
                    throw new System.ApplicationException(paramName + " is not a generic type");
            }
      
            // The check runs against genericObjectType, which may by now be the base type, not the
            // object's own runtime type.
            if (!ClrUtils.ValidateGenericType(genericObjectType, typeof(System.Action<,,,,,,,,,,,,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,,,,,,,,,,,>'");
            }
            
            _instance = ClrUtils.AsClrObject(genericObject);
            // Indices 0 to 14 follow Action's parameter order. For example, an Action<int, string,
            // ...> gives _t1 = int and _t2 = string.
            _t1 = (Type)genericObjectType.GetGenericArguments()[0];
            _t2 = (Type)genericObjectType.GetGenericArguments()[1];
            _t3 = (Type)genericObjectType.GetGenericArguments()[2];
            _t4 = (Type)genericObjectType.GetGenericArguments()[3];
            _t5 = (Type)genericObjectType.GetGenericArguments()[4];
            _t6 = (Type)genericObjectType.GetGenericArguments()[5];
            _t7 = (Type)genericObjectType.GetGenericArguments()[6];
            _t8 = (Type)genericObjectType.GetGenericArguments()[7];
            _t9 = (Type)genericObjectType.GetGenericArguments()[8];
            _t10 = (Type)genericObjectType.GetGenericArguments()[9];
            _t11 = (Type)genericObjectType.GetGenericArguments()[10];
            _t12 = (Type)genericObjectType.GetGenericArguments()[11];
            _t13 = (Type)genericObjectType.GetGenericArguments()[12];
            _t14 = (Type)genericObjectType.GetGenericArguments()[13];
            _t15 = (Type)genericObjectType.GetGenericArguments()[14];
        }

        /// <summary>
        /// DispId values run from 0 through 40 across the members and none repeats, so a new member
        /// needs a fresh id.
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

        [DispId(8)]
        public Type T9 => _t9;

        [DispId(9)]
        public Type T10 => _t10;

        [DispId(10)]
        public Type T11 => _t11;

        [DispId(11)]
        public Type T12 => _t12;

        [DispId(12)]
        public Type T13 => _t13;

        [DispId(13)]
        public Type T14 => _t14;

        [DispId(14)]
        public Type T15 => _t15;

        /// <summary>
        /// Retrieves the Method
        /// </summary>
        [DispId(15)]
        public VallaRel.Reflection.MethodInfo Method => _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method");

        /// <summary>
        /// Retrieves the Target
        /// </summary>
        [DispId(16)]
        public object Target => _instance.GetPropertyValue<object>("Target");

        /// <summary>
        /// Retrieves the Target
        /// </summary>
        [DispId(17)]
        public ClrObject Target_ => _instance.GetPropertyValue<ClrObject>("Target");

        /// <summary>
        /// Passes the fixed name "genericObject" so that a null or wrong-typed argument is reported
        /// under that name.
        /// </summary>
        public GenericAction15(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericAction15(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_")
        {
        }

        /// <summary>
        /// Builds a new delegate instead of adopting one. object_ and method become the two
        /// elements of the params array, which matches the (object, IntPtr) constructor that
        /// delegate types have.
        /// </summary>
        public GenericAction15(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, object object_, IntPtr method)
        {
            CreateGenericAction15(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        public GenericAction15(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, ClrObject object_, IntPtr method)
        {
            CreateGenericAction15(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method));
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper instead of throwing. A non-null one is validated,
        /// and any error messages name it "CorObject".
        /// </summary>
        public static implicit operator GenericAction15(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericAction15(ClrUtils.UnwrapObject(rObject), "CorObject");
            return null;
        }

        /// <summary>
        /// Returns the shared underlying instance, not a copy made by this method.
        /// </summary>
        public static implicit operator ClrObject(GenericAction15 genericObj)
        {
            return genericObj?._instance;
        }

        /// <summary>
        /// The open Action type is closed over t1 to t15. MakeGenericType throws if any of them is
        /// null, so no fields are assigned in that case.
        /// </summary>
        private void CreateGenericAction15(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, Type t13, Type t14, Type t15, params object[] args)
        {
            System.Type instanceType = typeof(System.Action<,,,,,,,,,,,,,,>).MakeGenericType((System.Type)t1, (System.Type)t2, (System.Type)t3, (System.Type)t4, (System.Type)t5, (System.Type)t6, (System.Type)t7, (System.Type)t8, (System.Type)t9, (System.Type)t10, (System.Type)t11, (System.Type)t12, (System.Type)t13, (System.Type)t14, (System.Type)t15);
            // Both shown callers pass two arguments, so they always take this branch. The
            // argumentless branch is reached only by a call with an empty params list.
            if (args.Length != 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(instanceType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(instanceType));
            }
          
            // The fields are assigned only after CreateInstance succeeds. A failed creation
            // therefore leaves the constructor by exception with nothing stored.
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

        /// <summary>
        /// The Invoke overload is found by the exact stored parameter types. The argument values
        /// are passed in the same order, with arg1 matching _t1.
        /// </summary>
        [DispId(18)]
        public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15)
        {
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray((System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, (System.Type)_t15), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15);
        }

        /// <summary>
        /// Same lookup as the object overload. Only the static type of the arguments differs.
        /// </summary>
        [DispId(19)]
        public void Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14, ClrObject arg15)
        {
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray((System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, (System.Type)_t15), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15);
        }

        /// <summary>
        /// The lookup type list is the fifteen stored types followed by AsyncCallback and object.
        /// The passed callback is wrapped in a new delegate that hands it the result through
        /// ClrUtils.Wrap. A null callback is skipped by the null-conditional call, while the target
        /// still receives a non-null wrapper callback.
        /// </summary>
        [DispId(20)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14, object arg15, AsyncCallback callback, object object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray((System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, (System.Type)_t15, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_);
        }

        /// <summary>
        /// Mirrors the object overload, including the callback wrapping and the trailing parameter
        /// types.
        /// </summary>
        [DispId(21)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, ClrObject arg7, ClrObject arg8, ClrObject arg9, ClrObject arg10, ClrObject arg11, ClrObject arg12, ClrObject arg13, ClrObject arg14, ClrObject arg15, AsyncCallback callback, ClrObject object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray((System.Type)_t1, (System.Type)_t2, (System.Type)_t3, (System.Type)_t4, (System.Type)_t5, (System.Type)_t6, (System.Type)_t7, (System.Type)_t8, (System.Type)_t9, (System.Type)_t10, (System.Type)_t11, (System.Type)_t12, (System.Type)_t13, (System.Type)_t14, (System.Type)_t15, typeof(System.AsyncCallback), typeof(object)), arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, arg15, new System.AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), object_);
        }

        /// <summary>
        /// Resolves EndInvoke by its single IAsyncResult parameter and passes result unchanged.
        /// </summary>
        [DispId(22)]
        public void EndInvoke(IAsyncResult result)
        {
            _instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [DispId(23)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The overload is looked up with the System serialization types, although the
            // parameters are declared with the VallaRel types.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(SerializationInfo), typeof(StreamingContext)), info, context);
        }

        /// <summary>
        /// Equality is decided by the wrapped delegate's own Equals(object), not by comparing
        /// wrapper references. The obj value is passed through as given.
        /// </summary>
        [DispId(24)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(26)]
        public DelegateArray GetInvocationList()
        {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        /// <summary>
        /// Forwarded to the wrapped delegate like Equals, so the two stay consistent for use as
        /// dictionary keys.
        /// </summary>
        [DispId(27)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// The overload is chosen from the runtime type of args, so args must be non-null or the
        /// GetType call throws before anything is invoked.
        /// </summary>
        [DispId(28)]
        public object DynamicInvoke(ObjectArray args)
        {
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), args);
        }

        /// <summary>
        /// Same lookup as DynamicInvoke, with the result typed as ClrObject.
        /// </summary>
        [DispId(29)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), args);
        }

        [DispId(30)]
        public object Clone()
        {
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(31)]
        public ClrObject Clone_()
        {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(32)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Hides object.GetType and returns what _instance.GetType reports, not this wrapper's own
        /// type. GetWrappedType gives the latter.
        /// </summary>
        [DispId(33)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        /// <summary>
        /// Wraps _instance directly, whereas AsICloneable and AsISerializable wrap the value from
        /// Unwrap.
        /// </summary>
        [DispId(34)]
        public MulticastDelegate AsMulticastDelegate()
        {
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [DispId(35)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [DispId(36)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }

        /// <summary>
        /// base.GetType is object.GetType, so this returns the runtime type of the wrapper object
        /// itself.
        /// </summary>
        [DispId(37)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject each forward to _instance and add no checks of their
        /// own.
        /// </summary>
        [DispId(38)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(39)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(40)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
