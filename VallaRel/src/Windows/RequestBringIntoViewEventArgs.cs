/*
 * Wraps the WPF System.Windows.RequestBringIntoViewEventArgs passed to a RequestBringIntoView
 * handler, exposing its target and routing data to dispatch callers through IClrObject. The
 * wrapper holds a reference to the WPF args object, so setting Handled, Source or RoutedEvent
 * through it changes the args that WPF keeps routing. TargetObject and TargetRect describe what to
 * bring into view and are read-only; the routing members come from RoutedEventArgs. Implicit
 * operators convert to and from the WPF type and ClrObject, mapping null to null. The
 * RoutedEventArgs wrapper converts in through a constructor and out through AsRoutedEventArgs.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows
{
    public class RequestBringIntoViewEventArgs : IClrObject
    {
        /// <summary>
        /// Stored by the constructor without a null check; each member reads through it.
        /// </summary>
        private System.Windows.RequestBringIntoViewEventArgs _RequestBringIntoViewEventArgs;

        public RequestBringIntoViewEventArgs(System.Windows.RequestBringIntoViewEventArgs requestBringIntoViewEventArgs)
        {
            _RequestBringIntoViewEventArgs = requestBringIntoViewEventArgs;
        }

        /// <summary>
        /// Unwraps a RoutedEventArgs wrapper's WPF object as request-bring-into-view args;
        /// AsRoutedEventArgs is the inverse.
        /// </summary>
        public RequestBringIntoViewEventArgs(RoutedEventArgs routedeventargs)
            : this(ClrUtils.UnWrap<System.Windows.RequestBringIntoViewEventArgs>(routedeventargs))
        { }

        #region Implicit Operators

        public static implicit operator RequestBringIntoViewEventArgs(System.Windows.RequestBringIntoViewEventArgs requestBringIntoViewEventArgs)
        {
            if (requestBringIntoViewEventArgs != null)
                return new RequestBringIntoViewEventArgs(requestBringIntoViewEventArgs);

            return null;
        }

        public static implicit operator System.Windows.RequestBringIntoViewEventArgs(RequestBringIntoViewEventArgs requestBringIntoViewEventArgs)
        {
            if (requestBringIntoViewEventArgs != null)
                return requestBringIntoViewEventArgs._RequestBringIntoViewEventArgs;

            return null;
        }

        public static implicit operator RequestBringIntoViewEventArgs(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // The cast throws InvalidCastException when the ClrObject holds some other kind of
            // event args.
            return new RequestBringIntoViewEventArgs((System.Windows.RequestBringIntoViewEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(RequestBringIntoViewEventArgs requestBringIntoViewEventArgs)
        {
            if (requestBringIntoViewEventArgs != null)
                return ClrUtils.AsClrObject(requestBringIntoViewEventArgs._RequestBringIntoViewEventArgs);

            return null;
        }

        #endregion

        // Public Members

        
        [System.Runtime.InteropServices.DispId(0)]
        public DependencyObject TargetObject { get { return _RequestBringIntoViewEventArgs.TargetObject; } }
        
        /// <summary>
        /// The WPF Rect is returned through an implicit conversion to this library's Rect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Rect TargetRect { get { return _RequestBringIntoViewEventArgs.TargetRect; } }


        
        [System.Runtime.InteropServices.DispId(2)]
        public RoutedEvent RoutedEvent { get { return _RequestBringIntoViewEventArgs.RoutedEvent; } set { _RequestBringIntoViewEventArgs.RoutedEvent = value; } }
        
        /// <summary>
        /// Setting true marks the event handled, so WPF skips later handlers that are not
        /// registered for handled events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Handled { get { return _RequestBringIntoViewEventArgs.Handled; } set { _RequestBringIntoViewEventArgs.Handled = value; } }
        
        /// <summary>
        /// Reads and writes the same WPF Source value as Source_ below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object Source { get { return _RequestBringIntoViewEventArgs.Source; } set { _RequestBringIntoViewEventArgs.Source = value; } }

        /// <summary>
        /// The setter unwraps the ClrObject before storing, so WPF receives the underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject Source_ { get { return ClrUtils.AsClrObject(_RequestBringIntoViewEventArgs.Source); } set { _RequestBringIntoViewEventArgs.Source = ClrUtils.UnwrapObject(value); } }

        
        /// <summary>
        /// Read-only because WPF fixes it when the event is raised, even if Source is changed
        /// later.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object OriginalSource { get { return _RequestBringIntoViewEventArgs.OriginalSource; } }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject OriginalSource_ { get { return ClrUtils.AsClrObject(_RequestBringIntoViewEventArgs.OriginalSource); } }

        #region Public Methods of object

        
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() { return _RequestBringIntoViewEventArgs.ToString(); }
        
        /// <summary>
        /// Unwraps the argument so that equality and the matching GetHashCode follow the WPF args
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj) {
            return _RequestBringIntoViewEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) { return _RequestBringIntoViewEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() { return _RequestBringIntoViewEventArgs.GetHashCode(); }

        #endregion

        #region Wrapper Methods

        
        /// <summary>
        /// Views the same WPF args object through the RoutedEventArgs wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public RoutedEventArgs AsRoutedEventArgs() { return ClrUtils.Wrap<RoutedEventArgs>(_RequestBringIntoViewEventArgs); }

        #endregion

        // Implicit interface implementations

        
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType() { return _RequestBringIntoViewEventArgs.GetType(); }
        
        /// <summary>
        /// Returns this wrapper's type, while GetType above returns the WPF args type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }
        
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() { return _RequestBringIntoViewEventArgs; }
        
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_RequestBringIntoViewEventArgs); }
        
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RequestBringIntoViewEventArgs); }
    }
}
