/*
 * Wraps System.Web.UI.Design.DesignerRegionMouseEventArgs, the event data that carries a designer
 * region and a point, for use through VallaRel types. A wrapper can be built around existing event
 * data, created from a VallaRel region and point, or recovered from a VallaRel EventArgs wrapper.
 * The getters turn the framework region and point back into VallaRel types. The identity members
 * forward to the stored event data.
 */
namespace VallaRel.Web.UI.Design {
    public class DesignerRegionMouseEventArgs : IClrObject {
        /// <summary>
        /// The framework event data. Only the constructors assign it, and every member reads it.
        /// </summary>
        private System.Web.UI.Design.DesignerRegionMouseEventArgs _DesignerRegionMouseEventArgs;
        public DesignerRegionMouseEventArgs(System.Web.UI.Design.DesignerRegionMouseEventArgs designerRegionMouseEventArgs) {
            _DesignerRegionMouseEventArgs = designerRegionMouseEventArgs;
        }
        public DesignerRegionMouseEventArgs(DesignerRegion region, VallaRel.Drawing.Point location) {
            // The region is converted through DesignerRegion's implicit conversion, which yields
            // null for a null wrapper. The point is converted by a cast to System.Drawing.Point.
            _DesignerRegionMouseEventArgs = new System.Web.UI.Design.DesignerRegionMouseEventArgs((System.Web.UI.Design.DesignerRegion)region, (System.Drawing.Point)location);
        }
        public DesignerRegionMouseEventArgs(EventArgs eventargs) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.DesignerRegionMouseEventArgs>(eventargs)) {
        }
        public static implicit operator DesignerRegionMouseEventArgs(System.Web.UI.Design.DesignerRegionMouseEventArgs designerRegionMouseEventArgs) {
            if ((object)designerRegionMouseEventArgs != null) {
                return new DesignerRegionMouseEventArgs(designerRegionMouseEventArgs);
            }
            return null;
        }
        public static implicit operator System.Web.UI.Design.DesignerRegionMouseEventArgs(DesignerRegionMouseEventArgs designerRegionMouseEventArgs) {
            if (designerRegionMouseEventArgs != null) {
                return designerRegionMouseEventArgs._DesignerRegionMouseEventArgs;
            }
            return null;
        }
        public static implicit operator DesignerRegionMouseEventArgs(ClrObject rObject) {
            // A null handle, as judged by ClrObject's == operator, maps to null. Any other handle
            // is unwrapped and cast, and the cast throws InvalidCastException when the handle
            // holds a different type.
            if (!(rObject == (ClrObject)null)) {
                return new DesignerRegionMouseEventArgs((System.Web.UI.Design.DesignerRegionMouseEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DesignerRegionMouseEventArgs designerRegionMouseEventArgs) {
            if (designerRegionMouseEventArgs != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(designerRegionMouseEventArgs._DesignerRegionMouseEventArgs);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Drawing.Point Location {
            get {
                return (VallaRel.Drawing.Point)_DesignerRegionMouseEventArgs.Location;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public DesignerRegion Region {
            get {
                // The cast uses DesignerRegion's implicit conversion. A null framework region
                // gives a null wrapper, and a non-null region gives a new wrapper on each read.
                return (DesignerRegion)_DesignerRegionMouseEventArgs.Region;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() {
            return ((object)_DesignerRegionMouseEventArgs).ToString();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) {
            // The argument is unwrapped before the framework Equals runs, and GetHashCode forwards
            // to the stored event data the same way.
            return ((object)_DesignerRegionMouseEventArgs).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) {
            return ((object)_DesignerRegionMouseEventArgs).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() {
            return ((object)_DesignerRegionMouseEventArgs).GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs() {
            // Exposes the same stored event data typed as the VallaRel EventArgs, the reverse of
            // the EventArgs constructor above.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_DesignerRegionMouseEventArgs);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType() {
            return (Type)((object)_DesignerRegionMouseEventArgs).GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() {
            return _DesignerRegionMouseEventArgs;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DesignerRegionMouseEventArgs);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_DesignerRegionMouseEventArgs);
        }
    }
}
