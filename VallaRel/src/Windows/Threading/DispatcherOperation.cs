/*
 * Wraps a WPF DispatcherOperation, the handle for work queued on a dispatcher, and forwards state
 * queries, waiting and aborting to that single operation. Callers can subscribe to its Aborted and
 * Completed events in three ways. One is an EventHandler, adapted to System.EventHandler and kept
 * by ClrEventCallbacks so the matching remove can detach it; another is a native object plus
 * function pointer; the last is an object plus a Delegate. Each registration hands the event name
 * and the wrapped operation to ClrEventCallbacks. Implicit conversions map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using VallaRel.Common;

namespace VallaRel.Windows.Threading
{
    public class DispatcherOperation : IClrObject
    {
        private System.Windows.Threading.DispatcherOperation _DispatcherOperation;
        public DispatcherOperation(System.Windows.Threading.DispatcherOperation dispatcherOperation)
        { _DispatcherOperation = dispatcherOperation; }
        public static implicit operator DispatcherOperation(System.Windows.Threading.DispatcherOperation dispatcherOperation) { return dispatcherOperation == null ? null : new DispatcherOperation(dispatcherOperation); }
        public static implicit operator System.Windows.Threading.DispatcherOperation(DispatcherOperation dispatcherOperation) { return dispatcherOperation == null ? null : dispatcherOperation._DispatcherOperation; }
        public static implicit operator DispatcherOperation(ClrObject rObject) { return rObject == null ? null : new DispatcherOperation((System.Windows.Threading.DispatcherOperation)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(DispatcherOperation dispatcherOperation) { return dispatcherOperation == null ? null : ClrUtils.AsClrObject(dispatcherOperation._DispatcherOperation); }
        [DispId(0)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher { get { return _DispatcherOperation.Dispatcher; } }
        /// <summary>
        /// Setting Priority moves a still-pending operation to the new priority in the dispatcher
        /// queue.
        /// </summary>
        [DispId(1)]
        public System.Windows.Threading.DispatcherPriority Priority { get { return _DispatcherOperation.Priority; } set { _DispatcherOperation.Priority = value; } }
        [DispId(2)]
        public System.Windows.Threading.DispatcherOperationStatus Status { get { return _DispatcherOperation.Status; } }
        /// <summary>
        /// The WPF Task is converted to the VallaRel task wrapper on return; it completes when the
        /// operation does.
        /// </summary>
        [DispId(3)]
        public VallaRel.Threading.Tasks.Task Task { get { return _DispatcherOperation.Task; } }
        /// <summary>
        /// Result and Result_ read the same value: the first returns the raw object, the second
        /// wraps it as a ClrObject handle.
        /// </summary>
        [DispId(4)]
        public object Result { get { return _DispatcherOperation.Result; } }
        [DispId(5)]
        public ClrObject Result_ { get { return ClrUtils.AsClrObject(_DispatcherOperation.Result); } }
        /// <summary>
        /// A null handler is ignored. Otherwise KeepHandler receives the event name, the operation,
        /// the handler and an adapter lambda that calls the handler with the WPF event's sender and
        /// arguments, and the delegate it returns is what gets subscribed.
        /// </summary>
        [DispId(6)]
        public void Add_Aborted(EventHandler Event)
        {
            if (Event != null)
                _DispatcherOperation.Aborted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Aborted", _DispatcherOperation, Event, (sender, e) => Event(sender, e));
        }
        [DispId(7)]
        public void Remove_Aborted(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_Aborted subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _DispatcherOperation.Aborted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Aborted", _DispatcherOperation, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// Native callback route: the object and function pointer go to ClrEventCallbacks, which
        /// does the subscribing itself; the matching remove takes only the pointer.
        /// </summary>
        [DispId(8)]
        public void Add_Aborted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Aborted", _DispatcherOperation, DelphiObject, FunctionPointer);
        }
        [DispId(9)]
        public void Remove_Aborted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Aborted", _DispatcherOperation, FunctionPointer);
        }
        /// <summary>
        /// Same as the pointer overload, but with a managed Delegate as the callback.
        /// </summary>
        [DispId(10)]
        public void Add_Aborted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Aborted", _DispatcherOperation, DelphiObject, ADelegate);
        }
        [DispId(11)]
        public void Remove_Aborted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Aborted", _DispatcherOperation, ADelegate);
        }
        /// <summary>
        /// Mirrors Add_Aborted: null is ignored and the delegate returned by KeepHandler is the one
        /// attached, which is why Remove_Completed goes through TakeHandler to detach it.
        /// </summary>
        [DispId(12)]
        public void Add_Completed(EventHandler Event)
        {
            if (Event != null)
                _DispatcherOperation.Completed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _DispatcherOperation, Event, (sender, e) => Event(sender, e));
        }
        [DispId(13)]
        public void Remove_Completed(EventHandler Event)
        {
            if (Event != null)
                _DispatcherOperation.Completed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _DispatcherOperation, Event, (sender, e) => Event(sender, e));
        }
        [DispId(14)]
        public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _DispatcherOperation, DelphiObject, FunctionPointer);
        }
        [DispId(15)]
        public void Remove_Completed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _DispatcherOperation, FunctionPointer);
        }
        [DispId(16)]
        public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _DispatcherOperation, DelphiObject, ADelegate);
        }
        [DispId(17)]
        public void Remove_Completed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _DispatcherOperation, ADelegate);
        }
        /// <summary>
        /// The WPF TaskAwaiter is converted to the VallaRel awaiter, so the operation can be
        /// awaited through the wrapper.
        /// </summary>
        [DispId(18)]
        public VallaRel.Runtime.CompilerServices.TaskAwaiter GetAwaiter()
        {
            return _DispatcherOperation.GetAwaiter();
        }
        /// <summary>
        /// Blocks until the operation completes or is aborted, then returns the resulting status.
        /// </summary>
        [DispId(19)]
        public System.Windows.Threading.DispatcherOperationStatus Wait()
        {
            return _DispatcherOperation.Wait();
        }
        /// <summary>
        /// Returns once the timeout passes even if the operation has not finished, in which case
        /// the status is still Pending or Executing.
        /// </summary>
        [DispId(20)]
        public System.Windows.Threading.DispatcherOperationStatus Wait(TimeSpan timeout)
        {
            return _DispatcherOperation.Wait(timeout);
        }
        /// <summary>
        /// True only if the operation was still pending and got taken out of the queue; once it has
        /// started or finished, the result is false.
        /// </summary>
        [DispId(21)]
        public bool Abort()
        {
            return _DispatcherOperation.Abort();
        }
        [DispId(22)]
        public override string ToString()
        {
            return _DispatcherOperation.ToString();
        }
        [DispId(23)]
        public override bool Equals(object obj)
        {
            return _DispatcherOperation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _DispatcherOperation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(25)]
        public override int GetHashCode()
        {
            return _DispatcherOperation.GetHashCode();
        }
        [DispId(26)]
        public Type GetType()
        {
            return _DispatcherOperation.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own type; GetType reports the WPF operation's type.
        /// </summary>
        [DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(28)]
        public object Unwrap()
        {
            return _DispatcherOperation;
        }
        [DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DispatcherOperation);
        }
        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DispatcherOperation);
        }
    }
}
