/*
 * Wraps a WPF DispatcherEventArgs so callers can reach it through dispatch IDs, and every member
 * forwards to the one WPF object held in a private field. Implicit conversions move between the
 * wrapper, the WPF type and ClrObject handles, and each maps null to null. The EventArgs
 * constructor and the ClrObject conversion both unwrap their argument before they cast it to the
 * WPF type.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using VallaRel.Common;

namespace VallaRel.Windows.Threading
{
    public class DispatcherEventArgs : IClrObject
    {
        /// <summary>
        /// Set only in the constructor and never replaced; every member below reads through it, and
        /// none checks it for null.
        /// </summary>
        private System.Windows.Threading.DispatcherEventArgs _DispatcherEventArgs;
        public DispatcherEventArgs(System.Windows.Threading.DispatcherEventArgs dispatcherEventArgs)
        { _DispatcherEventArgs = dispatcherEventArgs; }
        /// <summary>
        /// Pulls the WPF event args out of an EventArgs wrapper with ClrUtils.UnWrap, then reuses
        /// the wrapping constructor.
        /// </summary>
        public DispatcherEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Threading.DispatcherEventArgs>(eventargs))
        { }
        public static implicit operator DispatcherEventArgs(System.Windows.Threading.DispatcherEventArgs dispatcherEventArgs) { return dispatcherEventArgs == null ? null : new DispatcherEventArgs(dispatcherEventArgs); }
        public static implicit operator System.Windows.Threading.DispatcherEventArgs(DispatcherEventArgs dispatcherEventArgs) { return dispatcherEventArgs == null ? null : dispatcherEventArgs._DispatcherEventArgs; }
        public static implicit operator DispatcherEventArgs(ClrObject rObject) { return rObject == null ? null : new DispatcherEventArgs((System.Windows.Threading.DispatcherEventArgs)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(DispatcherEventArgs dispatcherEventArgs) { return dispatcherEventArgs == null ? null : ClrUtils.AsClrObject(dispatcherEventArgs._DispatcherEventArgs); }
        /// <summary>
        /// The WPF Dispatcher is turned into the VallaRel Dispatcher wrapper by an implicit
        /// conversion on return.
        /// </summary>
        [DispId(0)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher { get { return _DispatcherEventArgs.Dispatcher; } }
        [DispId(1)]
        public override string ToString()
        {
            return _DispatcherEventArgs.ToString();
        }
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _DispatcherEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _DispatcherEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            return _DispatcherEventArgs.GetHashCode();
        }
        /// <summary>
        /// Returns the same WPF object wrapped as its EventArgs base type through ClrUtils.Wrap.
        /// </summary>
        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_DispatcherEventArgs);
        }
        [DispId(6)]
        public Type GetType()
        {
            return _DispatcherEventArgs.GetType();
        }
        /// <summary>
        /// Reports the wrapper's own type through object.GetType, whereas GetType above reports the
        /// wrapped WPF type.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return _DispatcherEventArgs;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DispatcherEventArgs);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DispatcherEventArgs);
        }
    }
}
