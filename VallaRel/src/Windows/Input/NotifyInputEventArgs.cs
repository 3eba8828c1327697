/*
 * Wraps a WPF NotifyInputEventArgs so it can be handed around as an IClrObject and reached through
 * COM-style dispatch. Each member forwards to the single wrapped instance. Implicit conversions
 * let the wrapper, the raw WPF object and a ClrObject stand in for one another, with null always
 * mapping to null. The DispId numbers fix the dispatch identity of each member.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Input
{
    public class NotifyInputEventArgs : IClrObject
    {
        /// <summary>
        /// The only state: every property and method reads through this reference, and the wrapper
        /// never replaces it after construction.
        /// </summary>
        private System.Windows.Input.NotifyInputEventArgs _NotifyInputEventArgs;

        /// <summary>
        /// No null check here, so a null argument yields a wrapper whose members throw on use. The
        /// implicit operators are the path that turns null into null instead.
        /// </summary>
        public NotifyInputEventArgs(System.Windows.Input.NotifyInputEventArgs notifyInputEventArgs)
        {
            this._NotifyInputEventArgs = notifyInputEventArgs;
        }

        /// <summary>
        /// Pulls the WPF object out of a general EventArgs wrapper through UnWrap&lt;T&gt;, so a
        /// caller holding only the base view can recover the specific one.
        /// </summary>
        public NotifyInputEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Input.NotifyInputEventArgs>())
        {
        }

        static public implicit operator NotifyInputEventArgs(System.Windows.Input.NotifyInputEventArgs notifyInputEventArgs)
        {
            if (notifyInputEventArgs == null)
                return null;
            return new NotifyInputEventArgs(notifyInputEventArgs);
        }

        static public implicit operator System.Windows.Input.NotifyInputEventArgs(NotifyInputEventArgs notifyInputEventArgs)
        {
            if (notifyInputEventArgs == null)
                return null;
            return notifyInputEventArgs._NotifyInputEventArgs;
        }

        /// <summary>
        /// The result of UnwrapObject is cast directly, so a ClrObject holding some other type
        /// throws InvalidCastException rather than returning null.
        /// </summary>
        static public implicit operator NotifyInputEventArgs(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new NotifyInputEventArgs((System.Windows.Input.NotifyInputEventArgs)rObject.UnwrapObject());
        }

        static public implicit operator ClrObject(NotifyInputEventArgs notifyInputEventArgs)
        {
            if (notifyInputEventArgs == null)
                return null;
            return notifyInputEventArgs._NotifyInputEventArgs.AsClrObject();
        }

        /// <summary>
        /// DispIds run 0x0 to 0xb in declaration order. Renumbering or reusing one changes which
        /// member a late-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0)]
        public VallaRel.Windows.Input.StagingAreaInputItem StagingItem { get { return (VallaRel.Windows.Input.StagingAreaInputItem)_NotifyInputEventArgs.StagingItem; } }

        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        public VallaRel.Windows.Input.InputManager InputManager { get { return (VallaRel.Windows.Input.InputManager)_NotifyInputEventArgs.InputManager; } }

        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        public override string ToString()
        {
            return _NotifyInputEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the comparison, and equality
            // is decided by the wrapped object, so hash codes stay consistent with GetHashCode
            // below.
            return _NotifyInputEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        public bool Equals(ClrObject obj)
        {
            return _NotifyInputEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        public override int GetHashCode()
        {
            return _NotifyInputEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        public EventArgs AsEventArgs()
        {
            return _NotifyInputEventArgs.Wrap<EventArgs>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        public Type GetType()
        {
            return _NotifyInputEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        public object Unwrap()
        {
            return _NotifyInputEventArgs;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xa)]
        public IntPtr AsPointer()
        {
            return _NotifyInputEventArgs.AsPointer();
        }


        [System.Runtime.InteropServices.DispIdAttribute(0xb)]
        public ClrObject AsClrObject()
        {
            return _NotifyInputEventArgs.AsClrObject();
        }
    }
}
