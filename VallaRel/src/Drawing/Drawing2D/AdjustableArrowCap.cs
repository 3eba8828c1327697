/*
 * Wraps a System.Drawing.Drawing2D.AdjustableArrowCap so it can be handled through this layer's
 * IClrObject and ClrObject types and called late-bound by dispatch ID. Each wrapper holds one
 * native cap in a single field. The constructors either adopt an existing cap or build a new one,
 * and the implicit operators move between the native cap, the wrapper and ClrObject. Properties
 * and methods forward straight to the native cap, so all state lives there and is shared with
 * every other reference to that same cap. The trailing-underscore methods return the same result
 * passed through AsClrObject.
 */
using System;
using System.Drawing.Drawing2D;

using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Reflection.Context;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Drawing.Drawing2D {
    public class AdjustableArrowCap : IClrObject {
        /// <summary>
        /// The wrapper's only state, which every forwarded member reads and writes. The adopting
        /// constructor stores it without a null check, so with null here the property and method
        /// forwards throw NullReferenceException, while Unwrap just returns null.
        /// </summary>
        private System.Drawing.Drawing2D.AdjustableArrowCap _AdjustableArrowCap;
        /// <summary>
        /// Adopts the given cap without copying, so changes made through this wrapper show on the
        /// caller's instance, and the reverse.
        /// </summary>
        public AdjustableArrowCap(System.Drawing.Drawing2D.AdjustableArrowCap adjustableArrowCap) {
            _AdjustableArrowCap = adjustableArrowCap;
        }
        /// <summary>
        /// Builds a new native cap of the given width and height and leaves the filled setting to
        /// the library's default.
        /// </summary>
        public AdjustableArrowCap(System.Single width, System.Single height) {
            _AdjustableArrowCap = new System.Drawing.Drawing2D.AdjustableArrowCap(width, height);
        }
        /// <summary>
        /// Same as the two-argument form, but isFilled chooses between a filled and an outlined
        /// arrow.
        /// </summary>
        public AdjustableArrowCap(System.Single width, System.Single height, System.Boolean isFilled) {
            _AdjustableArrowCap = new System.Drawing.Drawing2D.AdjustableArrowCap(width, height, isFilled);
        }
        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap yields for the given
        /// CustomLineCap, typed as the native arrow cap.
        /// </summary>
        public AdjustableArrowCap(CustomLineCap customlinecap) : this(ClrUtils.UnWrap<System.Drawing.Drawing2D.AdjustableArrowCap>(customlinecap)) {
        }

        /// <summary>
        /// Null converts to null. Any other cap gets a fresh wrapper, so converting the same cap
        /// twice gives two distinct wrapper objects that share one native cap.
        /// </summary>
        public static implicit operator AdjustableArrowCap(System.Drawing.Drawing2D.AdjustableArrowCap adjustableArrowCap) {
            if (adjustableArrowCap != null) {
                return new AdjustableArrowCap(adjustableArrowCap);
            }
            return null;
        }
        /// <summary>
        /// Hands back the wrapped instance itself, not a copy, and a null wrapper yields null.
        /// </summary>
        public static implicit operator System.Drawing.Drawing2D.AdjustableArrowCap(AdjustableArrowCap adjustableArrowCap) {
            if (adjustableArrowCap != null) {
                return adjustableArrowCap._AdjustableArrowCap;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped object is cast to the native arrow cap, so a ClrObject holding any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator AdjustableArrowCap(ClrObject rObject) {
            if (rObject != null) {
                return new AdjustableArrowCap((System.Drawing.Drawing2D.AdjustableArrowCap)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(AdjustableArrowCap adjustableArrowCap) {
            if (adjustableArrowCap != null) {
                return adjustableArrowCap._AdjustableArrowCap.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// The DispId values number the members 0 to 29 in order for late-bound dispatch.
        /// Renumbering or reusing one changes which member a dispatch caller reaches.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Single Height {
            get { return _AdjustableArrowCap.Height; }
            set { _AdjustableArrowCap.Height = value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Single Width {
            get { return _AdjustableArrowCap.Width; }
            set { _AdjustableArrowCap.Width = value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Single MiddleInset {
            get { return _AdjustableArrowCap.MiddleInset; }
            set { _AdjustableArrowCap.MiddleInset = value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Boolean Filled {
            get { return _AdjustableArrowCap.Filled; }
            set { _AdjustableArrowCap.Filled = value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Drawing.Drawing2D.LineJoin StrokeJoin {
            get { return _AdjustableArrowCap.StrokeJoin; }
            set { _AdjustableArrowCap.StrokeJoin = value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.Drawing.Drawing2D.LineCap BaseCap {
            get { return _AdjustableArrowCap.BaseCap; }
            set { _AdjustableArrowCap.BaseCap = value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public System.Single BaseInset {
            get { return _AdjustableArrowCap.BaseInset; }
            set { _AdjustableArrowCap.BaseInset = value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.Single WidthScale {
            get { return _AdjustableArrowCap.WidthScale; }
            set { _AdjustableArrowCap.WidthScale = value; }
        }

        /// <summary>
        /// Disposes the shared native cap, so other wrappers or native references to it see a
        /// disposed object afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Dispose() {
            _AdjustableArrowCap.Dispose();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Object Clone() {
            return _AdjustableArrowCap.Clone();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject Clone_() {
            return _AdjustableArrowCap.Clone().AsClrObject();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public void SetStrokeCaps(System.Drawing.Drawing2D.LineCap startCap, System.Drawing.Drawing2D.LineCap endCap) {
            _AdjustableArrowCap.SetStrokeCaps(startCap, endCap);
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public void GetStrokeCaps(out System.Drawing.Drawing2D.LineCap startCap, out System.Drawing.Drawing2D.LineCap endCap) {
            // The out parameters and temporaries get defaults first to satisfy C# definite
            // assignment. The native call fills the temporaries, which are copied out only after
            // it returns, so if it throws, the caller's variables are left holding the defaults.
            startCap = global::VallaRel.Common.ClrUtils.GetDefault<System.Drawing.Drawing2D.LineCap>();
            System.Drawing.Drawing2D.LineCap tempstartCap = global::VallaRel.Common.ClrUtils.GetDefault<System.Drawing.Drawing2D.LineCap>();
            endCap = global::VallaRel.Common.ClrUtils.GetDefault<System.Drawing.Drawing2D.LineCap>();
            System.Drawing.Drawing2D.LineCap tempendCap = global::VallaRel.Common.ClrUtils.GetDefault<System.Drawing.Drawing2D.LineCap>();
            _AdjustableArrowCap.GetStrokeCaps(out tempstartCap, out tempendCap);
            startCap = tempstartCap;
            endCap = tempendCap;
            return;
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Object GetLifetimeService() {
            return _AdjustableArrowCap.GetLifetimeService();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject GetLifetimeService_() {
            return _AdjustableArrowCap.GetLifetimeService().AsClrObject();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public System.Object InitializeLifetimeService() {
            return _AdjustableArrowCap.InitializeLifetimeService();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public ClrObject InitializeLifetimeService_() {
            return _AdjustableArrowCap.InitializeLifetimeService().AsClrObject();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public ObjRef CreateObjRef(global::VallaRel.Type requestedType) {
            // The requested type goes through an explicit conversion to System.Type, and the
            // native result through an explicit conversion to the ObjRef type used here.
            return (ObjRef)_AdjustableArrowCap.CreateObjRef((System.Type)requestedType);
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public override System.String ToString() {
            return _AdjustableArrowCap.ToString();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public override System.Boolean Equals(System.Object obj) {
            // Equality is decided by the native cap's own Equals, compared against what
            // ClrUtils.UnwrapObject returns for obj, not by comparing the wrappers.
            return _AdjustableArrowCap.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public System.Boolean Equals(ClrObject obj) {
            return _AdjustableArrowCap.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public override System.Int32 GetHashCode() {
            return _AdjustableArrowCap.GetHashCode();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public CustomLineCap AsCustomLineCap() {
            // Each As* method applies Wrap<T> to the same native cap, giving a view typed as the
            // base cap class or as one of its interfaces.
            return _AdjustableArrowCap.Wrap<CustomLineCap>();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public System.ICloneable AsICloneable() {
            return _AdjustableArrowCap.Wrap<System.ICloneable>();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public System.IDisposable AsIDisposable() {
            return _AdjustableArrowCap.Wrap<System.IDisposable>();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public new VallaRel.Type GetType() {
            return _AdjustableArrowCap.GetType();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public System.Object Unwrap() {
            // Returns the field itself, so callers get the shared native instance, or null if a
            // null cap was adopted.
            return _AdjustableArrowCap;
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public IntPtr AsPointer() {
            return _AdjustableArrowCap.AsPointer();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public ClrObject AsClrObject() {
            return _AdjustableArrowCap.AsClrObject();
        }
    }
}
