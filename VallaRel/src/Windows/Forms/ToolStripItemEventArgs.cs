/*
 * Exposes a Windows Forms ToolStripItemEventArgs in the IClrObject wrapper shape, holding one
 * framework instance privately and forwarding every property and method to it. Constructors and
 * implicit conversions from the framework type, from EventArgs or from ClrObject all end in that
 * field. Converting back out returns the same held reference.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Windows.Forms
{
    public class ToolStripItemEventArgs : IClrObject
    {
        /// <summary>
        /// The constructors set this once. If a wrapper is built around null, every forwarding
        /// member below throws a NullReferenceException when used.
        /// </summary>
        private System.Windows.Forms.ToolStripItemEventArgs _ToolStripItemEventArgs;
        public ToolStripItemEventArgs(System.Windows.Forms.ToolStripItemEventArgs toolStripItemEventArgs)
        {
            _ToolStripItemEventArgs = toolStripItemEventArgs;
        }
        /// <summary>
        /// Creates a new framework argument object around the given item instead of wrapping an
        /// existing one.
        /// </summary>
        public ToolStripItemEventArgs(ToolStripItem item) => _ToolStripItemEventArgs = new System.Windows.Forms.ToolStripItemEventArgs(item);
        public ToolStripItemEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripItemEventArgs>(eventargs)) { }
        /// <summary>
        /// Conversions in both directions return null for null input rather than throwing, so null
        /// event arguments pass through unchanged.
        /// </summary>
        public static implicit operator ToolStripItemEventArgs(System.Windows.Forms.ToolStripItemEventArgs toolStripItemEventArgs)
        {
            if (toolStripItemEventArgs != null) return new ToolStripItemEventArgs(toolStripItemEventArgs);
            return null;
        }
        public static implicit operator System.Windows.Forms.ToolStripItemEventArgs(ToolStripItemEventArgs toolStripItemEventArgs)
        {
            if (toolStripItemEventArgs != null) return toolStripItemEventArgs._ToolStripItemEventArgs;
            return null;
        }
        public static implicit operator ToolStripItemEventArgs(ClrObject rObject)
        {
            if (rObject != null) return new ToolStripItemEventArgs((System.Windows.Forms.ToolStripItemEventArgs)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ToolStripItemEventArgs toolStripItemEventArgs)
        {
            if (toolStripItemEventArgs != null) return toolStripItemEventArgs._ToolStripItemEventArgs.AsClrObject();
            return null;
        }
        [DispId(0)]
        public ToolStripItem Item => _ToolStripItemEventArgs.Item;
        [DispId(1)]
        public override string ToString() => _ToolStripItemEventArgs.ToString();
        /// <summary>
        /// Passes its argument through UnwrapObject before comparing it with the wrapped instance.
        /// GetHashCode below also forwards to that instance.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) => _ToolStripItemEventArgs.Equals(obj.UnwrapObject());
        [DispId(3)]
        public bool Equals(ClrObject obj) => _ToolStripItemEventArgs.Equals(obj.UnwrapObject());
        [DispId(4)]
        public override int GetHashCode() => _ToolStripItemEventArgs.GetHashCode();
        [DispId(5)]
        public EventArgs AsEventArgs() => Common.ClrUtils.Wrap<EventArgs>(_ToolStripItemEventArgs);
        [DispId(6)]
        public new Type GetType() => _ToolStripItemEventArgs.GetType();
        /// <summary>
        /// Calling base.GetType() skips the hiding GetType above, so this returns the wrapper
        /// class's runtime type rather than the framework type.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType() => base.GetType();
        [DispId(8)]
        public object Unwrap() => _ToolStripItemEventArgs;
        [DispId(9)]
        public IntPtr AsPointer() => _ToolStripItemEventArgs.AsPointer();
        [DispId(10)]
        public ClrObject AsClrObject() => _ToolStripItemEventArgs.AsClrObject();
    }
}
