/*
 * Wraps a Windows Forms ToolStripDropDownClosedEventArgs in this library's own type and forwards
 * every member to the one framework instance it holds. Instances come from the constructors or
 * from implicit conversions to and from the framework type and ClrObject, and all of these
 * conversions map null to null. CloseReason, ToString, Equals and GetHashCode read the held
 * object. The As..., Unwrap and AsPointer methods hand that same object back in other forms.
 */
using System;
namespace VallaRel.Windows.Forms {
    //Windows.Forms.ToolStripDropDownClosedEventArgs
    public class ToolStripDropDownClosedEventArgs: IClrObject {
        /// <summary>
        /// The wrapped framework object. Every member dereferences it, so it must be non-null
        /// before any property or method is used.
        /// </summary>
        System.Windows.Forms.ToolStripDropDownClosedEventArgs _ToolStripDropDownClosedEventArgs;
        public ToolStripDropDownClosedEventArgs(System.Windows.Forms.ToolStripDropDownClosedEventArgs toolStripDropDownClosedEventArgs) { _ToolStripDropDownClosedEventArgs = toolStripDropDownClosedEventArgs; }
        /// <summary>
        /// Creates a new framework object from the given close reason and wraps it, instead of
        /// wrapping an existing one.
        /// </summary>
        public ToolStripDropDownClosedEventArgs(System.Windows.Forms.ToolStripDropDownCloseReason reason) { _ToolStripDropDownClosedEventArgs = new System.Windows.Forms.ToolStripDropDownClosedEventArgs(reason);  }
        /// <summary>
        /// Uses ClrUtils.UnWrap to get the framework object out of a general EventArgs wrapper,
        /// then chains to the wrapping constructor.
        /// </summary>
        public ToolStripDropDownClosedEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.Windows.Forms.ToolStripDropDownClosedEventArgs>(eventargs)) { }
        /// <summary>
        /// A null framework object becomes a null wrapper, not a wrapper holding null. Each
        /// non-null conversion allocates a new wrapper.
        /// </summary>
        public static implicit operator ToolStripDropDownClosedEventArgs(System.Windows.Forms.ToolStripDropDownClosedEventArgs toolStripDropDownClosedEventArgs) { if (toolStripDropDownClosedEventArgs != null) { return new ToolStripDropDownClosedEventArgs(toolStripDropDownClosedEventArgs); } return null; }
        /// <summary>
        /// Returns the held instance itself, so converting a wrapper back gives the very object it
        /// was built from.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripDropDownClosedEventArgs(ToolStripDropDownClosedEventArgs toolStripDropDownClosedEventArgs) { if (toolStripDropDownClosedEventArgs != null) { return toolStripDropDownClosedEventArgs._ToolStripDropDownClosedEventArgs; } return null; }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is of another
        /// type.
        /// </summary>
        public static implicit operator ToolStripDropDownClosedEventArgs(ClrObject rObject) { if (rObject != null) { return new ToolStripDropDownClosedEventArgs(((System.Windows.Forms.ToolStripDropDownClosedEventArgs)Common.ClrUtils.UnwrapObject(rObject))); } return null; }
        public static implicit operator ClrObject(ToolStripDropDownClosedEventArgs toolStripDropDownClosedEventArgs) { if (toolStripDropDownClosedEventArgs != null) { return Common.ClrUtils.AsClrObject(toolStripDropDownClosedEventArgs._ToolStripDropDownClosedEventArgs); } return null; }
        
        //Properties
        
        [System.Runtime.InteropServices.DispId(0)] public System.Windows.Forms.ToolStripDropDownCloseReason CloseReason { get { return _ToolStripDropDownClosedEventArgs.CloseReason; } }
        
        //Methods
        
        [System.Runtime.InteropServices.DispId(1)] public override string ToString() { return _ToolStripDropDownClosedEventArgs.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper or with the raw
        /// framework object compares the underlying objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public override bool Equals(object obj) { return _ToolStripDropDownClosedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(3)] public bool Equals(ClrObject obj) { return _ToolStripDropDownClosedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hashes the held object, which keeps hashing consistent with both Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)] public override int GetHashCode() { return _ToolStripDropDownClosedEventArgs.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(5)] public EventArgs AsEventArgs() { return Common.ClrUtils.Wrap<EventArgs>(_ToolStripDropDownClosedEventArgs); }
        /// <summary>
        /// Hides object.GetType and reports the held framework object's type. GetWrappedType gives
        /// the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public new Type GetType() { return (Type)_ToolStripDropDownClosedEventArgs.GetType(); }
        /// <summary>
        /// base.GetType bypasses the hiding GetType above and returns this wrapper class's runtime
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(8)] public object Unwrap() { return _ToolStripDropDownClosedEventArgs; }
        [System.Runtime.InteropServices.DispId(9)] public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_ToolStripDropDownClosedEventArgs); }
        [System.Runtime.InteropServices.DispId(10)] public ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_ToolStripDropDownClosedEventArgs); }
    }
}
