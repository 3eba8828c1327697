/*
 * Holds a System.Web.TraceContext and forwards trace writes, warnings, the trace mode, the enabled
 * flag and the TraceFinished event, with each member carrying its own DispId number. For a managed
 * TraceFinished handler, a forwarding delegate is built and recorded with
 * ClrEventCallbacks.Instance under the event name, the trace context and the handler. Removal asks
 * the same instance for a delegate under that key and detaches it. Callbacks given as pointers or
 * as a Delegate are only registered or unregistered with ClrEventCallbacks and are not added to
 * the event here. Implicit operators convert to and from the framework type and ClrObject, and
 * they map null to null.
 */
using System;
using System.Web;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
    /// <summary>
    /// This class wraps the System.Web.TraceContext class. The TraceContext is also called Trace.
    /// http://msdn.microsoft.com/en-us/library/system.web.tracecontext.aspx
    /// </summary>
    public class TraceContext : IClrObject
    {

        /// <summary>
        /// Every member forwards to this field; it is also the target key used with
        /// ClrEventCallbacks.
        /// </summary>
        private System.Web.TraceContext _TraceContext;

        public TraceContext(System.Web.TraceContext traceContext)
        {
            _TraceContext = traceContext;
        }

        /// <summary>
        /// Builds a new framework trace context for the given request context.
        /// </summary>
        public TraceContext(HttpContext context)
        {
            _TraceContext = new System.Web.TraceContext(context);
        }

        public static implicit operator TraceContext(System.Web.TraceContext traceContext)
        {
            if (traceContext != null)
            {
                return new TraceContext(traceContext);
            }
            return null;
        }

        public static implicit operator System.Web.TraceContext(TraceContext traceContext)
        {
            if (traceContext != null)
            {
                return traceContext._TraceContext;
            }
            return null;
        }

        public static implicit operator TraceContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the unwrapped object is not a
                // System.Web.TraceContext.
                return new TraceContext((System.Web.TraceContext)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(TraceContext traceContext)
        {
            if (traceContext != null)
            {
                return traceContext._TraceContext.AsClrObject();
            }
            return null;
        }

        #region ITraceContext Members

        [DispId(0)]
        public System.Web.TraceMode TraceMode { get { return _TraceContext.TraceMode; } set { _TraceContext.TraceMode = value; } }

        [DispId(1)]
        public bool IsEnabled { get { return _TraceContext.IsEnabled; } set { _TraceContext.IsEnabled = value; } }


        /// <summary>
        /// A null Event is ignored: nothing is recorded and nothing is subscribed.
        /// </summary>
        [DispId(2)]
        public void Add_TraceFinished(TraceContextEventHandler Event)
        {
            if (Event != null)
            {
                // The anonymous delegate adapts Event to the framework handler type. KeepHandler
                // receives the name, the trace context, Event and the adapter, and the event
                // subscribes the delegate that KeepHandler returns.
                _TraceContext.TraceFinished += ClrEventCallbacks.Instance.KeepHandler<System.Web.TraceContextEventHandler>("TraceFinished", _TraceContext, Event, new System.Web.TraceContextEventHandler(delegate(object sender, System.Web.TraceContextEventArgs e) { Event(sender, e); }));
            }
        }

        [DispId(3)]
        public void Remove_TraceFinished(TraceContextEventHandler Event)
        {
            if (Event != null)
            {
                // This new adapter never equals the one subscribed earlier, because its closure is
                // a different delegate target. The event is therefore detached with whatever
                // TakeHandler returns for the same name, target and Event.
                _TraceContext.TraceFinished -= ClrEventCallbacks.Instance.TakeHandler<System.Web.TraceContextEventHandler>("TraceFinished", _TraceContext, Event, new System.Web.TraceContextEventHandler(delegate(object sender, System.Web.TraceContextEventArgs e) { Event(sender, e); }));
            }
        }

        /// <summary>
        /// Stores the object pointer and the function pointer under "TraceFinished" and this trace
        /// context.
        /// </summary>
        [DispId(4)]
        public void Add_TraceFinished(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("TraceFinished", _TraceContext, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Unregistration is keyed by the function pointer alone; no object pointer is given.
        /// </summary>
        [DispId(5)]
        public void Remove_TraceFinished(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TraceFinished", _TraceContext, FunctionPointer); }

        /// <summary>
        /// Mirrors the pointer overload, but registers a Delegate together with the object pointer.
        /// </summary>
        [DispId(6)]
        public void Add_TraceFinished(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("TraceFinished", _TraceContext, DelphiObject, ADelegate); }

        [DispId(7)]
        public void Remove_TraceFinished(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TraceFinished", _TraceContext, ADelegate); }


        /// <summary>
        /// The Write and Warn overloads pass the message, the optional category and the optional
        /// exception through unchanged.
        /// </summary>
        [DispId(8)]
        public void Write(string message) { _TraceContext.Write(message); }

        [DispId(9)]
        public void Write(string category, string message) { _TraceContext.Write(category, message); }

        [DispId(10)]
        public void Write(string category, string message, Exception errorInfo) { _TraceContext.Write(category, message, errorInfo); }


        [DispId(11)]
        public void Warn(string message) { _TraceContext.Warn(message); }

        [DispId(12)]
        public void Warn(string category, string message) { _TraceContext.Warn(category, message); }

        [DispId(13)]
        public void Warn(string category, string message, Exception errorInfo) { _TraceContext.Warn(category, message, errorInfo); }


        [DispId(14)]
        public override string ToString() { return _TraceContext.ToString(); }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before comparison. GetHashCode also
        /// delegates, which keeps equality and hashing consistent.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj) { return _TraceContext.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(16)]
        public bool Equals(ClrObject obj) { return _TraceContext.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(17)]
        public override int GetHashCode() { return _TraceContext.GetHashCode(); }
        #endregion

        //--------------------------------------------------------------------------------

        [DispId(18)]
        public Type GetType() { return _TraceContext.GetType(); }

        /// <summary>
        /// Returns this wrapper class's type, while GetType above returns the framework trace
        /// context's type.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(20)]
        public object Unwrap() { return _TraceContext; }

        [DispId(21)]
        public IntPtr AsPointer() { return _TraceContext.AsPointer(); }

        [DispId(22)]
        public ClrObject AsClrObject() { return _TraceContext.AsClrObject(); }
    }
}
