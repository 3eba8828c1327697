/*
 * Wraps the Windows Forms PaintEventArgs, giving IClrObject callers the clip rectangle and
 * Graphics of a paint pass, plus the ability to dispose it. The wrapper keeps one native instance
 * and forwards its calls to it, so Dispose here disposes the object the raiser handed out. Besides
 * the EventArgs view it also offers an IDisposable view. Implicit operators convert between the
 * wrapper, the native type and ClrObject.
 */
using System;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace VallaRel.Windows.Forms {
    public class PaintEventArgs : IClrObject {
        private System.Windows.Forms.PaintEventArgs _PaintEventArgs;
        public PaintEventArgs(System.Windows.Forms.PaintEventArgs paintEventArgs) {
            this._PaintEventArgs = paintEventArgs;
        }
        /// <summary>
        /// Creates a native event from a Graphics to paint on and the area that needs repainting.
        /// </summary>
        public PaintEventArgs(Graphics graphics, Rectangle clipRect) {
            this._PaintEventArgs = new System.Windows.Forms.PaintEventArgs(graphics, clipRect);
        }
        public PaintEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.PaintEventArgs>()) { }
        public static implicit operator PaintEventArgs(System.Windows.Forms.PaintEventArgs paintEventArgs) {
            return paintEventArgs != null ? new PaintEventArgs(paintEventArgs) : null;
        }
        public static implicit operator System.Windows.Forms.PaintEventArgs(PaintEventArgs paintEventArgs) {
            return paintEventArgs != null ? paintEventArgs._PaintEventArgs : null;
        }
        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds some other type.
        /// </summary>
        public static implicit operator PaintEventArgs(ClrObject rObject) {
            return rObject != null ? new PaintEventArgs((System.Windows.Forms.PaintEventArgs)(rObject.UnwrapObject())) : null;
        }
        public static implicit operator ClrObject(PaintEventArgs paintEventArgs) {
            return paintEventArgs != null ? ClrUtils.AsClrObject(paintEventArgs._PaintEventArgs) : null;
        }
        /// <summary>
        /// ClipRectangle marks the area that needs repainting, and drawing outside it is clipped.
        /// </summary>
        [DispId(0)]
        public Rectangle ClipRectangle {
            get {
                return this._PaintEventArgs.ClipRectangle;
            }
        }
        [DispId(1)]
        public Graphics Graphics {
            get {
                return this._PaintEventArgs.Graphics;
            }
        }
        /// <summary>
        /// Forwards disposal to the wrapped event; the wrapper itself does not implement
        /// IDisposable, so a using statement needs the native object or the AsIDisposable view.
        /// </summary>
        [DispId(2)]
        public void Dispose() {
            this._PaintEventArgs.Dispose();
        }
        [DispId(3)]
        public override string ToString() {
            return this._PaintEventArgs.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj) {
            return this._PaintEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public bool Equals(ClrObject obj) {
            return this._PaintEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(6)]
        public override int GetHashCode() {
            return this._PaintEventArgs.GetHashCode();
        }
        [DispId(7)]
        public EventArgs AsEventArgs() {
            return this._PaintEventArgs.Wrap<EventArgs>();
        }
        /// <summary>
        /// Returns the wrapped event seen through the IDisposable wrapper, for callers that only
        /// handle disposable objects.
        /// </summary>
        [DispId(8)]
        public IDisposable AsIDisposable() {
            return this._PaintEventArgs.Wrap<IDisposable>();
        }
        [DispId(9)]
        public Type GetType() {
            return this._PaintEventArgs.GetType();
        }
        /// <summary>
        /// The hidden GetType reports the wrapped type, so base.GetType is needed for the wrapper's
        /// own class.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap() {
            return this._PaintEventArgs;
        }
        [DispId(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._PaintEventArgs);
        }
        [DispId(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._PaintEventArgs);
        }
    }
}
