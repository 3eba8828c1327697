/*
 * Wraps a framework ToolStripArrowRenderEventArgs so VallaRel and COM callers can read and change
 * arrow-painting data through VallaRel drawing types. Each wrapper holds one framework object,
 * which a constructor sets, and every property and equality member forwards to it. Implicit
 * operators move between the wrapper, the framework type and ClrObject, and return null for null
 * in each direction. Getters and setters that carry drawing types depend on implicit conversions
 * between VallaRel.Drawing and the framework types at the point of return or assignment.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="E:System.Windows.Forms.ToolStrip.RenderArrow"></see> event.
    /// </summary>
    public class ToolStripArrowRenderEventArgs : IClrObject
    {
        /// <summary>
        /// The framework instance that every member reads and writes. Only the constructors assign
        /// it, and it is held by reference, so the setters below change the same object that any
        /// other holder of that reference sees.
        /// </summary>
        private System.Windows.Forms.ToolStripArrowRenderEventArgs _ToolStripArrowRenderEventArgs;

        /// <summary>
        /// redirection Constructor of ToolStripArrowRenderEventArgs
        /// </summary>
        public ToolStripArrowRenderEventArgs(System.Windows.Forms.ToolStripArrowRenderEventArgs toolStripArrowRenderEventArgs) {
            // Stores the reference as given, with no null check and no copy. A null stored here
            // causes no error until a member dereferences the field.
            this._ToolStripArrowRenderEventArgs = toolStripArrowRenderEventArgs;
        }

        /// <summary>
        /// Constructor of ToolStripArrowRenderEventArgs
        /// </summary>
        public ToolStripArrowRenderEventArgs(Graphics g, ToolStripItem toolStripItem, VallaRel.Drawing.Rectangle arrowRectangle, VallaRel.Drawing.Color arrowColor, System.Windows.Forms.ArrowDirection arrowDirection) {
            // Builds a new framework instance. The drawing-typed arguments reach the framework
            // constructor through implicit conversions, and the direction enum passes through
            // unchanged.
            this._ToolStripArrowRenderEventArgs = new System.Windows.Forms.ToolStripArrowRenderEventArgs(g, toolStripItem, arrowRectangle, arrowColor, arrowDirection);
        }

        /// <summary>
        /// Constructor of ToolStripArrowRenderEventArgs By Compare Constructor Method
        /// </summary>
        public ToolStripArrowRenderEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripArrowRenderEventArgs>(eventargs)){}

        /// <summary>
        /// Cast to VallaRel.Windows.Forms.ToolStripArrowRenderEventArgs
        /// </summary>
        public static implicit operator ToolStripArrowRenderEventArgs(System.Windows.Forms.ToolStripArrowRenderEventArgs toolStripArrowRenderEventArgs) {
           if (toolStripArrowRenderEventArgs != null){
                // Each conversion allocates a new wrapper. Converting the same framework object
                // twice gives two distinct wrapper references that share one underlying instance.
                return new ToolStripArrowRenderEventArgs(toolStripArrowRenderEventArgs);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to System.Windows.Forms.ToolStripArrowRenderEventArgs
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripArrowRenderEventArgs(ToolStripArrowRenderEventArgs toolStripArrowRenderEventArgs) {
           if (toolStripArrowRenderEventArgs != null){
                // Returns the stored reference itself, so changes made through either the wrapper
                // or the framework object are seen from both sides.
                return toolStripArrowRenderEventArgs._ToolStripArrowRenderEventArgs;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to VallaRel.Windows.Forms.ToolStripArrowRenderEventArgs
        /// </summary>
        public static implicit operator ToolStripArrowRenderEventArgs(ClrObject rObject) {
            if (!(rObject == null)) { 
                // The unwrapped object is cast directly. If the ClrObject holds some other type,
                // this throws InvalidCastException instead of returning null.
                return new ToolStripArrowRenderEventArgs((System.Windows.Forms.ToolStripArrowRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to ClrObject
        /// </summary>
        public static implicit operator ClrObject(ToolStripArrowRenderEventArgs toolStripArrowRenderEventArgs) {
           if (toolStripArrowRenderEventArgs != null){
                // Builds the ClrObject from the framework instance rather than from this wrapper,
                // which matches what AsClrObject returns.
                return ClrUtils.AsClrObject(toolStripArrowRenderEventArgs._ToolStripArrowRenderEventArgs);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="T:System.Drawing.Rectangle"></see> where the arrow should be drawn.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Rectangle ArrowRectangle
        {
            get {
                return this._ToolStripArrowRenderEventArgs.ArrowRectangle; 
            }
            set {
                // The VallaRel rectangle goes through the implicit conversion to the framework
                // rectangle before it is stored on the wrapped object.
                this._ToolStripArrowRenderEventArgs.ArrowRectangle = value; 
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="T:System.Drawing.Color"></see> that the arrow is drawn in.
        /// </summary>
        [DispId(1)]
        public VallaRel.Drawing.Color ArrowColor
        {
            get {
                return this._ToolStripArrowRenderEventArgs.ArrowColor; 
            }
            set {
                this._ToolStripArrowRenderEventArgs.ArrowColor = value; 
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="T:System.Windows.Forms.ArrowDirection"></see> in which the arrow points.
        /// </summary>
        [DispId(2)]
        public System.Windows.Forms.ArrowDirection Direction
        {
            get {
                // Enum values pass straight through in both directions, with no conversion.
                return this._ToolStripArrowRenderEventArgs.Direction; 
            }
            set {
                this._ToolStripArrowRenderEventArgs.Direction = value; 
            }
        }

        /// <summary>
        /// Dispatch ids run from 0 to 14 without gaps, in declaration order. Each id must stay
        /// unique within the class, and keeping existing numbers unchanged lets late-bound callers
        /// keep resolving to the same members.
        /// </summary>
        [DispId(3)]
        public VallaRel.Drawing.Graphics Graphics
        {
            get { return this._ToolStripArrowRenderEventArgs.Graphics; }
        }

        [DispId(4)]
        public ToolStripItem Item
        {
            get { return this._ToolStripArrowRenderEventArgs.Item; }
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._ToolStripArrowRenderEventArgs.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // ClrUtils.UnwrapObject is applied to obj first, so the wrapped framework object's
            // Equals decides the result against whatever that call yields, and wrapper identity
            // plays no part.
            return this._ToolStripArrowRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._ToolStripArrowRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the wrapped object, which keeps the hash consistent with both Equals
            // overloads because they also compare through it.
            return this._ToolStripArrowRenderEventArgs.GetHashCode();
        }

	
        /// <summary>
        /// auto caseToolStripArrowRenderEventArgs to EventArgs type
        /// </summary>
        [DispId(9)]
        public EventArgs AsEventArgs() {
            // Passes the existing framework instance, not a new one, to ClrUtils.Wrap, which gives
            // a view of the same data under the base event-args type.
            return ClrUtils.Wrap<EventArgs>(_ToolStripArrowRenderEventArgs);
        }

        [DispId(10)]
        public Type GetType() {
            // This hides object.GetType instead of overriding it. It reports the framework type
            // only when called through this class's static type, and a call through an object
            // reference still returns the wrapper's own type.
            return this._ToolStripArrowRenderEventArgs.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType() {
            // base.GetType() bypasses the hiding method above and returns the runtime type of this
            // wrapper class.
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap() {
            return this._ToolStripArrowRenderEventArgs;
        }

        [DispId(13)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._ToolStripArrowRenderEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._ToolStripArrowRenderEventArgs);
        }

    }
}
