/*
 * Wraps a System.Windows.Forms.CreateParams so late-bound callers can read and set the
 * window-creation values through DispId-numbered properties. CreateParams is a class, so the
 * wrapper holds a reference to the same instance, not a copy. Setting a property here therefore
 * changes the object that the caller passed in or got back from Unwrap. Implicit operators map
 * null to null in every direction. The Parent and Param members convert between this library's
 * wrappers and the framework types.
 */
using System;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class CreateParams : IClrObject
    {
        /// <summary>
        /// A shared reference; every wrapper made from the same instance sees the same property
        /// changes.
        /// </summary>
        private System.Windows.Forms.CreateParams _CreateParams;
        public CreateParams(System.Windows.Forms.CreateParams createParams) {
            _CreateParams = createParams;
        }
        public CreateParams() {
            // A fresh instance whose numeric fields start at zero and whose strings and Param
            // start null.
            _CreateParams = new System.Windows.Forms.CreateParams();
        }
        
        public static implicit operator CreateParams(System.Windows.Forms.CreateParams createParams) {
            if (createParams != null){
                return new CreateParams(createParams);
            }
            return null;
        }
        
        public static implicit operator System.Windows.Forms.CreateParams(CreateParams createParams) {
            if (createParams != null){
                return createParams._CreateParams;
            }
            return null;
        }
        
        public static implicit operator CreateParams(ClrObject rObject) {
            if (rObject != null){
                // The cast throws InvalidCastException when the unwrapped value is not a
                // CreateParams.
                return new CreateParams((System.Windows.Forms.CreateParams)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(CreateParams createParams) {
            if (createParams != null){
                return Common.ClrUtils.AsClrObject(createParams._CreateParams);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string ClassName {
            get {
                return _CreateParams.ClassName;
            }
            set {
                _CreateParams.ClassName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Caption {
            get {
                return _CreateParams.Caption;
            }
            set {
                _CreateParams.Caption = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Style {
            get {
                return _CreateParams.Style;
            }
            set {
                _CreateParams.Style = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int ExStyle {
            get {
                return _CreateParams.ExStyle;
            }
            set {
                _CreateParams.ExStyle = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public int ClassStyle {
            get {
                return _CreateParams.ClassStyle;
            }
            set {
                _CreateParams.ClassStyle = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public int X {
            get {
                return _CreateParams.X;
            }
            set {
                _CreateParams.X = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public int Y {
            get {
                return _CreateParams.Y;
            }
            set {
                _CreateParams.Y = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public int Width {
            get {
                return _CreateParams.Width;
            }
            set {
                _CreateParams.Width = value;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public int Height {
            get {
                return _CreateParams.Height;
            }
            set {
                _CreateParams.Height = value;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr Parent {
            get {
                return _CreateParams.Parent;
            }
            set {
                _CreateParams.Parent = value;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public object Param {
            get {
                return _CreateParams.Param;
            }
            set {
                _CreateParams.Param = value;
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject Param_ {
            get {
                return Common.ClrUtils.AsClrObject(_CreateParams.Param);
            }
            set {
                _CreateParams.Param = Common.ClrUtils.UnwrapObject(value);
            }
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString() {
            return base.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            // Delegates to the wrapped instance's own Equals with the unwrapped argument.
            return _CreateParams.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public new bool Equals(ClrObject obj) {
            return _CreateParams.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return _CreateParams.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType() {
            return _CreateParams.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap() {
            return _CreateParams;
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_CreateParams);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_CreateParams);
        }        
    }
}
