using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
namespace VallaRel {
    /// <summary>
    /// <para>Wraps a .NET generic action delegate taking four arguments.</para>
    /// </summary>
    /// <remarks><para>For a list of all members of this type, see <see cref="VallaRel.GenericAction4"/> members.</para> <para> <see cref="VallaRel.GenericAction4"/> inherits from <see cref="System.Object"/>. </para></remarks>
    public class GenericAction4 : IClrObject {
        #region Object Members
        /// <summary>
        /// <para>Contains object hold.</para>
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// <para>Stores argument of parameter.</para>
        /// </summary>
        /// <remarks><para>This field holds a type argument to the current generic type object.</para></remarks>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;
        /// <summary>
        /// Shared by the public constructors, which pass a host-unwrapped value and the parameter
        /// name that goes into any exception message.
        /// </summary>
        internal GenericAction4(object genericObject , string paramName) {
            if (genericObject == null) {
                throw new System.ArgumentNullException(paramName);
            }
            // A closed Action<,,,> delegate is generic itself. A type that is not generic is
            // accepted only when its direct base type is, and only that one level is searched.
            System.Type genericType = genericObject.GetType();
            if (!genericType.IsGenericType) {
                if (genericType.BaseType != null && genericType.BaseType.IsGenericType) {
                    genericType = genericType.BaseType;
                }
                else {
                    throw new System.ApplicationException(paramName + " is not a generic type");
                }
            }
            // The shape check runs before _instance is assigned, so a rejected object is never
            // held.
            if (!ClrUtils.ValidateGenericType(genericType , typeof(System.Action<,,,>))) {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Action<,,,>'");
            }
            // All later members forward to this handle, so it must be set in every constructor.
            _instance = ClrUtils.AsClrObject(genericObject);
            // The type arguments come from genericType, which may be the base type chosen above,
            // in declaration order. For example Action<int,string,bool,double> gives Int32,
            // String, Boolean and Double.
            _t1 = (Type)genericType.GetGenericArguments()[0];
            _t2 = (Type)genericType.GetGenericArguments()[1];
            _t3 = (Type)genericType.GetGenericArguments()[2];
            _t4 = (Type)genericType.GetGenericArguments()[3];
        }

        /// <summary>
        /// <para>Initializes generic objects from a reference.</para>
        /// </summary>
        /// <param name = "genericObject">An object represeting a generic object.</param>
        /// <exception cref="System.ApplicationException"><para>Thrown when: '<paramref name="genericObject"/>' is not of a generic object type.</para></exception>
        /// <exception cref="System.ArgumentNullException"><para>Thrown when: '<paramref name="genericObject"/>' is 'null'.</para></exception>
        /// <remarks>
        /// <para>Initializes a new instance of <see cref="VallaRel.GenericAction4"/> class by wrapping a ".NET generic object".</para>
        ///          <para>
        /// You should use this constructor when: You are attempting to create a simple "wrapper" object around a ".NET generic object". 
        /// </para>
        /// </remarks>
        public GenericAction4(object genericObject) : this(ClrUtils.UnwrapObject(genericObject) , "genericObject") {
        }

        /// <summary>
        /// <para>Initializes generic objects from a reference.</para>
        /// </summary>
        /// <param name = "multicastdelegate_">A generic <see cref="System.MulticastDelegate"/> to be wrapped.</param>
        /// <exception cref="System.ArgumentNullException"><para>Thrown when: '<paramref name="multicastdelegate_"/>' is 'null'.</para></exception>
        /// <remarks>
        /// <para>Initializes a new instance of <see cref="VallaRel.GenericAction4"/> class by wrapping a ".NET generic <see cref="System.MulticastDelegate"/> object".</para>
        ///          <para>
        /// You should use this constructor when: You are attempting to create a simple "wrapper" object around a ".NET generic <see cref="System.MulticastDelegate"/> object". 
        /// </para>
        /// </remarks>
        public GenericAction4(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_) , "multicastdelegate_") {
        }

        /// <param name = "t1">Parameter that is type argument to .Net Framework generic type.</param>
        /// <param name = "t2">Parameter that is type argument to .Net Framework generic type.</param>
        /// <param name = "t3">Parameter that is type argument to .Net Framework generic type.</param>
        /// <param name = "t4">Parameter that is type argument to .Net Framework generic type.</param>
        /// <param name = "object_">Parameter <paramref name="object_"/> of non-generic primitive C macro C "object *" type. See any example calls .NET Framework method "System.Delegate.CreateDelegate(System.Type,System.Object,System.IntPtr)" for acceptable input.</param>
        /// <param name = "method">Parameter <paramref name="method"/> of non-generic primitive LORVORIX type "Any OBJECT as System.IntPtr". See any example calls .NET Framework method "System.Delegate.CreateDelegate(System.Type,System.Object,System.IntPtr)" for acceptable input.</param>
        /// <remarks>
        /// Initializes new instance of <see cref="VallaRel.GenericAction4"/> class by dynamically creating instance of type '<see cref="System.Action{T1,T2,T3,T4}"/>' from <paramref name="t1"/>, <paramref name="t2"/>, <paramref name="t3"/> and <paramref name="t4"/>.
        /// </remarks>
        public GenericAction4(Type t1 , Type t2 , Type t3 , Type t4 , object object_ , IntPtr method) {
            // Both values are unwrapped and passed as the delegate type's two constructor
            // arguments, a target object and a method pointer. The args array therefore always has
            // two elements on this path.
            CreateGenericAction4(t1 , t2 , t3 , t4 , ClrUtils.UnwrapObject(object_) , ClrUtils.UnwrapObject(method));
        }

        /// <param name = "t1">Parameter that is type argument to .Net Framework generic type.</param>
        /// <param name = "t2">Parameter that is type argument to .Net Framework generic type.</param>
        /// <param name = "t3">Parameter that is type argument to .Net Framework generic type.</param>
        /// <param name = "t4">Parameter that is type argument to .Net Framework generic type.</param>
        /// <param name = "object_">Parameter <paramref name="object_"/> of non-generic primitive C macro C "object *" type. See any example calls .NET Framework method "System.Delegate.CreateDelegate(System.Type,System.Object,System.IntPtr)" for acceptable input.</param>
        /// <param name = "method">Parameter <paramref name="method"/> of non-generic primitive LORVORIX type "Any OBJECT as System.IntPtr". See any example calls .NET Framework method "System.Delegate.CreateDelegate(System.Type,System.Object,System.IntPtr)" for acceptable input.</param>
        /// <remarks>
        /// Initializes new instance of <see cref="VallaRel.GenericAction4"/> class by dynamically creating instance of type '<see cref="System.Action{T1,T2,T3,T4}"/>' from <paramref name="t1"/>, <paramref name="t2"/>, <paramref name="t3"/> and <paramref name="t4"/>.
        /// </remarks>
        public GenericAction4(Type t1 , Type t2 , Type t3 , Type t4 , ClrObject object_ , IntPtr method) {
            // Same as the object overload; only the way the host supplies the target differs.
            CreateGenericAction4(t1 , t2 , t3 , t4 , ClrUtils.UnwrapObject(object_) , ClrUtils.UnwrapObject(method));
        }

        /// <summary>
        /// A null ClrObject converts to a null wrapper instead of throwing. "CorObject" is the name
        /// reported if the wrapped value is not an Action&lt;,,,&gt;.
        /// </summary>
        public static implicit operator GenericAction4(ClrObject rObject) {
            if (!(rObject == (ClrObject)null)) {
                return new GenericAction4(ClrUtils.UnwrapObject(rObject) , "CorObject");
            }
            return null;
        }

        /// <summary>
        /// Returns the held handle itself, so both sides refer to the same delegate.
        /// </summary>
        public static implicit operator ClrObject(GenericAction4 genericObj) {
            if (genericObj != null) {
                return genericObj._instance;
            }
            return null;
        }

        /// <summary>
        /// DispIds are the late-bound member numbers the host calls by. T4 takes 3, so every later
        /// member is one above its counterpart in GenericAction3; renumbering changes what existing
        /// callers reach.
        /// </summary>
        [DispId(0)]
        public Type T1 {
            get {
                return _t1;
            }
        }

        [DispId(1)]
        public Type T2 {
            get {
                return _t2;
            }
        }

        [DispId(2)]
        public Type T3 {
            get {
                return _t3;
            }
        }

        [DispId(3)]
        public Type T4 {
            get {
                return _t4;
            }
        }

        [DispId(4)]
        public MethodInfo Method {
            get {
                // Read by property name on the wrapped delegate, not on this wrapper.
                return _instance.GetPropertyValue<MethodInfo>("Method");
            }
        }

        [DispId(5)]
        public object Target {
            get {
                return _instance.GetPropertyValue<object>("Target");
            }
        }

        [DispId(6)]
        public ClrObject Target_ {
            get {
                // Same property as Target, returned as a ClrObject so the host keeps a wrapped
                // reference.
                return _instance.GetPropertyValue<ClrObject>("Target");
            }
        }

        /// <summary>
        /// MakeGenericType throws if any of the four types is null or breaks the constraints of
        /// Action&lt;,,,&gt;, so nothing is assigned in that case.
        /// </summary>
        private void CreateGenericAction4(Type t1 , Type t2 , Type t3 , Type t4 , params object[] args) {
            System.Type baseType = typeof(System.Action<,,,>).MakeGenericType(new System.Type[] {
                (System.Type)t1,
                (System.Type)t2,
                (System.Type)t3,
                (System.Type)t4
            });
            // A non-empty args array picks the delegate constructor by its arguments. The public
            // constructors always supply target and method here.
            if (args.Length > 0) {
                _instance = new ClrObject(System.Activator.CreateInstance(baseType , args));
            }
            else {
                _instance = new ClrObject(System.Activator.CreateInstance(baseType));
            }
            // The type fields are set only after CreateInstance succeeds, keeping them in step
            // with _instance.
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
        }

        [DispId(7)]
        public void Invoke(object arg1 , object arg2 , object arg3 , object arg4) {
            // The type array picks the Invoke overload by exact signature. It must list T1 to T4
            // in the same order as the values.
            _instance.InvokeMethod("Invoke" , ClrUtils.CreateTypeArray(new System.Type[] {
                (System.Type)_t1,
                (System.Type)_t2,
                (System.Type)_t3,
                (System.Type)_t4
            }) , new object[] {
                arg1,
                arg2,
                arg3,
                arg4
            });
        }

        [DispId(8)]
        public void Invoke(ClrObject arg1 , ClrObject arg2 , ClrObject arg3 , ClrObject arg4) {
            // Same lookup as the object overload. The ClrObject values are passed through as
            // given.
            _instance.InvokeMethod("Invoke" , ClrUtils.CreateTypeArray(new System.Type[] {
                (System.Type)_t1,
                (System.Type)_t2,
                (System.Type)_t3,
                (System.Type)_t4
            }) , new object[] {
                arg1,
                arg2,
                arg3,
                arg4
            });
        }

        [DispId(9)]
        public IAsyncResult BeginInvoke(object arg1 , object arg2 , object arg3 , object arg4 , AsyncCallback callback , object object_) {
            // The signature is the four type arguments followed by AsyncCallback and object,
            // matching the delegate's own BeginInvoke.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke" , ClrUtils.CreateTypeArray(new System.Type[] {
                (System.Type)_t1,
                (System.Type)_t2,
                (System.Type)_t3,
                (System.Type)_t4,
                typeof(System.AsyncCallback),
                typeof(object)
            }) , new object[] {
                arg1,
                arg2,
                arg3,
                arg4,
                new System.AsyncCallback(delegate(System.IAsyncResult ar) {
                    // The host callback receives the result wrapped, not the raw IAsyncResult.
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                    return;
                }),
                object_
            });
        }

        [DispId(10)]
        public IAsyncResult BeginInvoke(ClrObject arg1 , ClrObject arg2 , ClrObject arg3 , ClrObject arg4 , AsyncCallback callback , ClrObject object_) {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke" , ClrUtils.CreateTypeArray(new System.Type[] {
                (System.Type)_t1,
                (System.Type)_t2,
                (System.Type)_t3,
                (System.Type)_t4,
                typeof(System.AsyncCallback),
                typeof(object)
            }) , new object[] {
                arg1,
                arg2,
                arg3,
                arg4,
                new System.AsyncCallback(delegate(System.IAsyncResult ar) {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                    return;
                }),
                object_
            });
        }

        [DispId(11)]
        public void EndInvoke(IAsyncResult result) {
            // Expects the IAsyncResult returned by BeginInvoke on this same delegate.
            _instance.InvokeMethod("EndInvoke" , ClrUtils.CreateTypeArray(new System.Type[] {
                typeof(System.IAsyncResult)
            }) , new object[] {
                result
            });
        }

        [DispId(12)]
        public void GetObjectData(SerializationInfo info , StreamingContext context) {
            _instance.InvokeMethod("GetObjectData" , ClrUtils.CreateTypeArray(new System.Type[] {
                typeof(System.Runtime.Serialization.SerializationInfo),
                typeof(System.Runtime.Serialization.StreamingContext)
            }) , new object[] {
                info,
                context
            });
        }

        [DispId(13)]
        public override bool Equals(object obj) {
            // Equality and hashing both come from the wrapped delegate, so they stay consistent
            // with each other.
            return _instance.InvokeMethod<bool>("Equals" , ClrUtils.CreateTypeArray(new System.Type[] {
                typeof(object)
            }) , new object[] {
                obj
            });
        }

        [DispId(14)]
        public bool Equals(ClrObject obj) {
            // Takes the Equals(object) overload, so the ClrObject is compared as a plain object.
            return _instance.InvokeMethod<bool>("Equals" , ClrUtils.CreateTypeArray(new System.Type[] {
                typeof(object)
            }) , new object[] {
                obj
            });
        }

        [DispId(15)]
        public DelegateArray GetInvocationList() {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(16)]
        public override int GetHashCode() {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(17)]
        public object DynamicInvoke(ObjectArray args) {
            // The parameter type is taken from the runtime type of args. args must therefore be
            // non-null before the lookup.
            return _instance.InvokeMethod<object>("DynamicInvoke" , ClrUtils.CreateTypeArray(new System.Type[] {
                (System.Type)args.GetType()
            }) , new object[] {
                args
            });
        }

        [DispId(18)]
        public ClrObject DynamicInvoke_(ObjectArray args) {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke" , ClrUtils.CreateTypeArray(new System.Type[] {
                (System.Type)args.GetType()
            }) , new object[] {
                args
            });
        }

        [DispId(19)]
        public object Clone() {
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(20)]
        public ClrObject Clone_() {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(21)]
        public override string ToString() {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(22)]
        public new Type GetType() {
            return _instance.GetType();
        }

        [DispId(23)]
        public MulticastDelegate AsMulticastDelegate() {
            // Wraps the held handle directly, unlike the interface views below, which wrap the
            // unwrapped delegate.
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [DispId(24)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [DispId(25)]
        public ISerializable AsISerializable() {
            return ClrUtils.Wrap<ISerializable>(Unwrap());
        }

        [DispId(26)]
        public Type GetWrappedType() {
            // base.GetType() refers to this wrapper class, not to the wrapped delegate.
            return (Type)base.GetType();
        }

        [DispId(27)]
        public object Unwrap() {
            return _instance.Unwrap();
        }

        [DispId(28)]
        public IntPtr AsPointer() {
            return _instance.AsPointer();
        }

        [DispId(29)]
        public ClrObject AsClrObject() {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
