/*
 * Wraps a framework ToolStripItemImageRenderEventArgs so callers can read image-painting data
 * through VallaRel drawing types. Each wrapper holds one framework object. That object is received
 * directly, built from graphics, item, an optional image and a rectangle, or obtained from a
 * ToolStripItemRenderEventArgs through ClrUtils. Getters convert the framework image and rectangle
 * to VallaRel types on return, and the class offers no setters. Implicit operators translate among
 * the wrapper, the framework type and ClrObject, keeping null as null, and
 * AsToolStripItemRenderEventArgs re-exposes the same object under its base type.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="E:System.Windows.Forms.ToolStrip.RenderItemImage"></see> event.
    /// </summary>
    public class ToolStripItemImageRenderEventArgs : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper. All getters and equality members read it, and nothing
        /// replaces it after construction.
        /// </summary>
        private System.Windows.Forms.ToolStripItemImageRenderEventArgs _ToolStripItemImageRenderEventArgs;

        /// <summary>
        /// redirection Constructor of ToolStripItemImageRenderEventArgs
        /// </summary>
        public ToolStripItemImageRenderEventArgs(System.Windows.Forms.ToolStripItemImageRenderEventArgs toolStripItemImageRenderEventArgs) {
            // Adopts the given reference, so the wrapper and the caller then share one framework
            // object.
            this._ToolStripItemImageRenderEventArgs = toolStripItemImageRenderEventArgs;
        }

        /// <summary>
        /// Constructor of ToolStripItemImageRenderEventArgs
        /// </summary>
        public ToolStripItemImageRenderEventArgs(Graphics g, ToolStripItem item, VallaRel.Drawing.Rectangle imageRectangle) {
            // This overload leaves out the image, so the Image getter reports whatever the
            // framework constructor sets when no image is given.
            this._ToolStripItemImageRenderEventArgs = new System.Windows.Forms.ToolStripItemImageRenderEventArgs(g, item, imageRectangle);
        }

        /// <summary>
        /// Constructor of ToolStripItemImageRenderEventArgs
        /// </summary>
        public ToolStripItemImageRenderEventArgs(Graphics g, ToolStripItem item, VallaRel.Drawing.Image image, VallaRel.Drawing.Rectangle imageRectangle) {
            // With an explicit image, both the image and the rectangle are converted from VallaRel
            // types by implicit conversions as they are passed to the framework constructor.
            this._ToolStripItemImageRenderEventArgs = new System.Windows.Forms.ToolStripItemImageRenderEventArgs(g, item, image, imageRectangle);
        }

        /// <summary>
        /// Constructor of ToolStripItemImageRenderEventArgs By Compare Constructor Method
        /// </summary>
        public ToolStripItemImageRenderEventArgs(ToolStripItemRenderEventArgs toolstripitemrendereventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripItemImageRenderEventArgs>(toolstripitemrendereventargs)){}

        /// <summary>
        /// Cast to VallaRel.Windows.Forms.ToolStripItemImageRenderEventArgs
        /// </summary>
        public static implicit operator ToolStripItemImageRenderEventArgs(System.Windows.Forms.ToolStripItemImageRenderEventArgs toolStripItemImageRenderEventArgs) {
           if (toolStripItemImageRenderEventArgs != null){
                // Returns null for null. Otherwise it returns a fresh wrapper, because nothing
                // here maps framework objects to existing wrappers.
                return new ToolStripItemImageRenderEventArgs(toolStripItemImageRenderEventArgs);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to System.Windows.Forms.ToolStripItemImageRenderEventArgs
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripItemImageRenderEventArgs(ToolStripItemImageRenderEventArgs toolStripItemImageRenderEventArgs) {
           if (toolStripItemImageRenderEventArgs != null){
                // Exposes the stored reference, not a copy.
                return toolStripItemImageRenderEventArgs._ToolStripItemImageRenderEventArgs;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to VallaRel.Windows.Forms.ToolStripItemImageRenderEventArgs
        /// </summary>
        public static implicit operator ToolStripItemImageRenderEventArgs(ClrObject rObject) {
            if (!(rObject == null)) { 
                // This is a direct cast, so an unwrapped object of another type throws
                // InvalidCastException instead of producing null.
                return new ToolStripItemImageRenderEventArgs((System.Windows.Forms.ToolStripItemImageRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to ClrObject
        /// </summary>
        public static implicit operator ClrObject(ToolStripItemImageRenderEventArgs toolStripItemImageRenderEventArgs) {
           if (toolStripItemImageRenderEventArgs != null){
                // Builds the ClrObject from the framework object, so the result matches what
                // AsClrObject below returns.
                return ClrUtils.AsClrObject(toolStripItemImageRenderEventArgs._ToolStripItemImageRenderEventArgs);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Gets a value indicating an <see cref="T:System.Drawing.Image"></see> representing a specific image, as in a <see cref="T:System.Windows.Forms.ToolStripDropDownButton"></see> with an image embedded in it.
        /// </summary>
        [DispId(0)]
        public VallaRel.Drawing.Image Image
        {
            // Converted to the VallaRel image type by an implicit conversion on return.
            get { return this._ToolStripItemImageRenderEventArgs.Image; }
        }

        /// <summary>
        /// Gets a value indicating the <see cref="T:System.Drawing.Rectangle"></see> in which the image is drawn.
        /// </summary>
        [DispId(1)]
        public VallaRel.Drawing.Rectangle ImageRectangle
        {
            // Read-only here. The rectangle is converted to the VallaRel type each time it is
            // read.
            get { return this._ToolStripItemImageRenderEventArgs.ImageRectangle; }
        }

        [DispId(2)]
        public VallaRel.Drawing.Graphics Graphics
        {
            get { return this._ToolStripItemImageRenderEventArgs.Graphics; }
        }

        [DispId(3)]
        public ToolStripItem Item
        {
            // Item and ToolStrip are forwarded exactly as the wrapped framework object returns
            // them.
            get { return this._ToolStripItemImageRenderEventArgs.Item; }
        }

        [DispId(4)]
        public ToolStrip ToolStrip
        {
            get { return this._ToolStripItemImageRenderEventArgs.ToolStrip; }
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._ToolStripItemImageRenderEventArgs.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // ClrUtils.UnwrapObject strips the argument first, and the framework object's Equals
            // then settles equality, so wrapper identity plays no part.
            return this._ToolStripItemImageRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._ToolStripItemImageRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Delegated to the framework object to stay consistent with the two Equals overloads.
            return this._ToolStripItemImageRenderEventArgs.GetHashCode();
        }

	
        /// <summary>
        /// auto caseToolStripItemImageRenderEventArgs to ToolStripItemRenderEventArgs type
        /// </summary>
        [DispId(9)]
        public ToolStripItemRenderEventArgs AsToolStripItemRenderEventArgs() {
            // Gives the same framework instance, viewed through the base item-render wrapper that
            // the third constructor also accepts.
            return ClrUtils.Wrap<ToolStripItemRenderEventArgs>(_ToolStripItemImageRenderEventArgs);
        }

        [DispId(10)]
        public Type GetType() {
            // This hides object.GetType rather than overriding it, so a call through an
            // object-typed reference still returns the wrapper type.
            return this._ToolStripItemImageRenderEventArgs.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType() {
            // base.GetType() skips the hiding method above and returns this wrapper's runtime
            // type.
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap() {
            // Returns the raw framework object, which is the same reference the implicit
            // conversion to the framework type gives for a non-null wrapper.
            return this._ToolStripItemImageRenderEventArgs;
        }

        [DispId(13)]
        public IntPtr AsPointer() {
            // ClrUtils produces the pointer from the framework object, not from this wrapper.
            return ClrUtils.AsPointer(this._ToolStripItemImageRenderEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._ToolStripItemImageRenderEventArgs);
        }

    }
}
