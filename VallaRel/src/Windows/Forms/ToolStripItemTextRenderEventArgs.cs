/*
 * Wraps a framework ToolStripItemTextRenderEventArgs so VallaRel and COM callers can inspect and
 * rewrite the text, color, font, bounds, format and direction used to paint a tool strip item's
 * text. Each wrapper holds one framework object. That object is supplied directly, created from
 * drawing values with either explicit format flags or a content alignment, or unwrapped by
 * ClrUtils from a ToolStripItemRenderEventArgs. Setters write straight into that shared object,
 * and the wrapper caches no values, so anyone holding the framework reference sees each change.
 * Implicit operators convert among the wrapper, the framework type and ClrObject, and return null
 * for null.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="E:System.Windows.Forms.ToolStrip.RenderItemText"></see> event.
    /// </summary>
    public class ToolStripItemTextRenderEventArgs : IClrObject
    {
        /// <summary>
        /// The shared framework object that every getter reads and every setter changes. It stays
        /// fixed once a constructor has run.
        /// </summary>
        private System.Windows.Forms.ToolStripItemTextRenderEventArgs _ToolStripItemTextRenderEventArgs;

        /// <summary>
        /// redirection Constructor of ToolStripItemTextRenderEventArgs
        /// </summary>
        public ToolStripItemTextRenderEventArgs(System.Windows.Forms.ToolStripItemTextRenderEventArgs toolStripItemTextRenderEventArgs) {
            // No copy is made, so later setter calls change the very object that was passed in.
            this._ToolStripItemTextRenderEventArgs = toolStripItemTextRenderEventArgs;
        }

        /// <summary>
        /// Constructor of ToolStripItemTextRenderEventArgs
        /// </summary>
        public ToolStripItemTextRenderEventArgs(Graphics g, ToolStripItem item, string text, VallaRel.Drawing.Rectangle textRectangle, VallaRel.Drawing.Color textColor, VallaRel.Drawing.Font textFont, System.Windows.Forms.TextFormatFlags format) {
            // This overload passes TextFormatFlags directly, so TextFormat starts from the
            // caller's flags. The drawing-typed arguments convert implicitly to framework types.
            this._ToolStripItemTextRenderEventArgs = new System.Windows.Forms.ToolStripItemTextRenderEventArgs(g, item, text, textRectangle, textColor, textFont, format);
        }

        /// <summary>
        /// Constructor of ToolStripItemTextRenderEventArgs
        /// </summary>
        public ToolStripItemTextRenderEventArgs(Graphics g, ToolStripItem item, string text, VallaRel.Drawing.Rectangle textRectangle, VallaRel.Drawing.Color textColor, VallaRel.Drawing.Font textFont, System.Drawing.ContentAlignment textAlign) {
            // This overload takes a ContentAlignment instead of flags and leaves the framework
            // constructor to derive TextFormat from the alignment.
            this._ToolStripItemTextRenderEventArgs = new System.Windows.Forms.ToolStripItemTextRenderEventArgs(g, item, text, textRectangle, textColor, textFont, textAlign);
        }

        /// <summary>
        /// Constructor of ToolStripItemTextRenderEventArgs By Compare Constructor Method
        /// </summary>
        public ToolStripItemTextRenderEventArgs(ToolStripItemRenderEventArgs toolstripitemrendereventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripItemTextRenderEventArgs>(toolstripitemrendereventargs)){}

        /// <summary>
        /// Cast to VallaRel.Windows.Forms.ToolStripItemTextRenderEventArgs
        /// </summary>
        public static implicit operator ToolStripItemTextRenderEventArgs(System.Windows.Forms.ToolStripItemTextRenderEventArgs toolStripItemTextRenderEventArgs) {
           // Each conversion creates a new wrapper, so wrappers made from the same framework
           // object are different references around one shared instance.
           if (toolStripItemTextRenderEventArgs != null){
                return new ToolStripItemTextRenderEventArgs(toolStripItemTextRenderEventArgs);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to System.Windows.Forms.ToolStripItemTextRenderEventArgs
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripItemTextRenderEventArgs(ToolStripItemTextRenderEventArgs toolStripItemTextRenderEventArgs) {
           // Returns the field itself, so text edits made through the framework reference and
           // edits made through this wrapper land on the same object.
           if (toolStripItemTextRenderEventArgs != null){
                return toolStripItemTextRenderEventArgs._ToolStripItemTextRenderEventArgs;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to VallaRel.Windows.Forms.ToolStripItemTextRenderEventArgs
        /// </summary>
        public static implicit operator ToolStripItemTextRenderEventArgs(ClrObject rObject) {
            // If the unwrapped value is of any other type, this cast throws InvalidCastException.
            if (!(rObject == null)) { 
                return new ToolStripItemTextRenderEventArgs((System.Windows.Forms.ToolStripItemTextRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to ClrObject
        /// </summary>
        public static implicit operator ClrObject(ToolStripItemTextRenderEventArgs toolStripItemTextRenderEventArgs) {
           // The ClrObject is built around the framework instance, matching AsClrObject.
           if (toolStripItemTextRenderEventArgs != null){
                return ClrUtils.AsClrObject(toolStripItemTextRenderEventArgs._ToolStripItemTextRenderEventArgs);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the text to be displayed.
        /// </summary>
        [DispId(0)]
        public string Text
        {
            get {
                return this._ToolStripItemTextRenderEventArgs.Text; 
            }
            set {
                // Any string, including null or an empty string, is handed on without checks in
                // this wrapper.
                this._ToolStripItemTextRenderEventArgs.Text = value; 
            }
        }

        /// <summary>
        /// Gets or sets the color in which the text is drawn.
        /// </summary>
        [DispId(1)]
        public VallaRel.Drawing.Color TextColor
        {
            get {
                // Read back through an implicit conversion from the framework color to the
                // VallaRel color, the reverse of what the setter below does.
                return this._ToolStripItemTextRenderEventArgs.TextColor; 
            }
            set {
                // The VallaRel color is turned back into the framework color by an implicit
                // conversion before it is stored.
                this._ToolStripItemTextRenderEventArgs.TextColor = value; 
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="T:System.Drawing.Font"></see> of the text that is drawn.
        /// </summary>
        [DispId(2)]
        public Font TextFont
        {
            get {
                return this._ToolStripItemTextRenderEventArgs.TextFont; 
            }
            set {
                this._ToolStripItemTextRenderEventArgs.TextFont = value; 
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="T:System.Drawing.Rectangle"></see> in which the text is drawn.
        /// </summary>
        [DispId(3)]
        public VallaRel.Drawing.Rectangle TextRectangle
        {
            get {
                return this._ToolStripItemTextRenderEventArgs.TextRectangle; 
            }
            set {
                // Converted to the framework rectangle on assignment, just as the getter converts
                // it back when read.
                this._ToolStripItemTextRenderEventArgs.TextRectangle = value; 
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="T:System.Drawing.StringFormat"></see> in which the string is drawn.
        /// </summary>
        [DispId(4)]
        public System.Windows.Forms.TextFormatFlags TextFormat
        {
            get {
                return this._ToolStripItemTextRenderEventArgs.TextFormat; 
            }
            set {
                // TextFormatFlags combine bitwise, so assigning a value replaces the whole set. To
                // add one flag, read TextFormat, combine it with the flag using a bitwise OR (for
                // example TextFormat | TextFormatFlags.EndEllipsis), and assign the result.
                this._ToolStripItemTextRenderEventArgs.TextFormat = value; 
            }
        }

        /// <summary>
        /// Holds the <see cref="T:System.Windows.Forms.ToolStripTextDirection"></see> the text is drawn on.
        /// </summary>
        [DispId(5)]
        public System.Windows.Forms.ToolStripTextDirection TextDirection
        {
            get {
                return this._ToolStripItemTextRenderEventArgs.TextDirection; 
            }
            set {
                // Enum values are forwarded unchanged in both directions.
                this._ToolStripItemTextRenderEventArgs.TextDirection = value; 
            }
        }

        /// <summary>
        /// Dispatch ids run from 0 to 18 in declaration order. Each must stay unique within the
        /// class, and keeping existing numbers unchanged keeps late-bound callers bound to the same
        /// members.
        /// </summary>
        [DispId(6)]
        public VallaRel.Drawing.Graphics Graphics
        {
            // Graphics, Item and ToolStrip are read-only. Only the text-related values above can
            // be changed through this wrapper.
            get { return this._ToolStripItemTextRenderEventArgs.Graphics; }
        }

        [DispId(7)]
        public ToolStripItem Item
        {
            get { return this._ToolStripItemTextRenderEventArgs.Item; }
        }

        [DispId(8)]
        public ToolStrip ToolStrip
        {
            get { return this._ToolStripItemTextRenderEventArgs.ToolStrip; }
        }

        [DispId(9)]
        public override string ToString()
        {
            return this._ToolStripItemTextRenderEventArgs.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument through ClrUtils and then defers to the framework object's
            // Equals, so wrapper identity never decides the result.
            return this._ToolStripItemTextRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            // Arguments typed ClrObject reach this overload through overload resolution and follow
            // the same unwrap-and-compare path.
            return this._ToolStripItemTextRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            // Hashes the same framework object that the Equals overloads compare through, so the
            // two stay consistent.
            return this._ToolStripItemTextRenderEventArgs.GetHashCode();
        }

	
        /// <summary>
        /// auto caseToolStripItemTextRenderEventArgs to ToolStripItemRenderEventArgs type
        /// </summary>
        [DispId(13)]
        public ToolStripItemRenderEventArgs AsToolStripItemRenderEventArgs() {
            // The existing framework instance, not a new one, is passed to ClrUtils.Wrap to give
            // the base item-render view.
            return ClrUtils.Wrap<ToolStripItemRenderEventArgs>(_ToolStripItemTextRenderEventArgs);
        }

        [DispId(14)]
        public Type GetType() {
            // Hides object.GetType and returns the framework type. Callers using an object-typed
            // reference get the wrapper type instead.
            return this._ToolStripItemTextRenderEventArgs.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType() {
            // Uses base.GetType() to reach this wrapper's ordinary runtime type, which the hiding
            // GetType above would otherwise mask.
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap() {
            // Hands out the framework object so that callers can pass it straight to framework
            // rendering code.
            return this._ToolStripItemTextRenderEventArgs;
        }

        [DispId(17)]
        public IntPtr AsPointer() {
            // Delegates to ClrUtils with the framework object rather than this wrapper, so the
            // pointer refers to the platform instance.
            return ClrUtils.AsPointer(this._ToolStripItemTextRenderEventArgs);
        }

        [DispId(18)]
        public ClrObject AsClrObject() {
            // As with AsPointer, the framework object is the source, so the ClrObject matches the
            // one from the implicit conversion.
            return ClrUtils.AsClrObject(this._ToolStripItemTextRenderEventArgs);
        }

    }
}
