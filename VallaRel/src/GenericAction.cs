/*
 * Wraps a System.Action<T> delegate in a late-bound class, either by adopting an existing delegate
 * object or by building a new one from a type, a target and a method pointer. Both routes fill the
 * same two fields: _instance holds the delegate as a ClrObject and _T holds its single type
 * argument. Most members then forward by name through _instance and pass an explicit array of
 * parameter types, built from _T or from fixed framework types, so that the runtime lookup picks
 * the right overload. The implicit conversions let a ClrObject move in and out of this wrapper
 * without manual wrapping.
 */
using VallaRel.Common;

namespace VallaRel
{
    /// <summary>
    /// The generic LATE Binding class for <c>System.Action&lt;T&gt;</c> Object
    /// </summary>
    /// <remarks>The class implements the generic interface of a 'Action' object. All methods and properties
    /// are wrapped in classes and return result as such.</remarks>
    public class GenericAction : IClrObject {
        /// <summary>
        /// Shared validating constructor; paramName is used only to label the exceptions, and a
        /// null object raises ArgumentNullException.
        /// </summary>
        internal GenericAction(object genericObject, string paramName) {
            if (genericObject == null) {
                throw new System.ArgumentNullException(paramName);
            }

            System.Type t;
            
            // When the runtime type is not itself generic, only its direct base type is tried: a
            // non-generic subclass of a generic type passes this step, but deeper ancestors are
            // never searched.
            t = genericObject.GetType();
            if (t.IsGenericType == false) {
                if (t.BaseType != null && t.BaseType.IsGenericType)
                    t = t.BaseType;
                else
                    throw new System.ApplicationException(paramName + " is not a generic type");
            }

            // The type found above must pass ValidateGenericType against the open System.Action<>
            // definition, otherwise an ApplicationException names the parameter.
            if (ClrUtils.ValidateGenericType(t, typeof(System.Action<>)) == false)
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Action<>'");

            // The original object is stored, not the base type that may have been chosen for
            // validation.
            _instance = (ClrObject)ClrUtils.AsClrObject(genericObject);
            // T is the first generic argument of the validated type; for an Action<string> this
            // gives string.
            _T = (Type)t.GetGenericArguments()[0];
        }

        /// <summary>
        /// Unwrapping first means a wrapper passed in is validated by the delegate it holds rather
        /// than by its own type.
        /// </summary>
        public GenericAction(object genericObject) 
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
        }

        public GenericAction(MulticastDelegate multicastdelegate_)
            : this(ClrUtils.UnwrapObject(multicastdelegate_), "multicastdelegate_") {
        }

        /// <summary>
        /// Builds a new Action&lt;T&gt; over the given type from a target object and a method
        /// pointer, the pair the delegate constructor takes.
        /// </summary>
        public GenericAction(Type t, object object_, IntPtr method)
        { createGenericAction(t, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) }); }

        public GenericAction(Type t, ClrObject object_, IntPtr method)
        { createGenericAction(t, new object[] { ClrUtils.UnwrapObject(object_), ClrUtils.UnwrapObject(method) }); }

        /// <summary>
        /// Converting a ClrObject runs the full validation, so a non-Action object throws instead
        /// of turning into null; only null maps to null.
        /// </summary>
        public static implicit operator GenericAction(ClrObject rObject) {
            if (rObject != null)
                return new GenericAction(ClrUtils.UnwrapObject(rObject), "CorObject");
            else return null;
        }

        /// <summary>
        /// Hands back the stored ClrObject itself rather than making a new one.
        /// </summary>
        public static implicit operator ClrObject(GenericAction genericObj) {
            if (genericObj != null)
                return genericObj._instance;
            else
                return null;
        }

        #region Method Creation
        /// <summary>
        /// MakeGenericType closes Action&lt;&gt; over t. Activator then picks the constructor that
        /// matches args, or the parameterless one when args is empty. The two constructors shown
        /// always pass two arguments.
        /// </summary>
        private void createGenericAction(Type t, params object[] args) {
            System.Type _actActT = typeof(System.Action<>).MakeGenericType((System.Type)t);
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(_actActT, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(_actActT));
            _T = t;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The type of the generic object
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Type T
        { get { return _T; } }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Reflection.MethodInfo Method
        { get { return _instance.GetPropertyValue<Reflection.MethodInfo>("Method"); } }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public object Target
        { get { return _instance.GetPropertyValue<object>("Target"); } }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ClrObject Target_
        { get { return _instance.GetPropertyValue<ClrObject>("Target"); } }
        #endregion

        #region Public Methods
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Invoke(object obj)
        {
            // The type array holds only _T, so the lookup resolves Invoke(T) on the closed
            // delegate type.
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray((System.Type)_T), obj);
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Invoke(ClrObject obj)
        {
            _instance.InvokeMethod("Invoke", ClrUtils.CreateTypeArray((System.Type)_T), obj);
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public IAsyncResult BeginInvoke(object obj, AsyncCallback callback, object object_)
        {
            // The caller's callback is wrapped in a new System.AsyncCallback that re-wraps the raw
            // IAsyncResult before passing it on; a null callback means completion is not reported
            // to anyone.
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray((System.Type)_T, typeof(System.AsyncCallback), typeof(object)), obj, new System.AsyncCallback(delegate (System.IAsyncResult ar) {
                        callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                    }), object_);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public IAsyncResult BeginInvoke(ClrObject obj, AsyncCallback callback, ClrObject object_)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginInvoke", ClrUtils.CreateTypeArray((System.Type)_T, typeof(System.AsyncCallback), typeof(object)), obj, new System.AsyncCallback(delegate (System.IAsyncResult ar) {
                        callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                    }), object_);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void EndInvoke(IAsyncResult result)
        {
            // The result is matched as System.IAsyncResult to find the single EndInvoke overload.
            _instance.InvokeMethod("EndInvoke", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            _instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo), typeof(System.Runtime.Serialization.StreamingContext)), info, context);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped delegate's own Equals, not by comparing wrapper
            // instances.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public DelegateArray GetInvocationList()
        {
            // No type array is passed, so the lookup is by name alone.
            return _instance.InvokeMethod<DelegateArray>("GetInvocationList");
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object DynamicInvoke(ObjectArray args)
        {
            // The parameter type is taken from whatever args.GetType() returns, so the overload
            // that is found depends on that value.
            return _instance.InvokeMethod<object>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), args);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject DynamicInvoke_(ObjectArray args)
        {
            return _instance.InvokeMethod<ClrObject>("DynamicInvoke", ClrUtils.CreateTypeArray((System.Type)args.GetType()), args);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Clone()
        {
            return _instance.InvokeMethod<object>("Clone");
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ClrObject Clone_()
        {
            return _instance.InvokeMethod<ClrObject>("Clone");
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Returns object reference
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetType()
        { return _instance.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public MulticastDelegate AsMulticastDelegate()
        { return ClrUtils.Wrap<MulticastDelegate>(_instance); }

        /// <summary>
        /// Wraps the raw delegate from Unwrap as an ICloneable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ICloneable AsICloneable()
        { return ClrUtils.Wrap<ICloneable>(Unwrap()); }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public Runtime.Serialization.ISerializable AsISerializable()
        { return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(Unwrap()); }

        /// <summary>
        /// Reports the wrapper's own runtime type through base.GetType, while GetType above reports
        /// the delegate's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public ClrObject AsClrObject()
        { 
            return _instance.AsClrObject();
        }
        #endregion

        /// <summary>
        /// Each constructor sets both fields together, either in the validating constructor or in
        /// createGenericAction.
        /// </summary>
        private ClrObject _instance;
        private Type _T;
    }
}
