/*
 * Wraps a System.ServiceModel.Dispatcher.IOperationInvoker and forwards input allocation,
 * synchronous invocation and the Begin/End asynchronous pair. Each invoke method has two
 * overloads, taking object or ClrObject. They differ in whether the result is wrapped with
 * ClrUtils.AsClrObject. Instances and states pass through ClrUtils.UnwrapObject. Out arrays are
 * gathered into object[] locals and converted to ObjectArray. IAsyncResult values are wrapped with
 * ClrUtils.Wrap when leaving InvokeBegin and passed through ClrUtils.UnWrap when entering
 * InvokeEnd.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class IOperationInvoker : IClrObject
    {
        public static implicit operator IOperationInvoker(ClrObject rObject)
        {
            return (rObject == null) ?
                null : new IOperationInvoker((System.ServiceModel.Dispatcher.IOperationInvoker)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IOperationInvoker iOperationInvoker)
        {
            return (iOperationInvoker == null) ? null : ClrUtils.AsClrObject(iOperationInvoker._IOperationInvoker);
        }

        private System.ServiceModel.Dispatcher.IOperationInvoker _IOperationInvoker;

        public IOperationInvoker(System.ServiceModel.Dispatcher.IOperationInvoker iOperationInvoker)
        {
            _IOperationInvoker = iOperationInvoker;
        }

        internal System.ServiceModel.Dispatcher.IOperationInvoker AsObject { get { return _IOperationInvoker; } }

        /// <summary>
        /// Read from the wrapped invoker on every access; the value is not cached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsSynchronous { get { return _IOperationInvoker.IsSynchronous; } }

        [System.Runtime.InteropServices.DispId(1)]
        public ObjectArray AllocateInputs()
        {
            // The framework returns object[], and the explicit cast produces the ObjectArray
            // handed to the caller.
            ObjectArray objectArray = (ObjectArray)_IOperationInvoker.AllocateInputs();

            return objectArray;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object Invoke(object instance, ObjectArray inputs, out ObjectArray outputs)
        {
            // outputs starts from the ClrUtils.GetDefault value and is overwritten once the
            // invoker returns.
            outputs = ClrUtils.GetDefault<ObjectArray>();

            // The framework returns outputs through an object[] out parameter. An out argument
            // must match that type exactly, so this local receives them before conversion to
            // ObjectArray.
            object[] localOutputs = ClrUtils.GetDefault<object[]>();

            // instance goes through ClrUtils.UnwrapObject, and inputs converts implicitly to
            // object[] for the framework call.
            object outObject = _IOperationInvoker.Invoke(ClrUtils.UnwrapObject(instance), inputs, out localOutputs);

            outputs = (ObjectArray)localOutputs;

            return outObject;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject Invoke(ClrObject instance, ObjectArray inputs, out ObjectArray outputs)
        {
            // Unlike the object overload, this local is left unassigned. That is legal because an
            // out argument need not be initialized before the call.
            object[] localOutputs;

            // The raw result is wrapped with ClrUtils.AsClrObject, which is this overload's only
            // difference from the one above.
            ClrObject outObject = ClrUtils.AsClrObject(_IOperationInvoker.Invoke(ClrUtils.UnwrapObject(instance), inputs, out localOutputs));

            outputs = (ObjectArray)localOutputs;

            return outObject;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public IAsyncResult InvokeBegin(object instance, ObjectArray inputs, AsyncCallback callback, object state)
        {
            // The callback is adapted so the host sees a wrapped IAsyncResult; a null callback
            // is skipped when the operation completes.
            return ClrUtils.Wrap<IAsyncResult>(_IOperationInvoker.InvokeBegin(ClrUtils.UnwrapObject(instance), inputs, new System.AsyncCallback(delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IAsyncResult InvokeBegin(ClrObject instance, ObjectArray inputs, AsyncCallback callback, ClrObject state)
        {
            // Takes ClrObject instance and state but returns the same wrapped IAsyncResult as the
            // object overload. The callback is guarded the same way.
            return ClrUtils.Wrap<IAsyncResult>(_IOperationInvoker.InvokeBegin(ClrUtils.UnwrapObject(instance), inputs, new System.AsyncCallback(delegate(System.IAsyncResult ar) { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object InvokeEnd(object instance, out ObjectArray outputs, IAsyncResult result)
        {
            outputs = ClrUtils.GetDefault<ObjectArray>();

            object[] localOutputs = ClrUtils.GetDefault<object[]>();

            // result passes through ClrUtils.UnWrap<System.IAsyncResult>, the counterpart of the
            // ClrUtils.Wrap<IAsyncResult> used by InvokeBegin. The out argument comes before
            // result, matching the framework signature.
            object outObject = _IOperationInvoker.InvokeEnd(ClrUtils.UnwrapObject(instance), out localOutputs, ClrUtils.UnWrap<System.IAsyncResult>(result));

            outputs = (ObjectArray)localOutputs;

            return outObject;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject InvokeEnd(ClrObject instance, out ObjectArray outputs, IAsyncResult result)
        {
            object[] localOutputs;

            // Same flow as the object overload, except the result is wrapped with
            // ClrUtils.AsClrObject and the local starts unassigned.
            ClrObject outObject = ClrUtils.AsClrObject(_IOperationInvoker.InvokeEnd(ClrUtils.UnwrapObject(instance), out localOutputs, ClrUtils.UnWrap<System.IAsyncResult>(result)));

            outputs = (ObjectArray)localOutputs;

            return outObject;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType() { return _IOperationInvoker.GetType(); }

        /// <summary>
        /// base.GetType gives the wrapper class, while GetType above reports the wrapped invoker's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() { return _IOperationInvoker; }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IOperationInvoker); }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IOperationInvoker); }
    }
}
