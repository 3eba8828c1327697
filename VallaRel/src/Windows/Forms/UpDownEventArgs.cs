/*
 * Wraps a Windows Forms UpDownEventArgs so COM callers can read the pressed button's ID and pass
 * the object back to .NET code. Every member forwards to the single wrapped instance held in the
 * field. Implicit conversions to and from the framework type and ClrObject map null to null
 * instead of making an empty wrapper. The EventArgs and ClrObject paths go through ClrUtils to get
 * at the inner framework object.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class UpDownEventArgs : IClrObject
    {
        /// <summary>
        /// The constructors store whatever they are given without a null check, so a null here
        /// makes ButtonID throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.UpDownEventArgs _UpDownEventArgs;

        public UpDownEventArgs(System.Windows.Forms.UpDownEventArgs upDownEventArgs)
        { _UpDownEventArgs = upDownEventArgs; }
        //ConversIon requires definition of implicIt and explicit, and not both.
        public static implicit operator UpDownEventArgs(System.Windows.Forms.UpDownEventArgs upDownEventArgs)
        { return (upDownEventArgs == null) ? null : new UpDownEventArgs(upDownEventArgs); }
        public static implicit operator System.Windows.Forms.UpDownEventArgs(UpDownEventArgs upDownEventArgs)
        { return (upDownEventArgs == null) ? null : upDownEventArgs._UpDownEventArgs; }

        public UpDownEventArgs(int buttonPushed)
        { _UpDownEventArgs = new System.Windows.Forms.UpDownEventArgs(buttonPushed); }

        /// <summary>
        /// The base EventArgs is turned back into the framework UpDownEventArgs by ClrUtils.UnWrap,
        /// then the wrapping constructor stores it.
        /// </summary>
        public UpDownEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.UpDownEventArgs>(eventargs))
        { }

        public static implicit operator UpDownEventArgs(ClrObject rObject)
        { return (rObject == null) ? null : new UpDownEventArgs((System.Windows.Forms.UpDownEventArgs)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(UpDownEventArgs upDownEventArgs)
        { return (upDownEventArgs == null) ? null : ClrUtils.AsClrObject(upDownEventArgs._UpDownEventArgs); }

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public Int32 ButtonID
        {
            get { return _UpDownEventArgs.ButtonID; }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            // Uses object.ToString on this wrapper itself, not on the wrapped framework args.
            return base.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped instance's Equals
        /// compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        { return _UpDownEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        { return _UpDownEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        { return _UpDownEventArgs.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(5)]
        public EventArgs AsEventArgs()
        { return ClrUtils.Wrap<EventArgs>(_UpDownEventArgs); }

        /// <summary>
        /// Reports the type of the inner framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        { return (Type)_UpDownEventArgs.GetType(); }

        /// <summary>
        /// Reports this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        { return _UpDownEventArgs; }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_UpDownEventArgs); }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_UpDownEventArgs); }

        #endregion
    }
}
