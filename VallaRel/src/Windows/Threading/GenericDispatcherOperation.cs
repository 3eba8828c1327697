/*
 * Wraps any closed DispatcherOperation<T> without knowing T at compile time. The constructor
 * checks the object's type against the open generic definition, keeps the object as a ClrObject
 * handle and records T. Every member then reaches the operation by name through GetPropertyValue
 * and InvokeMethod on that handle, while event subscriptions go to ClrEventCallbacks with the
 * unwrapped operation as target. No other state is stored, so each property read goes to the live
 * operation.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.CompilerServices;

namespace VallaRel.Windows.Threading
{
    public class GenericDispatcherOperation : IClrObject
    {
        /// <summary>
        /// Handle to the wrapped DispatcherOperation&lt;T&gt;; properties and methods are looked up
        /// on it by name.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The result type argument, e.g. typeof(string) for a DispatcherOperation&lt;string&gt;.
        /// </summary>
        private Type _t;
        /// <summary>
        /// Checks run in order. Null throws ArgumentNullException naming paramName, a non-generic
        /// type throws ApplicationException, and so does a generic type that
        /// ClrUtils.ValidateGenericType rejects against DispatcherOperation&lt;&gt;. paramName only
        /// labels these messages.
        /// </summary>
        internal GenericDispatcherOperation(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
                throw new System.ApplicationException(paramName + " is not a generic type");
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Windows.Threading.DispatcherOperation<>)))
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Windows.Threading.DispatcherOperation<>'");
            _instance = ClrUtils.AsClrObject(genericObject);
            // DispatcherOperation<T> has one generic argument, so index 0 is the result type.
            _t = type.GetGenericArguments()[0];
        }
        /// <summary>
        /// Both public constructors unwrap their argument first and pass their own parameter name
        /// for the error messages.
        /// </summary>
        public GenericDispatcherOperation(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        { }
        /// <summary>
        /// A non-generic DispatcherOperation wrapper is accepted only when the operation inside is
        /// in fact a DispatcherOperation&lt;T&gt;; otherwise the checks above throw.
        /// </summary>
        public GenericDispatcherOperation(DispatcherOperation dispatcheroperation)
            : this(ClrUtils.UnwrapObject(dispatcheroperation), "dispatcheroperation")
        { }
        /// <summary>
        /// Unlike the other wrappers' conversions, this one runs the constructor's type checks and
        /// can throw ApplicationException, with CorObject as the name in the message.
        /// </summary>
        public static implicit operator GenericDispatcherOperation(ClrObject rObject) { return rObject == null ? null : new GenericDispatcherOperation(ClrUtils.UnwrapObject(rObject), "CorObject"); }
        /// <summary>
        /// Hands back the stored handle itself rather than creating a new one.
        /// </summary>
        public static implicit operator ClrObject(GenericDispatcherOperation genericObj) { return genericObj == null ? null : genericObj._instance; }
        [DispId(0)]
        public Type T { get { return _t; } }
        /// <summary>
        /// The operation's Task&lt;T&gt;, returned as a GenericTask because T is not known here.
        /// </summary>
        [DispId(1)]
        public GenericTask Task { get { return _instance.GetPropertyValue<GenericTask>("Task"); } }
        [DispId(2)]
        public object Result { get { return _instance.GetPropertyValue<object>("Result"); } }
        /// <summary>
        /// Reads the same Result property as above, typed as a ClrObject handle instead of object.
        /// </summary>
        [DispId(3)]
        public ClrObject Result_ { get { return _instance.GetPropertyValue<ClrObject>("Result"); } }
        [DispId(4)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher { get { return _instance.GetPropertyValue<VallaRel.Windows.Threading.Dispatcher>("Dispatcher"); } }
        [DispId(5)]
        public System.Windows.Threading.DispatcherPriority Priority { get { return _instance.GetPropertyValue<System.Windows.Threading.DispatcherPriority>("Priority"); } set { _instance.SetPropertyValue("Priority", value); } }
        [DispId(6)]
        public System.Windows.Threading.DispatcherOperationStatus Status { get { return _instance.GetPropertyValue<System.Windows.Threading.DispatcherOperationStatus>("Status"); } }
        /// <summary>
        /// Unlike the non-generic wrapper, a plain EventHandler goes straight to
        /// RegisterEventCallBack with a null object, and a null Event is not filtered out here.
        /// </summary>
        [DispId(7)]
        public void Add_Aborted(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Aborted", ClrUtils.UnwrapObject(_instance), null, Event);
        }
        [DispId(8)]
        public void Remove_Aborted(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Aborted", ClrUtils.UnwrapObject(_instance), Event);
        }
        [DispId(9)]
        public void Add_Aborted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Aborted", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }
        [DispId(10)]
        public void Remove_Aborted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Aborted", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }
        [DispId(11)]
        public void Add_Aborted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Aborted", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }
        [DispId(12)]
        public void Remove_Aborted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Aborted", ClrUtils.UnwrapObject(_instance), ADelegate);
        }
        /// <summary>
        /// Completed follows the same scheme as Aborted, with only the event name changed.
        /// </summary>
        [DispId(13)]
        public void Add_Completed(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", ClrUtils.UnwrapObject(_instance), null, Event);
        }
        [DispId(14)]
        public void Remove_Completed(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", ClrUtils.UnwrapObject(_instance), Event);
        }
        [DispId(15)]
        public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }
        [DispId(16)]
        public void Remove_Completed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }
        [DispId(17)]
        public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }
        [DispId(18)]
        public void Remove_Completed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", ClrUtils.UnwrapObject(_instance), ADelegate);
        }
        /// <summary>
        /// The TaskAwaiter&lt;T&gt; comes back as a GenericTaskAwaiter because its type depends on
        /// T.
        /// </summary>
        [DispId(19)]
        public GenericTaskAwaiter GetAwaiter()
        {
            return _instance.InvokeMethod<GenericTaskAwaiter>("GetAwaiter");
        }
        [DispId(20)]
        public System.Windows.Threading.DispatcherOperationStatus Wait()
        {
            return _instance.InvokeMethod<System.Windows.Threading.DispatcherOperationStatus>("Wait");
        }
        [DispId(21)]
        public System.Windows.Threading.DispatcherOperationStatus Wait(TimeSpan timeout)
        {
            // Because the method is looked up by name and the parameterless Wait shares that name,
            // the type array selects the Wait(TimeSpan) overload.
            return _instance.InvokeMethod<System.Windows.Threading.DispatcherOperationStatus>("Wait", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), timeout);
        }
        [DispId(22)]
        public bool Abort()
        {
            return _instance.InvokeMethod<bool>("Abort");
        }
        [DispId(23)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }
        [DispId(24)]
        public override bool Equals(object obj)
        {
            // typeof(object) picks the Equals(object) overload, and the argument is unwrapped
            // before it is passed.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), ClrUtils.UnwrapObject(obj));
        }
        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject handle is unwrapped first, so the wrapped operation is passed as the
            // argument.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), ClrUtils.UnwrapObject(obj));
        }
        [DispId(26)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }
        /// <summary>
        /// Answered by the handle itself rather than by a member invoked by name on the operation.
        /// </summary>
        [DispId(27)]
        public Type GetType()
        {
            return _instance.GetType();
        }
        /// <summary>
        /// Views the same operation through the non-generic DispatcherOperation wrapper, whose
        /// members call the WPF base class directly instead of going through reflection.
        /// </summary>
        [DispId(28)]
        public DispatcherOperation AsDispatcherOperation()
        {
            return ClrUtils.Wrap<DispatcherOperation>(_instance);
        }
        [DispId(29)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(30)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }
        [DispId(31)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        [DispId(32)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
