/*
 * Wraps a System.ComponentModel.INotifyPropertyChanging source so that callers working through
 * dispatch IDs can reach its PropertyChanging event and identity. Conversions to and from
 * ClrObject go through Common.ClrUtils. Members other than GetWrappedType forward to the one
 * stored source. Handlers can be attached in three forms: a managed handler, an object with a
 * function pointer, or an object with a Delegate. Each is handed to ClrEventCallbacks.Instance
 * under the event name "PropertyChanging" along with the source, and each is detached by the
 * matching Remove_PropertyChanging overload.
 */
using System;

namespace VallaRel.ComponentModel
{
    public class INotifyPropertyChanging : IClrObject
    {
        /// <summary>
        /// The wrapped source. The constructor stores it without a null check, so members that
        /// dereference it would throw NullReferenceException if it were null.
        /// </summary>
        private System.ComponentModel.INotifyPropertyChanging _INotifyPropertyChanging;

        public INotifyPropertyChanging(System.ComponentModel.INotifyPropertyChanging iNotifyPropertyChanging)
        {
            _INotifyPropertyChanging = iNotifyPropertyChanging;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object is hard-cast, so
        /// one that does not implement INotifyPropertyChanging throws InvalidCastException.
        /// </summary>
        public static implicit operator INotifyPropertyChanging(ClrObject rObject)
        {
            if (rObject != null)
                return new INotifyPropertyChanging((System.ComponentModel.INotifyPropertyChanging)Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(INotifyPropertyChanging iNotifyPropertyChanging)
        {
            if (iNotifyPropertyChanging != null)
                return Common.ClrUtils.AsClrObject(iNotifyPropertyChanging._INotifyPropertyChanging);
            else
                return null;
        }

        internal System.ComponentModel.INotifyPropertyChanging AsObject
        {
            get
            {
                return _INotifyPropertyChanging;
            }
        }

        /// <summary>
        /// The three Add and three Remove overloads share names, so their distinct dispatch IDs are
        /// what let a late-bound caller choose among them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void Add_PropertyChanging(PropertyChangingEventHandler Event)
        {
            // A null handler is ignored rather than subscribed. Remove_PropertyChanging also
            // ignores null.
            if (Event != null)
            {
                // The adapter lambda casts the framework event args to this library's
                // PropertyChangingEventArgs before calling Event. The delegate actually attached
                // to the source is whatever KeepHandler returns for this event name, source,
                // handler and adapter.
                _INotifyPropertyChanging.PropertyChanging += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.PropertyChangingEventHandler>("PropertyChanging", _INotifyPropertyChanging, Event, new System.ComponentModel.PropertyChangingEventHandler((sender, e) =>
                {
                    Event(sender, (PropertyChangingEventArgs)e);
                }));
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Remove_PropertyChanging(PropertyChangingEventHandler Event)
        {
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_PropertyChanging subscribed
                // for this handler, so this detaches it.
                _INotifyPropertyChanging.PropertyChanging -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.PropertyChangingEventHandler>("PropertyChanging", _INotifyPropertyChanging, Event, new System.ComponentModel.PropertyChangingEventHandler((sender, e) =>
                {
                    Event(sender, (PropertyChangingEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// The object and function pointer are registered as a pair, but removal at DispId 3 passes
        /// only the function pointer. The event name string must match the one used at
        /// registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Add_PropertyChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanging", _INotifyPropertyChanging, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Remove_PropertyChanging(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanging", _INotifyPropertyChanging, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Add_PropertyChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanging", _INotifyPropertyChanging, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_PropertyChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanging", _INotifyPropertyChanging, ADelegate);
        }

        /// <summary>
        /// This hides object.GetType, so callers see the wrapped source's runtime type.
        /// GetWrappedType uses base.GetType to report the wrapper's own class instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            return _INotifyPropertyChanging.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _INotifyPropertyChanging;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_INotifyPropertyChanging);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_INotifyPropertyChanging);
        }
    }
}
