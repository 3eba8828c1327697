/*
 * Wraps a WCF ICommunicationObject for COM callers, exposing its State, its five lifecycle events
 * and its synchronous and asynchronous Open and Close through fixed dispatch ids. Each event can
 * be subscribed three ways: with an EventHandler that is adapted and tracked through
 * ClrEventCallbacks, with an object pointer plus a function pointer, or with an object pointer
 * plus a delegate. Begin methods wrap the caller's callback so it receives a wrapped IAsyncResult,
 * and End methods unwrap that result before passing it on. Implicit operators convert to and from
 * ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// COM Wrapper for .NET type named ICommunicationObject.
    /// </summary>
    public class ICommunicationObject : IClrObject
    {
        /// <summary>
        /// The wrapped communication object. Every event registration uses it both as the
        /// subscription target and as the key passed to ClrEventCallbacks.
        /// </summary>
        private global::System.ServiceModel.ICommunicationObject _ICommunicationObject;

        public ICommunicationObject(global::System.ServiceModel.ICommunicationObject iCommunicationObject)
        {
            _ICommunicationObject = iCommunicationObject;
        }

        public static implicit operator ICommunicationObject(ClrObject rObject)
        {
            // A ClrObject whose unwrapped value is not an ICommunicationObject makes this cast
            // throw InvalidCastException.
            return (rObject != null) ?
                new VallaRel.ServiceModel.ICommunicationObject((global::System.ServiceModel.ICommunicationObject)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ICommunicationObject iCommunicationObject)
        {
            return (iCommunicationObject != null) ?
                VallaRel.Common.ClrUtils.AsClrObject(iCommunicationObject._ICommunicationObject) : null;
        }

        internal global::System.ServiceModel.ICommunicationObject AsObject
        {
            get { return _ICommunicationObject; }
        }

        #region New Members

        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public global::System.ServiceModel.CommunicationState State
        {
            // Returns the WCF CommunicationState value directly, with no wrapper type. For
            // example, it is Created before Open and Opened after a successful Open.
            get { return _ICommunicationObject.State; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Add_Closed(EventHandler Event)
        {
            // A null handler is ignored, so nothing is subscribed and nothing is recorded with
            // ClrEventCallbacks.
            if (Event != null)
            {
                // The lambda converts System.EventArgs to VallaRel.EventArgs before calling the
                // caller's handler. KeepHandler receives the event name, the target, the original
                // handler and this adapter, and the delegate it returns is the one subscribed.
                _ICommunicationObject.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public void Remove_Closed(EventHandler Event)
        {
            if (Event != null)
            {
                // A lambda built here is a new closure and would not equal the delegate that
                // Add_Closed subscribed. The unsubscribe therefore uses whatever TakeHandler
                // returns for the same event name, target and handler. The name string must match
                // the one used when adding.
                _ICommunicationObject.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a callback described by an object pointer and a function pointer under the
            // name Closed. No null check is made here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ICommunicationObject, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            // Removal passes only the function pointer, together with the event name and target.
            // The object pointer given at registration is not supplied.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ICommunicationObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Variant of the pointer registration that pairs the object pointer with a managed
            // delegate instead of a raw function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ICommunicationObject, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ICommunicationObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Add_Closing(EventHandler Event)
        {
            if (Event != null)
            {
                // WCF raises Closing when a close begins, before Closed. The subscription follows
                // the same KeepHandler pattern as Closed, keyed by the string Closing.
                _ICommunicationObject.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Remove_Closing(EventHandler Event)
        {
            if (Event != null)
            {
                // As with Closed, the delegate unsubscribed is the one TakeHandler returns, not
                // the freshly built lambda.
                _ICommunicationObject.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Closing. The event name string is the only thing that sets
            // it apart from the Closed registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ICommunicationObject, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ICommunicationObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ICommunicationObject, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ICommunicationObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Add_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
                // Faulted is raised when the wrapped object moves to the Faulted state. Its
                // handler is adapted and kept the same way as the other events.
                _ICommunicationObject.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
                // Unsubscribes the delegate TakeHandler returns for Faulted, this target and this
                // handler.
                _ICommunicationObject.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer and delegate forms for Faulted follow the same register and unregister
            // pairing as Closed, under the name Faulted.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ICommunicationObject, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ICommunicationObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ICommunicationObject, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ICommunicationObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Add_Opened(EventHandler Event)
        {
            if (Event != null)
            {
                // Opened follows a successful Open or EndOpen. A handler added after the event has
                // already fired does not see it, so subscribe before opening.
                _ICommunicationObject.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Remove_Opened(EventHandler Event)
        {
            if (Event != null)
            {
                // Removal mirrors Remove_Closed, keyed by the string Opened.
                _ICommunicationObject.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ICommunicationObject, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ICommunicationObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ICommunicationObject, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ICommunicationObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public void Add_Opening(EventHandler Event)
        {
            if (Event != null)
            {
                // Opening is raised as an open starts, before Opened.
                _ICommunicationObject.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public void Remove_Opening(EventHandler Event)
        {
            if (Event != null)
            {
                _ICommunicationObject.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _ICommunicationObject, Event, (
                    (object sender, global::System.EventArgs e) =>
                    {
                        Event((object)sender, (VallaRel.EventArgs)(global::System.EventArgs)e);
                    }));
            }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for Opening. Its removal needs only the function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ICommunicationObject, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ICommunicationObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ICommunicationObject, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ICommunicationObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public void Abort()
        {
            // Abort ends the object at once without a graceful close. It is the way to finish an
            // object in the Faulted state, where Close throws.
            _ICommunicationObject.Abort();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public void Close()
        {
            _ICommunicationObject.Close();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public void Close(TimeSpan timeout)
        {
            // The timeout is cast to System.TimeSpan. WCF throws TimeoutException if the close
            // does not finish within it.
            _ICommunicationObject.Close((global::System.TimeSpan)timeout);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The caller's callback is wrapped so it receives a wrapped IAsyncResult, and ?. turns
            // a null callback into a no-op. The state is unwrapped, so AsyncState on the native
            // result holds the underlying object. The returned wrapped result is what EndClose
            // later expects.
            return ClrUtils.Wrap<IAsyncResult>(_ICommunicationObject.BeginClose(
                (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }, ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            // Same body as the object overload. The ClrObject state parameter gives COM callers a
            // separate dispatch id for that argument type.
            return ClrUtils.Wrap<IAsyncResult>(_ICommunicationObject.BeginClose((ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }, ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Timed form of BeginClose. The timeout is converted to System.TimeSpan, and the
            // callback and state are handled as in the untimed forms.
            return ClrUtils.Wrap<IAsyncResult>(_ICommunicationObject.BeginClose((global::System.TimeSpan)timeout, (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }, ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ICommunicationObject.BeginClose((global::System.TimeSpan)timeout, (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }, ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public void EndClose(IAsyncResult result)
        {
            // Unwraps the result back to the System.IAsyncResult that BeginClose produced. WCF
            // requires the result from BeginClose on this same object, and any failure of the
            // asynchronous close surfaces here.
            _ICommunicationObject.EndClose(ClrUtils.UnWrap<global::System.IAsyncResult>(result));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public void Open()
        {
            // Opening raises Opening and then Opened, moving State from Created to Opened.
            _ICommunicationObject.Open();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public void Open(TimeSpan timeout)
        {
            // The timeout is converted to System.TimeSpan. WCF throws TimeoutException if the open
            // does not finish within it.
            _ICommunicationObject.Open((global::System.TimeSpan)timeout);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            // Callback wrapping matches BeginClose. The callback may run on another thread, and
            // the wrapped result it receives is what EndOpen accepts.
            return ClrUtils.Wrap<IAsyncResult>(_ICommunicationObject.BeginOpen(
                (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }, ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ICommunicationObject.BeginOpen((ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }, ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Timed form of BeginOpen. Only the extra TimeSpan conversion differs from the untimed
            // overloads.
            return ClrUtils.Wrap<IAsyncResult>(_ICommunicationObject.BeginOpen((global::System.TimeSpan)timeout, (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }, ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ICommunicationObject.BeginOpen((global::System.TimeSpan)timeout, (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }, ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public void EndOpen(IAsyncResult result)
        {
            // Unwraps the result before calling EndOpen, so an exception from the asynchronous
            // open is thrown from this call.
            _ICommunicationObject.EndOpen(ClrUtils.UnWrap<global::System.IAsyncResult>(result));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public Type GetType()
        {
            // Returns the runtime type of the wrapped object, not of this wrapper. GetWrappedType
            // below gives the wrapper's own type.
            return _ICommunicationObject.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public object Unwrap()
        {
            return _ICommunicationObject;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ICommunicationObject);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ICommunicationObject);
        }
        #endregion
    }
}
