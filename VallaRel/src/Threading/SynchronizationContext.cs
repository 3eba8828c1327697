/*
 * Exposes a System.Threading.SynchronizationContext to COM clients by forwarding to one wrapped
 * instance. That instance is either an existing context or a base context made by the
 * parameterless constructor. Send and Post adapt this namespace's callback type into the System
 * delegate and pass state through ClrUtils.UnwrapObject, so the callback receives the inner object
 * rather than its wrapper. CreateCopy and the conversions return new wrappers, with null mapped to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("035a4396-ab2b-4af4-986b-e967af7b60b7")]
    [ProgId("VallaRel.Threading.SynchronizationContext")]
    [ComSourceInterfaces(typeof(IClrObject)), ComVisible(true)]
    public class SynchronizationContext: IClrObject
    {
        private System.Threading.SynchronizationContext _SynchronizationContext;

        public SynchronizationContext(System.Threading.SynchronizationContext synchronizationContext)
        {
            _SynchronizationContext = synchronizationContext;
        }

        public static implicit operator SynchronizationContext(System.Threading.SynchronizationContext synchronizationContext)
        {
            if (synchronizationContext != null)
                return new SynchronizationContext(synchronizationContext);

            return null;
        }

        public static implicit operator System.Threading.SynchronizationContext(SynchronizationContext synchronizationContext)
        {
            if (synchronizationContext != null)
                return synchronizationContext._SynchronizationContext;

            return null;
        }

        public static implicit operator SynchronizationContext(ClrObject rObject)
        {
            if (rObject != null)
                return new SynchronizationContext((System.Threading.SynchronizationContext)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(SynchronizationContext synchronizationContext)
        {
            if (synchronizationContext != null)
                return (synchronizationContext._SynchronizationContext).AsClrObject();

            return null;
        }

        /// <summary>
        /// A base SynchronizationContext runs Send synchronously on the calling thread and queues
        /// Post to the thread pool.
        /// </summary>
        public SynchronizationContext()
        {
            _SynchronizationContext = new System.Threading.SynchronizationContext();
        }

        [DispId(0)]
        public bool IsWaitNotificationRequired()
        {
            return _SynchronizationContext.IsWaitNotificationRequired();
        }

        /// <summary>
        /// The lambda closes over d and calls it with the unwrapped state the context passes back.
        /// On a base context d runs before Send returns, so its exceptions reach this caller.
        /// </summary>
        [DispId(1)]
        public void Send(SendOrPostCallback d, object state)
        {
            _SynchronizationContext.Send((object state_) => d(state_), ClrUtils.UnwrapObject(state));
        }

        [DispId(2)]
        public void Send(SendOrPostCallback d, ClrObject state)
        {
            _SynchronizationContext.Send((object state_) => d(state_), ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// Returns without waiting for d. On a base context the callback runs later on a
        /// thread-pool thread, so its exceptions do not reach this caller.
        /// </summary>
        [DispId(3)]
        public void Post(SendOrPostCallback d, object state)
        {
            _SynchronizationContext.Post((object state_) => d(state_), ClrUtils.UnwrapObject(state));
        }

        [DispId(4)]
        public void Post(SendOrPostCallback d, ClrObject state)
        {
            _SynchronizationContext.Post((object state_) => d(state_), ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// OperationStarted and OperationCompleted do nothing on a base context. Derived contexts
        /// can override the pair to track outstanding work.
        /// </summary>
        [DispId(5)]
        public void OperationStarted()
        {
            _SynchronizationContext.OperationStarted();
        }

        [DispId(6)]
        public void OperationCompleted()
        {
            _SynchronizationContext.OperationCompleted();
        }

        /// <summary>
        /// IntPtrArray reaches the inner call through an implicit conversion to IntPtr[]. The
        /// result is the index of a signalled handle or a timeout code, as from a native
        /// multi-object wait.
        /// </summary>
        [DispId(7)]
        public int Wait(IntPtrArray waitHandles, bool waitAll, int millisecondsTimeout)
        {
            return _SynchronizationContext.Wait(waitHandles, waitAll, millisecondsTimeout);
        }

        /// <summary>
        /// On a base context this returns a new base context, which the implicit conversion wraps.
        /// </summary>
        [DispId(8)]
        public SynchronizationContext CreateCopy()
        {
            return _SynchronizationContext.CreateCopy();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _SynchronizationContext.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _SynchronizationContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _SynchronizationContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _SynchronizationContext.GetHashCode();
        }

        [DispId(13)]
        public Type GetType()
        {
            return _SynchronizationContext.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _SynchronizationContext;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _SynchronizationContext.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _SynchronizationContext.AsClrObject();
        }
    }
}
