/*
 * Wraps a remoting AsyncResult, which both tracks an asynchronous call (completion flags, caller
 * state, wait handle, delegate) and acts as the message sink that receives its reply. Each member
 * forwards to _AsyncResult. Message and sink arguments are unwrapped with ClrUtils.UnWrap before
 * the call, and returned messages and sinks are rewrapped with ClrUtils.Wrap. Members whose names
 * end in an underscore read the same value as their plain twin but return it as a ClrObject.
 * Implicit operators convert to and from both the platform AsyncResult and ClrObject, and null
 * maps to null each way.
 */
namespace VallaRel.Runtime.Remoting.Messaging {
    using VallaRel.Common;
    using DisplayName = System.ComponentModel.DisplayNameAttribute;
    using DllImportAttribute = System.Runtime.InteropServices.DllImportAttribute;
    using System.Runtime.InteropServices;

    public class AsyncResult : IClrObject {
        /// <summary>
        /// Assigned only by the constructor; no member checks it for null before use.
        /// </summary>
        System.Runtime.Remoting.Messaging.AsyncResult _AsyncResult;

        public AsyncResult(System.Runtime.Remoting.Messaging.AsyncResult asyncResult) {
            _AsyncResult = asyncResult;
        }

        public static implicit operator AsyncResult(
                System.Runtime.Remoting.Messaging.AsyncResult asyncResult) {
            // Null passes through as null, so converting a missing platform result gives null
            // rather than a wrapper around null.
            return asyncResult != null ?
                new AsyncResult(asyncResult) :
                null;
        }

        public static implicit operator System.Runtime.Remoting.Messaging.AsyncResult(
                AsyncResult asyncResult) {
            return asyncResult != null ?
                asyncResult._AsyncResult :
                null;
        }

        public static implicit operator AsyncResult(ClrObject rObject) {
            // The unwrapped object is cast to the platform AsyncResult, so a ClrObject holding any
            // other type throws InvalidCastException.
            return rObject != (ClrObject)null ?
                new AsyncResult(
                    (System.Runtime.Remoting.Messaging.AsyncResult)ClrUtils.UnwrapObject(rObject)) :
                null;
        }

        public static implicit operator ClrObject(AsyncResult asyncResult) {
            return asyncResult != null ?
                ClrUtils.AsClrObject(asyncResult._AsyncResult) :
                null;
        }

        [DispId(0)]
        public bool IsCompleted {
            get { return _AsyncResult.IsCompleted; }
        }

        [DispId(1)]
        public object AsyncDelegate {
            get { return _AsyncResult.AsyncDelegate; }
        }

        [DispId(2)]
        public ClrObject AsyncDelegate_ {
            // Same delegate as AsyncDelegate, passed through ClrUtils.AsClrObject for callers that
            // need a ClrObject.
            get { return ClrUtils.AsClrObject(_AsyncResult.AsyncDelegate); }
        }

        [DispId(3)]
        public object AsyncState {
            get { return _AsyncResult.AsyncState; }
        }

        [DispId(4)]
        public ClrObject AsyncState_ {
            get { return ClrUtils.AsClrObject(_AsyncResult.AsyncState); }
        }

        [DispId(5)]
        public bool CompletedSynchronously {
            get { return _AsyncResult.CompletedSynchronously; }
        }

        [DispId(6)]
        public bool EndInvokeCalled {
            get { return _AsyncResult.EndInvokeCalled; }
            // Writes straight through to the wrapped object's flag; the wrapper keeps no copy of
            // its own.
            set { _AsyncResult.EndInvokeCalled = value; }
        }

        [DispId(7)]
        public VallaRel.Threading.WaitHandle AsyncWaitHandle {
            // The platform wait handle is converted to the VallaRel WaitHandle type by an explicit
            // cast.
            get { return (VallaRel.Threading.WaitHandle)_AsyncResult.AsyncWaitHandle; }
        }

        [DispId(8)]
        public IMessageSink NextSink {
            get { return ClrUtils.Wrap<IMessageSink>(_AsyncResult.NextSink); }
        }

        [DispId(9)]
        public IMessage SyncProcessMessage(IMessage msg) {
            // The incoming message is unwrapped for the synchronous sink call, and the reply
            // returned by the wrapped object is rewrapped as IMessage.
            return ClrUtils.Wrap<IMessage>(
                _AsyncResult.SyncProcessMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg)));
        }

        [DispId(10)]
        public void SetMessageCtrl(IMessageCtrl mc) {
            _AsyncResult.SetMessageCtrl(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageCtrl>(mc));
        }

        [DispId(11)]
        public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink) {
            // Both the message and the reply sink are unwrapped, so the wrapped AsyncResult sees
            // only platform objects. The returned control object is rewrapped as the VallaRel
            // IMessageCtrl.
            return ClrUtils.Wrap<IMessageCtrl>(
                _AsyncResult.AsyncProcessMessage(
                    ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg),
                    ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(replySink)));
        }

        [DispId(12)]
        public IMessage GetReplyMessage() {
            // Returns the reply message held by the wrapped object, rewrapped as IMessage.
            return ClrUtils.Wrap<IMessage>(_AsyncResult.GetReplyMessage());
        }

        [DispId(13)]
        public override string ToString() {
            return _AsyncResult.ToString();
        }
            
        [DispId(14)]
        public override bool Equals(object obj) {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped object's own
            // Equals decides the result against the unwrapped value.
            return _AsyncResult.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj) {
            return _AsyncResult.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode() {
            // Delegates to the wrapped object, so the hash follows the same object that Equals
            // compares.
            return _AsyncResult.GetHashCode();
        }

        [DispId(17)]
        public IAsyncResult AsIAsyncResult() {
            // Hands back the same wrapped AsyncResult through the IAsyncResult wrapper rather than
            // a new result; AsIMessageSink does the same for the sink view.
            return ClrUtils.Wrap<IAsyncResult>(_AsyncResult);
        }

        [DispId(18)]
        public IMessageSink AsIMessageSink() {
            return ClrUtils.Wrap<IMessageSink>(_AsyncResult);
        }

        [DispId(19)]
        public new Type GetType() {
            // Hides object.GetType and reports the wrapped object's runtime type; GetWrappedType
            // reports the wrapper's type.
            return (Type)_AsyncResult.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(21)]
        public object Unwrap() {
            return _AsyncResult;
        }

        [DispId(22)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_AsyncResult);
        }

        [DispId(23)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_AsyncResult);
        }
    }
}
