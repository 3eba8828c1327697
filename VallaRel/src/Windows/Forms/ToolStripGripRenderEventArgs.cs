/*
 * Exposes a framework ToolStripGripRenderEventArgs to VallaRel and COM callers as a read-only view
 * of grip-painting data. Each wrapper stores one framework instance. That instance is passed in,
 * built from a graphics object and a tool strip, or unwrapped by ClrUtils from a
 * ToolStripRenderEventArgs, and every property reads directly from it. Implicit operators convert
 * among the wrapper, the framework type and ClrObject, and return null for null input. No member
 * of this class changes the wrapped object.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="E:System.Windows.Forms.ToolStrip.RenderGrip"></see> event.
    /// </summary>
    public class ToolStripGripRenderEventArgs : IClrObject
    {
        /// <summary>
        /// The single framework object behind every getter. Once a constructor sets it, it is never
        /// reassigned, so a wrapper always describes the same grip render.
        /// </summary>
        private System.Windows.Forms.ToolStripGripRenderEventArgs _ToolStripGripRenderEventArgs;

        /// <summary>
        /// redirection Constructor of ToolStripGripRenderEventArgs
        /// </summary>
        public ToolStripGripRenderEventArgs(System.Windows.Forms.ToolStripGripRenderEventArgs toolStripGripRenderEventArgs) {
            // Keeps the caller's reference unchanged. Nothing here checks it, and a null reference
            // only fails when a getter reads the field.
            this._ToolStripGripRenderEventArgs = toolStripGripRenderEventArgs;
        }

        /// <summary>
        /// Constructor of ToolStripGripRenderEventArgs
        /// </summary>
        public ToolStripGripRenderEventArgs(Graphics g, ToolStrip toolStrip) {
            // Only a graphics object and a tool strip are supplied. Every other value that the
            // getters report comes from the framework object, not from this wrapper.
            this._ToolStripGripRenderEventArgs = new System.Windows.Forms.ToolStripGripRenderEventArgs(g, toolStrip);
        }

        /// <summary>
        /// Constructor of ToolStripGripRenderEventArgs By Compare Constructor Method
        /// </summary>
        public ToolStripGripRenderEventArgs(ToolStripRenderEventArgs toolstriprendereventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripGripRenderEventArgs>(toolstriprendereventargs)){}

        /// <summary>
        /// Cast to VallaRel.Windows.Forms.ToolStripGripRenderEventArgs
        /// </summary>
        public static implicit operator ToolStripGripRenderEventArgs(System.Windows.Forms.ToolStripGripRenderEventArgs toolStripGripRenderEventArgs) {
           if (toolStripGripRenderEventArgs != null){
                // Each conversion creates a new wrapper around the given instance, so a reference
                // comparison between two such wrappers is false even when they share the same
                // framework object.
                return new ToolStripGripRenderEventArgs(toolStripGripRenderEventArgs);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to System.Windows.Forms.ToolStripGripRenderEventArgs
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripGripRenderEventArgs(ToolStripGripRenderEventArgs toolStripGripRenderEventArgs) {
           if (toolStripGripRenderEventArgs != null){
                // Returns the stored field directly, so unwrapping a wrapper and wrapping the
                // result again leads back to the same framework object.
                return toolStripGripRenderEventArgs._ToolStripGripRenderEventArgs;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to VallaRel.Windows.Forms.ToolStripGripRenderEventArgs
        /// </summary>
        public static implicit operator ToolStripGripRenderEventArgs(ClrObject rObject) {
            if (!(rObject == null)) { 
                // If the unwrapped value is not a grip render args, this cast throws
                // InvalidCastException.
                return new ToolStripGripRenderEventArgs((System.Windows.Forms.ToolStripGripRenderEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Cast to ClrObject
        /// </summary>
        public static implicit operator ClrObject(ToolStripGripRenderEventArgs toolStripGripRenderEventArgs) {
           if (toolStripGripRenderEventArgs != null){
                // Uses the framework instance, not this wrapper, as the source of the ClrObject.
                return ClrUtils.AsClrObject(toolStripGripRenderEventArgs._ToolStripGripRenderEventArgs);
            }
            else {
                return null;
            }
        }

        [DispId(0)]
        public VallaRel.Drawing.Rectangle GripBounds
        {
            // The framework rectangle is turned into the VallaRel rectangle by an implicit
            // conversion on the return. The other drawing-typed getters here work the same way.
            get { return this._ToolStripGripRenderEventArgs.GripBounds; }
        }

        [DispId(1)]
        public System.Windows.Forms.ToolStripGripDisplayStyle GripDisplayStyle
        {
            // The style enums come back as framework values, with no VallaRel conversion.
            get { return this._ToolStripGripRenderEventArgs.GripDisplayStyle; }
        }

        [DispId(2)]
        public System.Windows.Forms.ToolStripGripStyle GripStyle
        {
            get { return this._ToolStripGripRenderEventArgs.GripStyle; }
        }

        [DispId(3)]
        public VallaRel.Drawing.Rectangle AffectedBounds
        {
            // This class derives from no VallaRel base type, so AffectedBounds, BackColor,
            // Graphics and ToolStrip are all reached through the wrapped framework object.
            get { return this._ToolStripGripRenderEventArgs.AffectedBounds; }
        }

        [DispId(4)]
        public VallaRel.Drawing.Color BackColor
        {
            get { return this._ToolStripGripRenderEventArgs.BackColor; }
        }

        [DispId(5)]
        public VallaRel.Drawing.Graphics Graphics
        {
            get { return this._ToolStripGripRenderEventArgs.Graphics; }
        }

        [DispId(6)]
        public ToolStrip ToolStrip
        {
            // Returns the framework ToolStrip itself, not a VallaRel wrapper.
            get { return this._ToolStripGripRenderEventArgs.ToolStrip; }
        }

        /// <summary>
        /// Gets the area that includes the overflow or docking grip.
        /// </summary>
        [DispId(7)]
        public VallaRel.Drawing.Rectangle ConnectedArea
        {
            // Converted on return, as GripBounds is. The wrapper caches nothing, so each read
            // reflects the framework object at that moment.
            get { return this._ToolStripGripRenderEventArgs.ConnectedArea; }
        }

        [DispId(8)]
        public override string ToString()
        {
            return this._ToolStripGripRenderEventArgs.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so the result comes from the framework
            // object's own Equals rather than from wrapper identity.
            return this._ToolStripGripRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            // Overload resolution picks this method for arguments statically typed ClrObject. It
            // unwraps and compares exactly as the object overload does.
            return this._ToolStripGripRenderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            // Forwarded to the framework object so that the hash and both Equals overloads depend
            // on the same object.
            return this._ToolStripGripRenderEventArgs.GetHashCode();
        }

	
        /// <summary>
        /// auto caseToolStripGripRenderEventArgs to ToolStripRenderEventArgs type
        /// </summary>
        [DispId(12)]
        public ToolStripRenderEventArgs AsToolStripRenderEventArgs() {
            // Presents the same framework instance under the base ToolStripRenderEventArgs wrapper
            // type, which is also the type the third constructor accepts.
            return ClrUtils.Wrap<ToolStripRenderEventArgs>(_ToolStripGripRenderEventArgs);
        }

        [DispId(13)]
        public Type GetType() {
            // Hides object.GetType. The framework type is returned only for calls made through
            // this class's static type.
            return this._ToolStripGripRenderEventArgs.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType() {
            // Returns the wrapper's own runtime type. It uses base.GetType() because the method
            // above hides the normal GetType.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap() {
            // Returns the raw framework reference for code that needs the platform type itself.
            return this._ToolStripGripRenderEventArgs;
        }

        [DispId(16)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._ToolStripGripRenderEventArgs);
        }

        [DispId(17)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._ToolStripGripRenderEventArgs);
        }

    }
}
