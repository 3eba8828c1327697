/*
 * Wraps a six-argument System.Action delegate so COM clients can invoke and inspect it, storing
 * the delegate in a ClrObject and its six type arguments in fields. Construction either adopts an
 * existing delegate after checking it is an Action<,,,,,>, directly or through its immediate base
 * type, or creates one from six types, a target and a method pointer via CreateGenericAction6.
 * Members then forward by name to the wrapped delegate, giving InvokeMethod an explicit
 * parameter-type array; Invoke and BeginInvoke build that array from the stored type arguments, so
 * those fields must describe the wrapped delegate. DispIds shift up by one after T6 relative to
 * the five-argument wrapper.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel {

    public class GenericAction6 : IClrObject {
        /// <summary>
        /// The wrapped delegate; all forwarding calls go through it, so it must be set before any
        /// member is used.
        /// </summary>
        ClrObject _instance = null;
        /// <summary>
        /// Type arguments in the Action's parameter order, exposed by T1 to T6 and reused as the
        /// Invoke and BeginInvoke signature.
        /// </summary>
        Type _t1 = null;
        Type _t2 = null;
        Type _t3 = null;
        Type _t4 = null;
        Type _t5 = null;
        Type _t6 = null;

        #region "Internal Constructor"
        /// <summary>
        /// A non-generic object is accepted only when its direct base type is generic; deeper
        /// ancestry is not searched, and paramName appears in every exception raised here.
        /// </summary>
        internal GenericAction6(object genericObject, string paramName) {
            if (genericObject == null) { throw new ArgumentNullException(paramName); }
            var genericObjType = genericObject.GetType();
            if (!genericObjType.IsGenericType) {
                if (genericObjType.BaseType != null && genericObjType.BaseType.IsGenericType) {
                    genericObjType = genericObjType.BaseType;
                }
                else { throw new ApplicationException(paramName + " is not a generic type"); }
            }
            // Checks the resolved type, which may be the base type, and the generic arguments are
            // then read from that same type.
            if (!ClrUtils.ValidateGenericType(genericObjType, typeof(Action<,,,,,>))) {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,,>'");
            }
            // The caller's object becomes the instance, not the base type used for validation.
            _instance = ClrUtils.AsClrObject(genericObject);
            // Each index maps to one Action parameter, e.g. Action<int,string,bool,byte,char,long>
            // yields int at [0] and long at [5].
            _t1 = genericObjType.GetGenericArguments()[0];
            _t2 = genericObjType.GetGenericArguments()[1];
            _t3 = genericObjType.GetGenericArguments()[2];
            _t4 = genericObjType.GetGenericArguments()[3];
            _t5 = genericObjType.GetGenericArguments()[4];
            _t6 = genericObjType.GetGenericArguments()[5];
        }
        #endregion

        #region "Constructors"
        /// <summary>
        /// Unwrapping comes first so a wrapper or ClrObject argument is validated as its underlying
        /// object.
        /// </summary>
        public GenericAction6(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericAction6(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") { }
        
        /// <summary>
        /// Builds a new Action from six types plus a target and method pointer, the two values a
        /// delegate constructor takes; both are unwrapped before use.
        /// </summary>
        public GenericAction6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, object object_, IntPtr method) {
            CreateGenericAction6(t1, t2, t3, t4, t5, t6, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) }); }

        public GenericAction6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, ClrObject object_, IntPtr method) {
            CreateGenericAction6(t1, t2, t3, t4, t5, t6, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) }); }
        #endregion

        #region "Conversion Operators"
        /// <summary>
        /// Null yields null without validation; other values are checked, with "CorObject" named in
        /// any error message.
        /// </summary>
        public static implicit operator GenericAction6(ClrObject rObject) {
            return rObject != null ? new GenericAction6(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
        }
        /// <summary>
        /// Hands back the same held ClrObject, so the wrapper and the result share one delegate.
        /// </summary>
        public static implicit operator ClrObject(GenericAction6 genericObj) {
            return genericObj != null ? genericObj._instance : null;
        }
        #endregion

        #region "Properties"
        [DispId(0)]
        public Type T1 { get { return _t1; } }

        [DispId(1)]
        public Type T2 { get { return _t2; } }

        [DispId(2)]
        public Type T3 { get { return _t3; } }

        [DispId(3)]
        public Type T4 { get { return _t4; } }

        [DispId(4)]
        public Type T5 { get { return _t5; } }

        [DispId(5)]
        public Type T6 { get { return _t6; } }

        /// <summary>
        /// Read from the wrapped delegate on every access, not cached.
        /// </summary>
        [DispId(6)]
        public VallaRel.Reflection.MethodInfo Method { get { return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method"); } }

        [DispId(7)]
        public object Target { get { return _instance.GetPropertyValue<object>("Target"); } }

        /// <summary>
        /// The same Target property, returned typed as ClrObject.
        /// </summary>
        [DispId(8)]
        public ClrObject Target_ { get { return _instance.GetPropertyValue<ClrObject>("Target"); } }
        #endregion

        #region "Local Generic Helper Methods"
        /// <summary>
        /// The type fields are set only after the delegate is created, so if MakeGenericType or
        /// CreateInstance throws they stay null.
        /// </summary>
        private void CreateGenericAction6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, params object[] args) {
            System.Type generic = typeof(Action<,,,,,>).MakeGenericType(t1, t2, t3, t4, t5, t6);
            if (args.Length > 0) { _instance = new ClrObject(System.Activator.CreateInstance(generic, args)); }
            else { _instance = new ClrObject(System.Activator.CreateInstance(generic)); }
            _t1 = t1; _t2 = t2; _t3 = t3; _t4 = t4; _t5 = t5; _t6 = t6;
        }
        #endregion;

        #region "Public Methods"
        
        [DispId(9)]
        public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6) {
            // The six stored types form the lookup signature, so each argument must suit the
            // matching Action parameter when the delegate runs.
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { _t1, _t2, _t3, _t4, _t5, _t6 }), new object[] { arg1, arg2, arg3, arg4, arg5, arg6 });
        }

        [DispId(10)]
        public void Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6) {
            // Same signature as the object overload; only the declared argument types differ for
            // COM callers.
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { _t1, _t2, _t3, _t4, _t5, _t6 }), new object[] { arg1, arg2, arg3, arg4, arg5, arg6 });
        }

        [DispId(11)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, AsyncCallback callback, object object_) {
            // The lambda adapts the result to a wrapped IAsyncResult for the COM callback; the
            // callback is read only when the call completes, and a null one is skipped then.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { _t1, _t2, _t3, _t4, _t5, _t6, typeof(System.AsyncCallback), typeof(object) }), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, new System.AsyncCallback(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_ });
        }

        /// <summary>
        /// Identical forwarding to the object overload, including its callback adapter.
        /// </summary>
        [DispId(12)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, ClrObject arg6, AsyncCallback callback, ClrObject object_) {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { _t1, _t2, _t3, _t4, _t5, _t6, typeof(System.AsyncCallback), typeof(object) }), new object[] { arg1, arg2, arg3, arg4, arg5, arg6, new System.AsyncCallback(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_ });
        }

        [DispId(13)]
        public void EndInvoke(IAsyncResult result) {
            // Resolved by its single IAsyncResult parameter; the result goes through unchanged.
            _instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), new object[] { result });
        }

        [DispId(14)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // The signature names the framework serialization types while the arguments are
            // forwarded as received.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext) }), new object[] { info, context });
        }

        [DispId(15)]
        public override bool Equals(object obj) {
            // Equality comes from the wrapped delegate's Equals, so wrappers compare by the
            // delegates they hold.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), new object[] { obj });
        }

        [DispId(16)]
        public bool Equals(ClrObject obj) {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), new object[] { obj });
        }

        [DispId(17)]
        public DelegateArray GetInvocationList() {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(18)]
        public override int GetHashCode() {
            // Forwarded like Equals so the two stay consistent.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(19)]
        public object DynamicInvoke(ObjectArray args) {
            // The signature uses the runtime type of args, so a null args throws on GetType before
            // anything is forwarded.
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { args.GetType() }), new object[] { args });
        }

        [DispId(20)]
        public ClrObject DynamicInvoke_(ObjectArray args) {
            // Same call as DynamicInvoke, result typed as ClrObject.
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { args.GetType() }), new object[] { args });
        }

        [DispId(21)]
        public object Clone() {
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(22)]
        public ClrObject Clone_() {
            // Same Clone call, result typed as ClrObject.
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(23)]
        public override string ToString() {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(24)]
        public new Type GetType() {
          return _instance.GetType();
        }

        [DispId(25)]
        public MulticastDelegate AsMulticastDelegate() {
            // Wraps the held ClrObject directly, while AsICloneable and AsISerializable wrap the
            // unwrapped raw object.
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [DispId(26)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [DispId(27)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }

        [DispId(28)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject pass straight through to the held ClrObject.
        /// </summary>
        [DispId(29)]
        public object Unwrap() { return _instance.Unwrap(); }

        [DispId(30)]
        public IntPtr AsPointer() { return _instance.AsPointer(); }

        [DispId(31)]
        public ClrObject AsClrObject() { return _instance.AsClrObject(); }
        #endregion
    }
}
