/*
 * Wraps the WPF System.Windows.SourceChangedEventArgs, the routed event data for a change of
 * PresentationSource. COM callers can read the old and new source, the element, the old parent and
 * the routing state. Constructors either wrap an existing WPF instance or build one, unwrapping
 * VallaRel arguments before passing them on, and getters convert WPF results back to VallaRel
 * wrappers.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows
{
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("37EE3BC8-F888-466f-8C0D-6AD0F1DB95C5")]
    public class SourceChangedEventArgs : IClrObject
    {
        private System.Windows.SourceChangedEventArgs _SourceChangedEventArgs;
        public SourceChangedEventArgs(System.Windows.SourceChangedEventArgs sourceChangedEventArgs) {  _SourceChangedEventArgs = sourceChangedEventArgs; }
        public SourceChangedEventArgs(PresentationSource oldSource, PresentationSource newSource) {_SourceChangedEventArgs = new System.Windows.SourceChangedEventArgs(oldSource, newSource);}
        /// <summary>
        /// Both elements go through ClrUtils.UnWrap, while the sources convert through the
        /// PresentationSource implicit operator, which turns a null wrapper into null.
        /// </summary>
        public SourceChangedEventArgs(PresentationSource oldSource, PresentationSource newSource, IInputElement element, IInputElement oldParent) {_SourceChangedEventArgs = new System.Windows.SourceChangedEventArgs(oldSource, newSource, ClrUtils.UnWrap<System.Windows.IInputElement>(element), ClrUtils.UnWrap<System.Windows.IInputElement>(oldParent));}
        /// <summary>
        /// Expects the RoutedEventArgs wrapper to hold a WPF SourceChangedEventArgs, and unwraps
        /// its inner object as that type.
        /// </summary>
        public SourceChangedEventArgs(RoutedEventArgs routedeventargs) 
            : this(ClrUtils.UnWrap<System.Windows.SourceChangedEventArgs>(routedeventargs))  {}
        public static implicit operator SourceChangedEventArgs(System.Windows.SourceChangedEventArgs sourceChangedEventArgs) { return sourceChangedEventArgs == null ? null : new SourceChangedEventArgs(sourceChangedEventArgs); }
        public static implicit operator System.Windows.SourceChangedEventArgs(SourceChangedEventArgs sourceChangedEventArgs) { return sourceChangedEventArgs == null ? null : sourceChangedEventArgs._SourceChangedEventArgs; }
        public static implicit operator SourceChangedEventArgs(ClrObject rObject) { return rObject == null ? null : new SourceChangedEventArgs((System.Windows.SourceChangedEventArgs)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SourceChangedEventArgs sourceChangedEventArgs) { return sourceChangedEventArgs == null ? null : ClrUtils.AsClrObject(sourceChangedEventArgs._SourceChangedEventArgs); }


        /// <summary>
        /// Gives a null wrapper when the WPF value is null, as OldSource is when the element had no
        /// source before.
        /// </summary>
        [DispId(0)]
        public PresentationSource OldSource { get { return _SourceChangedEventArgs.OldSource; } }

        [DispId(1)]
        public PresentationSource NewSource { get { return _SourceChangedEventArgs.NewSource; } }

        /// <summary>
        /// Wrapped through ClrUtils.Wrap as the VallaRel IInputElement interface.
        /// </summary>
        [DispId(2)]
        public IInputElement Element { get { return ClrUtils.Wrap<IInputElement>(_SourceChangedEventArgs.Element); } }

        [DispId(3)]
        public IInputElement OldParent { get { return ClrUtils.Wrap<IInputElement>(_SourceChangedEventArgs.OldParent); } }

        [DispId(4)]
        public RoutedEvent RoutedEvent { get { return _SourceChangedEventArgs.RoutedEvent; } set { _SourceChangedEventArgs.RoutedEvent = value; } }

        /// <summary>
        /// Setting true marks the event as handled, so later handlers on the route that do not ask
        /// for handled events are skipped.
        /// </summary>
        [DispId(5)]
        public bool Handled { get { return _SourceChangedEventArgs.Handled; } set { _SourceChangedEventArgs.Handled = value; } }

        /// <summary>
        /// Takes and returns the CLR object unchanged. Source_ reaches the same WPF property
        /// through ClrObject, unwrapping on set and wrapping on get.
        /// </summary>
        [DispId(6)]
        public object Source { get { return _SourceChangedEventArgs.Source; } set { _SourceChangedEventArgs.Source = value; } }
        [DispId(7)]
        public ClrObject Source_ { get { return ClrUtils.AsClrObject(_SourceChangedEventArgs.Source); } set { _SourceChangedEventArgs.Source = ClrUtils.UnwrapObject(value); } }

        /// <summary>
        /// Read-only in WPF; it keeps the object where routing started, while Source may be
        /// reassigned.
        /// </summary>
        [DispId(8)]
        public object OriginalSource { get { return _SourceChangedEventArgs.OriginalSource; } }
        [DispId(9)]
        public ClrObject OriginalSource_ { get { return ClrUtils.AsClrObject(_SourceChangedEventArgs.OriginalSource); } }


        [DispId(10)]
        public override string ToString()
        {
            return _SourceChangedEventArgs.ToString();
        }


        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _SourceChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj) { return _SourceChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _SourceChangedEventArgs.GetHashCode();
        }


        /// <summary>
        /// Wraps the same WPF instance as its RoutedEventArgs base.
        /// </summary>
        [DispId(14)]
        public RoutedEventArgs AsRoutedEventArgs() { return ClrUtils.Wrap<RoutedEventArgs>(_SourceChangedEventArgs); }

        /// <summary>
        /// Returns the wrapped event data's type; GetWrappedType returns this wrapper's own type.
        /// </summary>
        [DispId(15)]
        public Type GetType() { return _SourceChangedEventArgs.GetType(); }
        [DispId(16)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(17)]
        public object Unwrap() { return _SourceChangedEventArgs; }
        [DispId(18)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_SourceChangedEventArgs); }
        [DispId(19)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SourceChangedEventArgs); }

    }
}
