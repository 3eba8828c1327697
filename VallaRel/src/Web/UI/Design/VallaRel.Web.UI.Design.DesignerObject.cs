/*
 * Wraps a System.Web.UI.Design.DesignerObject for use through VallaRel types. Implicit conversions
 * move between the wrapper, the framework object and a ClrObject, and each conversion maps null to
 * null. Every member forwards to the one stored object. Equality and hashing are delegated to the
 * wrapped object, and the argument to Equals is first passed through UnwrapObject.
 */
namespace VallaRel.Web.UI.Design {
    public class DesignerObject : IClrObject {
        /// <summary>
        /// The framework object that every member reads from. It is assigned once, in the
        /// constructor.
        /// </summary>
        private System.Web.UI.Design.DesignerObject _DesignerObject;
        public DesignerObject(System.Web.UI.Design.DesignerObject designerObject) {
            _DesignerObject = designerObject;
        }
        public static implicit operator DesignerObject(System.Web.UI.Design.DesignerObject designerObject) {
            // Casting to object makes this a plain reference null check rather than a call to any
            // equality operator.
            if ((object)designerObject != null) {
                return new DesignerObject(designerObject);
            }
            return null;
        }
        public static implicit operator System.Web.UI.Design.DesignerObject(DesignerObject designerObject) {
            if (designerObject != null) {
                return designerObject._DesignerObject;
            }
            return null;
        }
        public static implicit operator DesignerObject(ClrObject rObject) {
            if (!(rObject == (ClrObject)null)) {
                return new DesignerObject((System.Web.UI.Design.DesignerObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DesignerObject designerObject) {
            if (designerObject != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(designerObject._DesignerObject);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public ControlDesigner Designer {
            get {
                // The framework designer is converted by a cast to the VallaRel ControlDesigner
                // type.
                return (ControlDesigner)_DesignerObject.Designer;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string Name {
            get {
                return _DesignerObject.Name;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.IDictionary Properties {
            get {
                // The framework property dictionary is returned through ClrUtils.Wrap as a
                // VallaRel IDictionary.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DesignerObject.Properties);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() {
            return ((object)_DesignerObject).ToString();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) {
            // The argument goes through UnwrapObject before the wrapped object's own Equals runs.
            // GetHashCode also forwards to the wrapped object, so the two stay consistent.
            return ((object)_DesignerObject).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) {
            return ((object)_DesignerObject).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() {
            return ((object)_DesignerObject).GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public IServiceProvider AsIServiceProvider() {
            // Exposes the same stored object, typed as the VallaRel IServiceProvider.
            return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_DesignerObject);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType() {
            return (Type)((object)_DesignerObject).GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() {
            // Returns the type of this wrapper itself; GetType reports the type of the wrapped
            // framework object instead.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() {
            return _DesignerObject;
        }
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DesignerObject);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_DesignerObject);
        }
    }
}
