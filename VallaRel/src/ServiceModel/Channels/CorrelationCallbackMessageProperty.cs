/*
 * Wraps a framework CorrelationCallbackMessageProperty behind IClrObject and forwards each member
 * to the single instance it holds. No constructor creates a new framework property, so a wrapper
 * always surrounds one obtained elsewhere, for example through the helper's TryGet or the implicit
 * operators. Besides the identity members and conversions, it bridges delegates. AddData turns a
 * GenericFunc into a Func<string>, and the Begin/End pair adapts the framework's asynchronous
 * pattern by wrapping the IAsyncResult on the way out and unwrapping it on the way back in.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    public class CorrelationCallbackMessageProperty : IClrObject
    {
		private System.ServiceModel.Channels.CorrelationCallbackMessageProperty _CorrelationCallbackMessageProperty;

        public CorrelationCallbackMessageProperty(System.ServiceModel.Channels.CorrelationCallbackMessageProperty correlationCallbackMessageProperty)
        {
			_CorrelationCallbackMessageProperty = correlationCallbackMessageProperty;
		}

		public static implicit operator CorrelationCallbackMessageProperty(System.ServiceModel.Channels.CorrelationCallbackMessageProperty correlationCallbackMessageProperty)
        {
            return correlationCallbackMessageProperty == null ? null : new CorrelationCallbackMessageProperty(correlationCallbackMessageProperty);
        }

        public static implicit operator System.ServiceModel.Channels.CorrelationCallbackMessageProperty(CorrelationCallbackMessageProperty correlationCallbackMessageProperty)
        {
            return correlationCallbackMessageProperty == null ? null : correlationCallbackMessageProperty._CorrelationCallbackMessageProperty;
        }

		public static implicit operator CorrelationCallbackMessageProperty(ClrObject rObject)
        {
            return rObject == null ? null : new CorrelationCallbackMessageProperty((System.ServiceModel.Channels.CorrelationCallbackMessageProperty)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CorrelationCallbackMessageProperty correlationCallbackMessageProperty)
        {
            return correlationCallbackMessageProperty == null ? null : ClrUtils.AsClrObject(correlationCallbackMessageProperty._CorrelationCallbackMessageProperty);
        }

        [System.Runtime.InteropServices.DispId(0)]

        public bool IsFullyDefined
        {
            // Read from the framework property on every access; nothing is cached in the wrapper.
            get { return _CorrelationCallbackMessageProperty.IsFullyDefined; }
        }	

    
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericIEnumerable NeededData
        {
            get
            {
                // Each read wraps the framework's enumerable anew through ClrUtils.Wrap.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_CorrelationCallbackMessageProperty.NeededData);
            }
        }	

    
        [System.Runtime.InteropServices.DispId(2)]
        public void AddData(string name, GenericFunc value)
        {
            // The lambda unwraps value and casts it to Func<string> each time the framework
            // invokes it, not when AddData runs, so a GenericFunc that does not hold a
            // Func<string> fails only at that later invocation.
            _CorrelationCallbackMessageProperty.AddData(name, () => ((System.Func<System.String>)ClrUtils.UnwrapObject(value))());
        }	

    
        [System.Runtime.InteropServices.DispId(3)]
        public IAsyncResult BeginFinalizeCorrelation(VallaRel.ServiceModel.Channels.Message message, System.TimeSpan timeout, VallaRel.AsyncCallback callback, object state)
        {
            // The framework receives a new AsyncCallback that wraps its IAsyncResult before
            // calling the VallaRel callback. The null-conditional call lets callback be null, in
            // which case nothing runs on completion. state is unwrapped before being passed on.
            return ClrUtils.Wrap<IAsyncResult>(_CorrelationCallbackMessageProperty.BeginFinalizeCorrelation(message, timeout, new System.AsyncCallback(ar =>  callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), ClrUtils.UnwrapObject(state)));
        }	

    
        [System.Runtime.InteropServices.DispId(4)]
        public IAsyncResult BeginFinalizeCorrelation(VallaRel.ServiceModel.Channels.Message message, System.TimeSpan timeout, VallaRel.AsyncCallback callback, ClrObject state)
        {
            // Same body as the object overload; it lets a ClrObject state be passed directly, and
            // both end in ClrUtils.UnwrapObject.
            return ClrUtils.Wrap<IAsyncResult>(_CorrelationCallbackMessageProperty.BeginFinalizeCorrelation(message, timeout, new System.AsyncCallback(ar =>  callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), ClrUtils.UnwrapObject(state)));
        }	

    
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ServiceModel.Channels.IMessageProperty CreateCopy()
        {
            // The copy is made by the framework property and returned under the IMessageProperty
            // view.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(_CorrelationCallbackMessageProperty.CreateCopy());
        }	

    
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ServiceModel.Channels.Message EndFinalizeCorrelation(IAsyncResult result)
        {
            // result must be the IAsyncResult returned by BeginFinalizeCorrelation or handed to
            // its callback; it is unwrapped back to System.IAsyncResult before the framework call.
            return _CorrelationCallbackMessageProperty.EndFinalizeCorrelation(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }	

    
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ServiceModel.Channels.Message FinalizeCorrelation(VallaRel.ServiceModel.Channels.Message message, System.TimeSpan timeout)
        {
            // Synchronous counterpart of the Begin/End pair; timeout is passed on unchanged.
            return _CorrelationCallbackMessageProperty.FinalizeCorrelation(message, timeout);
        }	

    
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() {
            return _CorrelationCallbackMessageProperty.ToString();
        }	

    
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj) {
            // obj goes through ClrUtils.UnwrapObject first, so the framework property's own Equals
            // decides the result.
            return _CorrelationCallbackMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) {
            return _CorrelationCallbackMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }	

    
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() {
            return _CorrelationCallbackMessageProperty.GetHashCode();
        }	

    
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ServiceModel.Channels.IMessageProperty AsIMessageProperty()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(_CorrelationCallbackMessageProperty);
        }	

    
        [System.Runtime.InteropServices.DispId(13)]
        public new VallaRel.Type GetType()
        {
            return _CorrelationCallbackMessageProperty.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(14)]
        public System.Type GetWrappedType()
        {
            // Returns this wrapper's own class type; GetType above describes the wrapped property.
            return base.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // The live framework property, not a copy.
            return _CorrelationCallbackMessageProperty;
        }	

    
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CorrelationCallbackMessageProperty);
        }	

    
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CorrelationCallbackMessageProperty);
        }	

    }
}
