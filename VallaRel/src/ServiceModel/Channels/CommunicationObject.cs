/*
 * Exposes a WCF CommunicationObject to late-bound callers by holding one instance and forwarding
 * its members to it. Each instance member carries a fixed DispId. Implicit conversions move
 * between this wrapper, the raw WCF object and ClrObject, and a null input gives a null result in
 * every direction. Each of the five lifecycle events has three add/remove styles: managed
 * EventHandler, pointer pair and Delegate. All of them go through ClrEventCallbacks, keyed by the
 * event name and the wrapped object. The Begin methods wrap the IAsyncResult they return and the
 * End methods unwrap it, so a Begin result has to come back through the matching End method here.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using VallaRel.ServiceModel.Security;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class CommunicationObject: IClrObject
    {
        /// <summary>
        /// The wrapped WCF object, assigned only by the constructor. The constructor does not check
        /// for null, so a wrapper built directly around null throws NullReferenceException from
        /// every forwarding member.
        /// </summary>
        private System.ServiceModel.Channels.CommunicationObject _CommunicationObject;

        public CommunicationObject(System.ServiceModel.Channels.CommunicationObject communicationObject) 
        {
            _CommunicationObject = communicationObject; 
        }

        /// <summary>
        /// The null check makes a null WCF reference convert to a null wrapper rather than to a
        /// wrapper around null.
        /// </summary>
        public static implicit operator CommunicationObject(System.ServiceModel.Channels.CommunicationObject communicationObject)             
        {
            if (communicationObject != null)
                return new CommunicationObject(communicationObject);
            else
                return null;
        }

        public static implicit operator System.ServiceModel.Channels.CommunicationObject(CommunicationObject communicationObject)             
        {
            if (communicationObject != null)
                return communicationObject._CommunicationObject;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the WCF type, so a ClrObject holding any other kind of
        /// object throws InvalidCastException here.
        /// </summary>
        public static implicit operator CommunicationObject(ClrObject rObject)             
        {
            if(rObject != null)
                return new CommunicationObject((System.ServiceModel.Channels.CommunicationObject) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Hands out a ClrObject for the inner WCF object, not for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(CommunicationObject communicationObject)             
        {
            if(communicationObject != null)    
                return ClrUtils.AsClrObject(communicationObject._CommunicationObject);
            else
                return null;
        }


        /// <summary>
        /// Read from the wrapped object on every access, so it always shows the current lifecycle
        /// state.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.CommunicationState State { get { return _CommunicationObject.State; } }
        
        
        /// <summary>
        /// The lambda is a new delegate on every call, so a later remove cannot rebuild an equal
        /// one. KeepHandler records it under "Closed", the wrapped object and Event, which lets
        /// Remove_Closed find the same instance again.
        /// </summary>
        [DispId(1)]
        public void Add_Closed(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        /// <summary>
        /// A null handler is ignored. ClrEventCallbacks hands back the delegate that Add_Closed
        /// subscribed for this handler, so this detaches it.
        /// </summary>
        [DispId(2)]
        public void Remove_Closed(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        /// <summary>
        /// Pointer-based subscription. There is no null check here, unlike the EventHandler
        /// overload. The matching remove takes only FunctionPointer, so the function pointer is the
        /// removal key.
        /// </summary>
        [DispId(3)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _CommunicationObject, DelphiObject, FunctionPointer);
        }
        
        [DispId(4)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _CommunicationObject,  FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based subscription. Remove_Closed(Delegate) detaches it by passing the same
        /// delegate.
        /// </summary>
        [DispId(5)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _CommunicationObject, DelphiObject, ADelegate);
        }
        
        [DispId(6)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _CommunicationObject, ADelegate);
        }
        
        
        /// <summary>
        /// Follows the Closed pattern under the key "Closing". The event name string must match
        /// between each Add and Remove, or the stored handler is not found.
        /// </summary>
        [DispId(7)]
        public void Add_Closing(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        /// <summary>
        /// A null handler is ignored. The delegate TakeHandler returns is the one Add_Closing
        /// subscribed.
        /// </summary>
        [DispId(8)]
        public void Remove_Closing(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        [DispId(9)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _CommunicationObject, DelphiObject, FunctionPointer);
        }
        
        [DispId(10)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _CommunicationObject,  FunctionPointer);
        }
        
        [DispId(11)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _CommunicationObject, DelphiObject, ADelegate);
        }
        
        [DispId(12)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _CommunicationObject, ADelegate);
        }
        
        
        /// <summary>
        /// Faulted uses the same three subscription styles under the key "Faulted".
        /// </summary>
        [DispId(13)]
        public void Add_Faulted(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        [DispId(14)]
        public void Remove_Faulted(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        [DispId(15)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _CommunicationObject, DelphiObject, FunctionPointer);
        }
        
        [DispId(16)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _CommunicationObject,  FunctionPointer);
        }
        
        [DispId(17)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _CommunicationObject, DelphiObject, ADelegate);
        }
        
        [DispId(18)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _CommunicationObject, ADelegate);
        }
        
        
        /// <summary>
        /// Opened uses the same three subscription styles under the key "Opened".
        /// </summary>
        [DispId(19)]
        public void Add_Opened(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        [DispId(20)]
        public void Remove_Opened(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        [DispId(21)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _CommunicationObject, DelphiObject, FunctionPointer);
        }
        
        [DispId(22)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _CommunicationObject,  FunctionPointer);
        }
        
        [DispId(23)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _CommunicationObject, DelphiObject, ADelegate);
        }
        
        [DispId(24)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _CommunicationObject, ADelegate);
        }
        
        
        /// <summary>
        /// Opening uses the same three subscription styles under the key "Opening".
        /// </summary>
        [DispId(25)]
        public void Add_Opening(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        [DispId(26)]
        public void Remove_Opening(EventHandler Event)
        {
            if(Event != null)
                _CommunicationObject.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _CommunicationObject, Event, (System.Object sender, System.EventArgs e) => {Event(sender, e);});
        }
        
        [DispId(27)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _CommunicationObject, DelphiObject, FunctionPointer);
        }
        
        [DispId(28)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _CommunicationObject,  FunctionPointer);
        }
        
        [DispId(29)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _CommunicationObject, DelphiObject, ADelegate);
        }
        
        [DispId(30)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _CommunicationObject, ADelegate);
        }
        
        
        
        

        /// <summary>
        /// Forwards directly to the WCF object, with no wrapping or state check.
        /// </summary>
        [DispId(31)]
        public void Abort()
        {
            _CommunicationObject.Abort();
        }
        
        /// <summary>
        /// The WCF IAsyncResult is wrapped twice: once inside the callback and once for the return
        /// value. The host therefore sees wrapper objects, and EndClose has to unwrap them again.
        /// The callback is skipped when it is null.
        /// </summary>
        [DispId(32)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            return _CommunicationObject.BeginClose(new System.AsyncCallback(ar => {callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        
        /// <summary>
        /// Same as the object overload. It exists so that callers holding a ClrObject state bind
        /// here. The state is unwrapped first, so the WCF result's AsyncState holds the underlying
        /// object.
        /// </summary>
        [DispId(33)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            return _CommunicationObject.BeginClose(new System.AsyncCallback(ar => {callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        
        /// <summary>
        /// The timeout is cast to System.TimeSpan before it is forwarded. The callback and the
        /// result are wrapped the same way as in the overloads without a timeout.
        /// </summary>
        [DispId(34)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return _CommunicationObject.BeginClose((System.TimeSpan) timeout, new System.AsyncCallback(ar => {callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        
        [DispId(35)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return _CommunicationObject.BeginClose((System.TimeSpan) timeout, new System.AsyncCallback(ar => {callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        
        /// <summary>
        /// Uses the same double wrapping as BeginClose. The returned wrapper has to be passed to
        /// EndOpen, which unwraps it.
        /// </summary>
        [DispId(36)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            return _CommunicationObject.BeginOpen(new System.AsyncCallback(ar => {callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        
        [DispId(37)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return _CommunicationObject.BeginOpen(new System.AsyncCallback(ar => {callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        
        [DispId(38)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return _CommunicationObject.BeginOpen((System.TimeSpan) timeout, new System.AsyncCallback(ar => {callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        
        [DispId(39)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return _CommunicationObject.BeginOpen((System.TimeSpan) timeout, new System.AsyncCallback(ar => {callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        
        /// <summary>
        /// Blocking close using the wrapped object's own default timeout.
        /// </summary>
        [DispId(40)]
        public void Close()
        {
            _CommunicationObject.Close();
        }
        
        [DispId(41)]
        public void Close(TimeSpan timeout)
        {
            _CommunicationObject.Close((System.TimeSpan) timeout);
        }
        
        /// <summary>
        /// Expects the wrapper returned by a BeginClose overload. UnWrap recovers the WCF
        /// IAsyncResult that the wrapped object originally produced.
        /// </summary>
        [DispId(42)]
        public void EndClose(IAsyncResult result)
        {
            _CommunicationObject.EndClose(result.UnWrap<System.IAsyncResult>());
        }
        
        /// <summary>
        /// Expects the wrapper returned by a BeginOpen overload.
        /// </summary>
        [DispId(43)]
        public void EndOpen(IAsyncResult result)
        {
            _CommunicationObject.EndOpen(result.UnWrap<System.IAsyncResult>());
        }
        
        [DispId(44)]
        public void Open()
        {
            _CommunicationObject.Open();
        }
        
        [DispId(45)]
        public void Open(TimeSpan timeout)
        {
            _CommunicationObject.Open((System.TimeSpan) timeout);
        }

        [DispId(46)]
        public override string ToString()
        {
            return _CommunicationObject.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first. A raw WCF object, or another wrapper around the same
        /// instance, therefore compares equal to this wrapper.
        /// </summary>
        [DispId(47)]
        public override bool Equals(object obj)
        {
            return _CommunicationObject.Equals(obj.UnwrapObject());
        }
        
        [DispId(48)]
        public bool Equals(ClrObject obj)
        {
            return _CommunicationObject.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the inner object's hash, which keeps it consistent with Equals: two wrappers of one
        /// instance hash alike.
        /// </summary>
        [DispId(49)]
        public override Int32 GetHashCode()
        {
            return _CommunicationObject.GetHashCode();
        }

        /// <summary>
        /// Returns a different wrapper type around the same WCF instance, not a copy.
        /// </summary>
        [DispId(50)]
        public ICommunicationObject AsICommunicationObject()
        {
            return _CommunicationObject.Wrap<ICommunicationObject>();
        }

        /// <summary>
        /// Hides object.GetType with new and returns the wrapped object's runtime type. A call
        /// through an object-typed reference still reaches object.GetType and gets this wrapper's
        /// type.
        /// </summary>
        [DispId(51)]
        public new Type GetType()
        {
            return ((Object) _CommunicationObject).GetType();
        }
        
        /// <summary>
        /// base.GetType() returns this wrapper class's own type, not the inner object's type.
        /// </summary>
        [DispId(52)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the inner reference itself, so changes made through it affect this wrapper.
        /// </summary>
        [DispId(53)]
        public Object Unwrap()
        {
            return _CommunicationObject;
        }

        [DispId(54)]
        public IntPtr AsPointer()
        {
            return _CommunicationObject.AsPointer();
        }
        
        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return _CommunicationObject.AsClrObject();
        }
    }
}
