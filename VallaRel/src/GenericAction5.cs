/*
 * Wraps a five-argument System.Action delegate behind a COM-visible surface, holding the delegate
 * in a ClrObject and its five type arguments in fields. An instance either adopts an existing
 * delegate, which the internal constructor checks, or builds a new one from five types, a target
 * object and a method pointer through CreateGenericAction5. Almost every member then forwards by
 * name to the wrapped delegate with InvokeMethod or GetPropertyValue, passing an explicit
 * parameter-type array so the intended overload is picked. The stored type arguments form the
 * signature for Invoke and BeginInvoke, so they must match the wrapped delegate.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel {

    public class GenericAction5 : IClrObject {
        /// <summary>
        /// The wrapped delegate; every forwarding member dereferences it, so each constructor path
        /// must set it.
        /// </summary>
        ClrObject _instance = null;
        /// <summary>
        /// Type arguments of the Action in parameter order; read by the T properties and reused as
        /// the lookup signature in Invoke and BeginInvoke.
        /// </summary>
        Type _t1 = null;
        Type _t2 = null;
        Type _t3 = null;
        Type _t4 = null;
        Type _t5 = null;

        #region "Internal Constructor"
        /// <summary>
        /// Accepts a closed Action&lt;,,,,&gt; or an object whose direct base type is generic; only
        /// one level of base type is tried, and paramName goes into each exception so the caller
        /// sees which argument failed.
        /// </summary>
        internal GenericAction5(object genericObject, string paramName) {
            if (genericObject == null) { throw new ArgumentNullException(paramName); }
            var genericObjType = genericObject.GetType();
            if (!genericObjType.IsGenericType) {
                if (genericObjType.BaseType != null && genericObjType.BaseType.IsGenericType) {
                    genericObjType = genericObjType.BaseType;
                }
                else { throw new ApplicationException(paramName + " is not a generic type"); }
            }
            // Validation runs on the resolved type, possibly the base, and the type arguments
            // below are read from that same type.
            if (!ClrUtils.ValidateGenericType(genericObjType, typeof(Action<,,,,>))) {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Action<,,,,>'");
            }
            // The original object is stored, not the resolved type, so calls reach the actual
            // delegate instance.
            _instance = ClrUtils.AsClrObject(genericObject);
            // Index i holds the Action's parameter i, e.g. Action<int,string,bool,byte,char> gives
            // int at [0] and char at [4].
            _t1 = genericObjType.GetGenericArguments()[0];
            _t2 = genericObjType.GetGenericArguments()[1];
            _t3 = genericObjType.GetGenericArguments()[2];
            _t4 = genericObjType.GetGenericArguments()[3];
            _t5 = genericObjType.GetGenericArguments()[4];
        }
        #endregion

        #region "Constructors"
        /// <summary>
        /// Arguments are unwrapped first, so a ClrObject or another wrapper passed in is reduced to
        /// its underlying object before the generic-type check.
        /// </summary>
        public GenericAction5(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericAction5(MulticastDelegate multicastdelegate_) : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") { }

        /// <summary>
        /// Mirrors the delegate constructor shape (target, method pointer) and builds a new closed
        /// Action from the five types; both arguments are unwrapped before use.
        /// </summary>
        public GenericAction5(Type t1, Type t2, Type t3, Type t4, Type t5, object object_, IntPtr method) {
            CreateGenericAction5(t1, t2, t3, t4, t5, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) }); }

        public GenericAction5(Type t1, Type t2, Type t3, Type t4, Type t5, ClrObject object_, IntPtr method) {
            CreateGenericAction5(t1, t2, t3, t4, t5, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) }); }
        #endregion

        #region "Conversion Operators"
        /// <summary>
        /// A null ClrObject converts to null instead of throwing; anything else goes through full
        /// validation, with "CorObject" named in any error.
        /// </summary>
        public static implicit operator GenericAction5(ClrObject rObject) {
            return rObject != null ? new GenericAction5(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
        }
        /// <summary>
        /// Returns the same ClrObject held in _instance, so both views share one wrapped delegate.
        /// </summary>
        public static implicit operator ClrObject(GenericAction5 genericObj) {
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

        /// <summary>
        /// Read from the wrapped delegate on each access rather than cached.
        /// </summary>
        [DispId(5)]
        public VallaRel.Reflection.MethodInfo Method { get { return _instance.GetPropertyValue<VallaRel.Reflection.MethodInfo>("Method"); } }

        [DispId(6)]
        public object Target { get { return _instance.GetPropertyValue<object>("Target"); } }

        /// <summary>
        /// Same Target property as above, returned typed as ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject Target_ { get { return _instance.GetPropertyValue<ClrObject>("Target"); } }
        #endregion

        #region "Local Generic Helper Methods"
        /// <summary>
        /// The type fields are assigned only after CreateInstance succeeds, so a failed
        /// construction leaves them null.
        /// </summary>
        private void CreateGenericAction5(Type t1, Type t2, Type t3, Type t4, Type t5, params object[] args) {
            System.Type generic = typeof(Action<,,,,>).MakeGenericType(t1, t2, t3, t4, t5);
            if (args.Length > 0) { _instance = new ClrObject(System.Activator.CreateInstance(generic, args)); }
            else { _instance = new ClrObject(System.Activator.CreateInstance(generic)); }
            _t1 = t1; _t2 = t2; _t3 = t3; _t4 = t4; _t5 = t5;
        }
        #endregion;

        #region "Public Methods"

        [DispId(8)]
        public void Invoke(object arg1, object arg2, object arg3, object arg4, object arg5) {
            // The stored types are the lookup signature, so each argument must fit the matching
            // Action parameter when the delegate runs.
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { _t1, _t2, _t3, _t4, _t5 }), new object[] { arg1, arg2, arg3, arg4, arg5 });
        }

        [DispId(9)]
        public void Invoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5) {
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { _t1, _t2, _t3, _t4, _t5 }), new object[] { arg1, arg2, arg3, arg4, arg5 });
        }

        [DispId(10)]
        public IAsyncResult BeginInvoke(object arg1, object arg2, object arg3, object arg4, object arg5, AsyncCallback callback, object object_) {
            // The COM callback is wrapped in a .NET AsyncCallback so the completion result reaches
            // it wrapped; a null callback is skipped when the call completes.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { _t1, _t2, _t3, _t4, _t5, typeof(System.AsyncCallback), typeof(object) }), new object[] { arg1, arg2, arg3, arg4, arg5, new System.AsyncCallback(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_ });
        }

        /// <summary>
        /// Same forwarding as the object overload, including the callback adapter described there.
        /// </summary>
        [DispId(11)]
        public IAsyncResult BeginInvoke(ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject arg4, ClrObject arg5, AsyncCallback callback, ClrObject object_) {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray(new System.Type[] { _t1, _t2, _t3, _t4, _t5, typeof(System.AsyncCallback), typeof(object) }), new object[] { arg1, arg2, arg3, arg4, arg5, new System.AsyncCallback(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), object_ });
        }

        [DispId(12)]
        public void EndInvoke(IAsyncResult result) {
            // Looked up by its single IAsyncResult parameter; the result is passed through
            // unchanged.
            _instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), new object[] { result });
        }

        [DispId(13)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // The lookup signature uses the framework serialization types while the arguments are
            // passed as given.
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext) }), new object[] { info, context });
        }

        [DispId(14)]
        public override bool Equals(object obj) {
            // Equality is decided by the wrapped delegate's own Equals, so two wrappers compare by
            // their delegates, not by wrapper identity.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), new object[] { obj });
        }

        [DispId(15)]
        public bool Equals(ClrObject obj) {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), new object[] { obj });
        }

        [DispId(16)]
        public DelegateArray GetInvocationList() {
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [DispId(17)]
        public override int GetHashCode() {
            // Forwarded as well, keeping the hash consistent with the forwarded Equals.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(18)]
        public object DynamicInvoke(ObjectArray args) {
            // The signature comes from the runtime type of args, so a null args fails on GetType
            // before any call is made.
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { args.GetType() }), new object[] { args });
        }

        [DispId(19)]
        public ClrObject DynamicInvoke_(ObjectArray args) {
            // Same call as DynamicInvoke, with the result typed as ClrObject.
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray(new System.Type[] { args.GetType() }), new object[] { args });
        }

        [DispId(20)]
        public object Clone() {
            return _instance.InvokeMethod<object>("Clone");
        }

        [DispId(21)]
        public ClrObject Clone_() {
            // Same Clone call, result typed as ClrObject.
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [DispId(22)]
        public override string ToString() {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(23)]
        public new Type GetType() {
          return _instance.GetType();
        }

        [DispId(24)]
        public MulticastDelegate AsMulticastDelegate() {
            // Wraps the ClrObject itself, whereas the two interface views below wrap the unwrapped
            // raw object.
            return ClrUtils.Wrap<MulticastDelegate>(_instance);
        }

        [DispId(25)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(Unwrap());
        }

        [DispId(26)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
        }

        [DispId(27)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all delegate straight to the held ClrObject.
        /// </summary>
        [DispId(28)]
        public object Unwrap() { return _instance.Unwrap(); }

        [DispId(29)]
        public IntPtr AsPointer() { return _instance.AsPointer(); }

        [DispId(30)]
        public ClrObject AsClrObject() { return _instance.AsClrObject(); }
        #endregion
    }
}
