/*
 * Wraps System.Web.UI.Design.DesignerRegion for use through VallaRel types. DesignerRegionHelper
 * sits alongside it and exposes the framework's static region attribute name. A wrapper can be
 * created around an existing region, build a new framework region from a VallaRel ControlDesigner
 * and a name, or be derived from a DesignerObject wrapper. Settable properties write straight
 * through to the stored region, so anything else holding that framework object sees the changes.
 * Members inherited from the framework DesignerObject are reached by upcasting the stored region.
 */
namespace VallaRel.Web.UI.Design {
    public class DesignerRegion : IClrObject {
        /// <summary>
        /// Every property and method reads or writes this one framework region, and only the
        /// constructors assign it.
        /// </summary>
        private System.Web.UI.Design.DesignerRegion _DesignerRegion;
        public DesignerRegion(System.Web.UI.Design.DesignerRegion designerRegion) {
            _DesignerRegion = designerRegion;
        }
        public DesignerRegion(ControlDesigner designer, string name) {
            // The VallaRel designer is cast to the framework ControlDesigner before the framework
            // constructor runs. The three-argument form also passes selectable through.
            _DesignerRegion = new System.Web.UI.Design.DesignerRegion((System.Web.UI.Design.ControlDesigner)designer, name);
        }
        public DesignerRegion(ControlDesigner designer, string name, bool selectable) {
            _DesignerRegion = new System.Web.UI.Design.DesignerRegion((System.Web.UI.Design.ControlDesigner)designer, name, selectable);
        }
        public DesignerRegion(DesignerObject designerobject) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.DesignerRegion>(designerobject)) {
        }
        public static implicit operator DesignerRegion(System.Web.UI.Design.DesignerRegion designerRegion) {
            if ((object)designerRegion != null) {
                return new DesignerRegion(designerRegion);
            }
            return null;
        }
        public static implicit operator System.Web.UI.Design.DesignerRegion(DesignerRegion designerRegion) {
            if (designerRegion != null) {
                return designerRegion._DesignerRegion;
            }
            return null;
        }
        public static implicit operator DesignerRegion(ClrObject rObject) {
            // Null, as judged by ClrObject's == operator, maps to null. Otherwise the unwrapped
            // object is cast to a framework region, and the cast throws InvalidCastException if
            // the object is of another type.
            if (!(rObject == (ClrObject)null)) {
                return new DesignerRegion((System.Web.UI.Design.DesignerRegion)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DesignerRegion designerRegion) {
            if (designerRegion != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(designerRegion._DesignerRegion);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public string Description {
            get {
                return _DesignerRegion.Description;
            }
            set {
                // Writes go straight to the framework region; the wrapper keeps no copy of its
                // own.
                _DesignerRegion.Description=value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string DisplayName {
            get {
                return _DesignerRegion.DisplayName;
            }
            set {
                _DesignerRegion.DisplayName=value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool EnsureSize {
            get {
                return _DesignerRegion.EnsureSize;
            }
            set {
                _DesignerRegion.EnsureSize=value;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Highlight {
            get {
                return _DesignerRegion.Highlight;
            }
            set {
                _DesignerRegion.Highlight=value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Selectable {
            get {
                return _DesignerRegion.Selectable;
            }
            set {
                _DesignerRegion.Selectable=value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Selected {
            get {
                return _DesignerRegion.Selected;
            }
            set {
                _DesignerRegion.Selected=value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public object UserData {
            get {
                return _DesignerRegion.UserData;
            }
            set {
                _DesignerRegion.UserData=value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject UserData_ {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(_DesignerRegion.UserData);
            }
            set {
                _DesignerRegion.UserData=VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public ControlDesigner Designer {
            get {
                // The upcast to the framework DesignerObject only selects the inherited member;
                // the object is still the stored region.
                return (ControlDesigner)((System.Web.UI.Design.DesignerObject)_DesignerRegion).Designer;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public string Name {
            get {
                return ((System.Web.UI.Design.DesignerObject)_DesignerRegion).Name;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.IDictionary Properties {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Web.UI.Design.DesignerObject)_DesignerRegion).Properties);
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Drawing.Rectangle GetBounds() {
            // The framework rectangle is converted by a cast to the VallaRel Rectangle.
            return (VallaRel.Drawing.Rectangle)_DesignerRegion.GetBounds();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString() {
            return ((object)_DesignerRegion).ToString();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            // Equals and GetHashCode forward to the stored region after the argument is unwrapped,
            // as in the DesignerObject wrapper.
            return ((object)_DesignerRegion).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj) {
            return ((object)_DesignerRegion).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return ((object)_DesignerRegion).GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public DesignerObject AsDesignerObject() {
            // Returns the same stored region typed as the VallaRel DesignerObject wrapper, so base
            // members can be reached through that type.
            return VallaRel.Common.ClrUtils.Wrap<DesignerObject>(_DesignerRegion);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public IServiceProvider AsIServiceProvider() {
            return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_DesignerRegion);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType() {
            return (Type)((object)_DesignerRegion).GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() {
            // Returns the wrapper's own type; GetType reports the type of the framework region.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
            return _DesignerRegion;
        }
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DesignerRegion);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_DesignerRegion);
        }
    }
    /// <summary>
    /// A stateless holder that exposes the framework's static DesignerRegionAttributeName through
    /// an instance property; create an instance to read it.
    /// </summary>
    public class DesignerRegionHelper {
        [System.Runtime.InteropServices.DispId(0)]
        public string DesignerRegionAttributeName {
            get {
                return System.Web.UI.Design.DesignerRegion.DesignerRegionAttributeName;
            }
        }
        public DesignerRegionHelper() {
        }
    }
}
