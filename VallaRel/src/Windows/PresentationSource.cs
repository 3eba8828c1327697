/*
 * Wraps a WPF System.Windows.PresentationSource for COM callers, forwarding properties,
 * thread-access checks and equality to the wrapped instance. Its ContentRendered event can be
 * subscribed in three ways: with a VallaRel EventHandler, with a native object plus a function
 * pointer, or with an object plus a Delegate. ClrEventCallbacks.Instance records each registration
 * under the name "ContentRendered" and this source, and each kind of registration has its own
 * Remove overload.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows
{
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("E95B3E9A-075F-4441-9317-BA01445AAD22")]
    public class PresentationSource : IClrObject
    {
        private System.Windows.PresentationSource _PresentationSource;
        public PresentationSource(System.Windows.PresentationSource presentationSource) {  _PresentationSource = presentationSource; }
        public PresentationSource(Windows.Threading.DispatcherObject dispatcherobject) 
            : this(ClrUtils.UnWrap<System.Windows.PresentationSource>(dispatcherobject))  {}
        public static implicit operator PresentationSource(System.Windows.PresentationSource presentationSource) { return presentationSource == null ? null : new PresentationSource(presentationSource); }
        public static implicit operator System.Windows.PresentationSource(PresentationSource presentationSource) { return presentationSource == null ? null : presentationSource._PresentationSource; }
        public static implicit operator PresentationSource(ClrObject rObject) { return rObject == null ? null : new PresentationSource((System.Windows.PresentationSource)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(PresentationSource presentationSource) { return presentationSource == null ? null : ClrUtils.AsClrObject(presentationSource._PresentationSource); }


        /// <summary>
        /// Converted through the CompositionTarget implicit operator, so it comes back null when
        /// the WPF source has none.
        /// </summary>
        [DispId(0)]
        public Media.CompositionTarget CompositionTarget { get { return _PresentationSource.CompositionTarget; } }

        [DispId(1)]
        public Media.Visual RootVisual { get { return _PresentationSource.RootVisual; } set { _PresentationSource.RootVisual = value; } }

        [DispId(2)]
        public bool IsDisposed { get { return _PresentationSource.IsDisposed; } }

        [DispId(3)]
        public Dispatcher Dispatcher { get { return _PresentationSource.Dispatcher; } }


        [DispId(4)]
        public void Add_ContentRendered(EventHandler Event)
        {
            // A null handler is ignored, so nothing is kept in ClrEventCallbacks for it and
            // nothing is subscribed.
            if (Event == null)
                return;
            // KeepHandler receives the event name, the WPF source, the caller's handler and a
            // lambda that forwards sender and arguments to that handler. It returns the
            // System.EventHandler subscribed here. Remove_ContentRendered passes the same three
            // values to TakeHandler, so a change to any of them must be made in both methods.
            _PresentationSource.ContentRendered += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContentRendered", _PresentationSource, Event, (sender, e) => { Event.Invoke(sender, e); });
        }

        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_ContentRendered subscribed for this
        /// handler, so this detaches it.
        /// </summary>
        [DispId(5)]
        public void Remove_ContentRendered(EventHandler Event)
        {
            if (Event == null)
                return;
            _PresentationSource.ContentRendered -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContentRendered", _PresentationSource, Event, (sender, e) => { Event.Invoke(sender, e); });
        }

        [DispId(6)]
        public void Add_ContentRendered(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registers a native callback: DelphiObject and FunctionPointer go to
            // ClrEventCallbacks as given, without the null test the EventHandler overload makes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContentRendered", _PresentationSource, DelphiObject, FunctionPointer);
        }


        [DispId(7)]
        public void Remove_ContentRendered(System.IntPtr FunctionPointer)
        {
            // Only the function pointer names the registration to drop; the object pointer given
            // to Add is not passed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContentRendered", _PresentationSource, FunctionPointer);
        }

        [DispId(8)]
        public void Add_ContentRendered(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Makes the same registration as the pointer overload, but the callback is a managed
            // Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContentRendered", _PresentationSource, DelphiObject, ADelegate);
        }


        [DispId(9)]
        public void Remove_ContentRendered(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContentRendered", _PresentationSource, ADelegate);
        }

        /// <summary>
        /// Returns true when called on the thread of the source's Dispatcher; VerifyAccess throws
        /// InvalidOperationException in the case where this returns false.
        /// </summary>
        [DispId(10)]
        public bool CheckAccess()
        {
            return _PresentationSource.CheckAccess();
        }

        [DispId(11)]
        public void VerifyAccess()
        {
            _PresentationSource.VerifyAccess();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _PresentationSource.ToString();
        }


        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _PresentationSource.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public bool Equals(ClrObject obj) { return _PresentationSource.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _PresentationSource.GetHashCode();
        }


        [DispId(16)]
        public DispatcherObject AsDispatcherObject() { return ClrUtils.Wrap<DispatcherObject>(_PresentationSource); }

        /// <summary>
        /// Returns the wrapped source's type; GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(17)]
        public Type GetType() { return _PresentationSource.GetType(); }
        [DispId(18)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(19)]
        public object Unwrap() { return _PresentationSource; }
        [DispId(20)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_PresentationSource); }
        [DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PresentationSource); }

    }
}
