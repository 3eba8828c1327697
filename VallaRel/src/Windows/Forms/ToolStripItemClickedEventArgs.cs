/*
 * Wraps a Windows Forms ToolStripItemClickedEventArgs so it can be handled as an IClrObject. Each
 * constructor and implicit conversion ends with one framework instance in a private field, and
 * every member forwards to it. The wrapper keeps no other state, and each conversion maps null to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class ToolStripItemClickedEventArgs : IClrObject
    {
        /// <summary>
        /// This is the only wrapped instance. Every member reads it, and nothing reassigns it after
        /// construction.
        /// </summary>
        private System.Windows.Forms.ToolStripItemClickedEventArgs _ToolStripItemClickedEventArgs;
        public ToolStripItemClickedEventArgs(System.Windows.Forms.ToolStripItemClickedEventArgs toolStripItemClickedEventArgs)
        {
            _ToolStripItemClickedEventArgs = toolStripItemClickedEventArgs;
        }
        public ToolStripItemClickedEventArgs(ToolStripItem clickedItem) => _ToolStripItemClickedEventArgs = new System.Windows.Forms.ToolStripItemClickedEventArgs(clickedItem);
        /// <summary>
        /// Converts the given event arguments to the framework type through ClrUtils.UnWrap, then
        /// hands the result to the wrapping constructor.
        /// </summary>
        public ToolStripItemClickedEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripItemClickedEventArgs>(eventargs)) { }
        public static implicit operator ToolStripItemClickedEventArgs(System.Windows.Forms.ToolStripItemClickedEventArgs toolStripItemClickedEventArgs)
        {
            if (toolStripItemClickedEventArgs != null) return new ToolStripItemClickedEventArgs(toolStripItemClickedEventArgs);
            return null;
        }
        public static implicit operator System.Windows.Forms.ToolStripItemClickedEventArgs(ToolStripItemClickedEventArgs toolStripItemClickedEventArgs)
        {
            if (toolStripItemClickedEventArgs != null) return toolStripItemClickedEventArgs._ToolStripItemClickedEventArgs;
            return null;
        }
        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast explicitly. A ClrObject that holds some
        /// other type therefore makes this conversion throw an InvalidCastException.
        /// </summary>
        public static implicit operator ToolStripItemClickedEventArgs(ClrObject rObject)
        {
            if (rObject != null) return new ToolStripItemClickedEventArgs((System.Windows.Forms.ToolStripItemClickedEventArgs)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ToolStripItemClickedEventArgs toolStripItemClickedEventArgs)
        {
            if (toolStripItemClickedEventArgs != null) return toolStripItemClickedEventArgs._ToolStripItemClickedEventArgs.AsClrObject();
            return null;
        }
        /// <summary>
        /// The DispId numbers give each member a fixed dispatch identifier for late-bound COM
        /// callers. Renumbering or reusing one changes which member those callers reach.
        /// </summary>
        [DispId(0)]
        public ToolStripItem ClickedItem => _ToolStripItemClickedEventArgs.ClickedItem;
        [DispId(1)]
        public override string ToString() => _ToolStripItemClickedEventArgs.ToString();
        [DispId(2)]
        public override bool Equals(object obj) => _ToolStripItemClickedEventArgs.Equals(obj.UnwrapObject());
        [DispId(3)]
        public bool Equals(ClrObject obj) => _ToolStripItemClickedEventArgs.Equals(obj.UnwrapObject());
        [DispId(4)]
        public override int GetHashCode() => _ToolStripItemClickedEventArgs.GetHashCode();
        [DispId(5)]
        public EventArgs AsEventArgs() => Common.ClrUtils.Wrap<EventArgs>(_ToolStripItemClickedEventArgs);
        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped framework object.
        /// GetWrappedType below returns this wrapper's own runtime type.
        /// </summary>
        [DispId(6)]
        public new Type GetType() => _ToolStripItemClickedEventArgs.GetType();
        [DispId(7)]
        public Type GetWrappedType() => base.GetType();
        [DispId(8)]
        public object Unwrap() => _ToolStripItemClickedEventArgs;
        [DispId(9)]
        public IntPtr AsPointer() => _ToolStripItemClickedEventArgs.AsPointer();
        [DispId(10)]
        public ClrObject AsClrObject() => _ToolStripItemClickedEventArgs.AsClrObject();
    }
}
