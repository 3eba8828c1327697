/*
 * Wraps a System.Windows.Forms.Cursor so late-bound callers can create cursors from a handle,
 * stream, file or resource. Callers can then read their handle, hot spot and size, draw them, and
 * dispose them. The cursor is a reference type, so every wrapper made by the implicit operators
 * shares one underlying cursor. Handle, HotSpot and Size are converted into VallaRel wrapper types
 * on each read.
 */
using System;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class Cursor : IClrObject
    {
        /// <summary>
        /// Shared reference; wrappers produced by the conversions all point to this same cursor
        /// object.
        /// </summary>
        private System.Windows.Forms.Cursor _Cursor;
        public Cursor(System.Windows.Forms.Cursor cursor) {
            _Cursor = cursor;
        }
        public Cursor(IntPtr handle) {
            // The handle is the VallaRel IntPtr wrapper, passed as nint through its implicit
            // operator, so a null wrapper arrives as a zero handle.
            _Cursor = new System.Windows.Forms.Cursor(handle);
        }
        public Cursor(IO.Stream stream) {
            _Cursor = new System.Windows.Forms.Cursor(stream);
        }
        public Cursor(string fileName) {
            // Loads the cursor from the named file; the framework throws if the file cannot be
            // read as a cursor.
            _Cursor = new System.Windows.Forms.Cursor(fileName);
        }
        public Cursor(Type type, string resource) {
            // Looks up the named manifest resource relative to the given type's assembly and
            // namespace.
            _Cursor = new System.Windows.Forms.Cursor(type, resource);
        }
        
        public static implicit operator Cursor(System.Windows.Forms.Cursor cursor) {
            if (cursor != null){
                return new Cursor(cursor);
            }
            return null;
        }
        
        public static implicit operator System.Windows.Forms.Cursor(Cursor cursor) {
            if (cursor != null){
                return cursor._Cursor;
            }
            return null;
        }
        
        public static implicit operator Cursor(ClrObject rObject) {
            if (rObject != null){
                // Throws InvalidCastException when the unwrapped value is not a Cursor.
                return new Cursor((System.Windows.Forms.Cursor)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(Cursor cursor) {
            if (cursor != null){
                return Common.ClrUtils.AsClrObject(cursor._Cursor);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public IntPtr Handle {
            get {
                return _Cursor.Handle;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Drawing.Point HotSpot {
            get {
                // Builds a new Point wrapper from a copy of the hot spot on each read, so setting
                // its X or Y does not move the cursor's hot spot.
                return _Cursor.HotSpot;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Drawing.Size Size {
            get {
                // Like HotSpot, this returns a copied Size on each read, so edits to it do not
                // resize the cursor.
                return _Cursor.Size;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object Tag {
            get {
                return _Cursor.Tag;
            }
            set {
                _Cursor.Tag = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject Tag_ {
            // Tag_ and Tag read and write the same underlying Tag, with Tag_ passing the value
            // through Common.ClrUtils.
            get {
                return Common.ClrUtils.AsClrObject(_Cursor.Tag);
            }
            set {
                _Cursor.Tag = Common.ClrUtils.UnwrapObject(value);
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr CopyHandle() {
            // Returns a copy of the cursor handle as a new wrapper, and the caller owns the copy.
            return _Cursor.CopyHandle();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public new void Dispose() {
            // Disposes the shared cursor, so every other wrapper around it refers to a disposed
            // cursor afterwards.
            _Cursor.Dispose();
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public void Draw(Drawing.Graphics g, Drawing.Rectangle targetRect) {
            // The Graphics and Rectangle wrappers are passed where the framework expects its own
            // types, so this relies on conversions defined on those wrapper types.
            _Cursor.Draw(g, targetRect);
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public void DrawStretched(Drawing.Graphics g, Drawing.Rectangle targetRect) {
            _Cursor.DrawStretched(g, targetRect);
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() {
            return _Cursor.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode() {
            return _Cursor.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) {
            return _Cursor.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public new bool Equals(ClrObject obj) {
            return _Cursor.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public IDisposable AsIDisposable() {
            // Presents the same cursor through Common.ClrUtils.Wrap under its IDisposable
            // interface; AsISerializable does the same for ISerializable.
            return Common.ClrUtils.Wrap<IDisposable>(_Cursor);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public Runtime.Serialization.ISerializable AsISerializable() {
            return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_Cursor);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType() {
            return _Cursor.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap() {
            return _Cursor;
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_Cursor);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_Cursor);
        }        
    }
}
