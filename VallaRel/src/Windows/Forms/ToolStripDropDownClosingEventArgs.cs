/*
 * Wraps a Windows Forms ToolStripDropDownClosingEventArgs and forwards every member to the one
 * framework instance it holds. Because Cancel is writable, a handler holding the wrapper can stop
 * the drop-down from closing by changing the shared framework object. Instances come from the
 * constructors or from implicit conversions to and from the framework type and ClrObject, and all
 * of these conversions map null to null. AsCancelEventArgs, Unwrap and the other As... methods
 * expose the same object in other forms.
 */
using System;
namespace VallaRel.Windows.Forms {
    //Windows.Forms.ToolStripDropDownClosingEventArgs
    public class ToolStripDropDownClosingEventArgs: IClrObject {
        /// <summary>
        /// The wrapped framework object, stored by reference. Every member dereferences it, so it
        /// must be non-null before use.
        /// </summary>
        System.Windows.Forms.ToolStripDropDownClosingEventArgs _ToolStripDropDownClosingEventArgs;
        public ToolStripDropDownClosingEventArgs(System.Windows.Forms.ToolStripDropDownClosingEventArgs toolStripDropDownClosingEventArgs) { _ToolStripDropDownClosingEventArgs = toolStripDropDownClosingEventArgs; }
        /// <summary>
        /// Creates a new framework object from the close reason. Its Cancel starts at the
        /// framework's default until set through the Cancel property.
        /// </summary>
        public ToolStripDropDownClosingEventArgs(System.Windows.Forms.ToolStripDropDownCloseReason reason) { _ToolStripDropDownClosingEventArgs = new System.Windows.Forms.ToolStripDropDownClosingEventArgs(reason);  }
        /// <summary>
        /// Uses ClrUtils.UnWrap to get the framework object out of a CancelEventArgs wrapper, then
        /// chains to the wrapping constructor.
        /// </summary>
        public ToolStripDropDownClosingEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) : this(Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripDropDownClosingEventArgs>(canceleventargs)) { }
        /// <summary>
        /// A null framework object becomes a null wrapper. Each non-null conversion allocates a new
        /// wrapper around the same instance.
        /// </summary>
        public static implicit operator ToolStripDropDownClosingEventArgs(System.Windows.Forms.ToolStripDropDownClosingEventArgs toolStripDropDownClosingEventArgs) { if (toolStripDropDownClosingEventArgs != null) { return new ToolStripDropDownClosingEventArgs(toolStripDropDownClosingEventArgs); } return null; }
        /// <summary>
        /// Returns the held instance itself, so any Cancel change made through the wrapper is
        /// visible to code holding the framework object.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripDropDownClosingEventArgs(ToolStripDropDownClosingEventArgs toolStripDropDownClosingEventArgs) { if (toolStripDropDownClosingEventArgs != null) { return toolStripDropDownClosingEventArgs._ToolStripDropDownClosingEventArgs; } return null; }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is of another
        /// type.
        /// </summary>
        public static implicit operator ToolStripDropDownClosingEventArgs(ClrObject rObject) { if (rObject != null) { return new ToolStripDropDownClosingEventArgs(((System.Windows.Forms.ToolStripDropDownClosingEventArgs)Common.ClrUtils.UnwrapObject(rObject))); } return null; }
        public static implicit operator ClrObject(ToolStripDropDownClosingEventArgs toolStripDropDownClosingEventArgs) { if (toolStripDropDownClosingEventArgs != null) { return Common.ClrUtils.AsClrObject(toolStripDropDownClosingEventArgs._ToolStripDropDownClosingEventArgs); } return null; }
        
        //Properties
        
        [System.Runtime.InteropServices.DispId(0)] public System.Windows.Forms.ToolStripDropDownCloseReason CloseReason { get { return _ToolStripDropDownClosingEventArgs.CloseReason; } }
        /// <summary>
        /// Reads and writes straight through to the held object; the wrapper keeps no copy. The
        /// DispId values after this one are one higher than in the closed-event wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public bool Cancel { get { return _ToolStripDropDownClosingEventArgs.Cancel; } set { _ToolStripDropDownClosingEventArgs.Cancel = value; } }
        
        //Methods
        
        [System.Runtime.InteropServices.DispId(2)] public override string ToString() { return _ToolStripDropDownClosingEventArgs.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so wrappers and raw framework objects compare by the
        /// underlying instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public override bool Equals(object obj) { return _ToolStripDropDownClosingEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(4)] public bool Equals(ClrObject obj) { return _ToolStripDropDownClosingEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hashes the held object, which keeps hashing consistent with both Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)] public override int GetHashCode() { return _ToolStripDropDownClosingEventArgs.GetHashCode(); }
        /// <summary>
        /// Wraps the same held object as the base-class CancelEventArgs wrapper, so Cancel set
        /// through either wrapper lands on one object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs() { return Common.ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_ToolStripDropDownClosingEventArgs); }
        /// <summary>
        /// Hides object.GetType and reports the held framework object's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] public new Type GetType() { return (Type)_ToolStripDropDownClosingEventArgs.GetType(); }
        /// <summary>
        /// base.GetType bypasses the hiding GetType and returns this wrapper class's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(9)] public object Unwrap() { return _ToolStripDropDownClosingEventArgs; }
        [System.Runtime.InteropServices.DispId(10)] public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_ToolStripDropDownClosingEventArgs); }
        [System.Runtime.InteropServices.DispId(11)] public ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_ToolStripDropDownClosingEventArgs); }
    }
}
