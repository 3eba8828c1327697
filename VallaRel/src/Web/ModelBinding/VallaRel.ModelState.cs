/*
 * Wraps a framework ModelState, either adopting an existing one or creating a new one, and exposes
 * its attempted value and its errors to dispatch callers. Value converts between the
 * ValueProviderResult wrapper and the framework type by cast in both directions. Errors is
 * read-only and is cast to the ModelErrorCollection wrapper. The conversions to and from the
 * framework type and ClrObject map null to null.
 */
using System;
using System.Web.ModelBinding;

namespace VallaRel.Web.ModelBinding {
    public class ModelState : VallaRel.IClrObject {
        private System.Web.ModelBinding.ModelState _ModelState;

        /// <summary>
        /// No null check: a null state only fails when a member is first called.
        /// </summary>
        public ModelState(System.Web.ModelBinding.ModelState modelState) {
            _ModelState = modelState;
        }
        /// <summary>
        /// Creates a fresh framework ModelState, which holds no value.
        /// </summary>
        public ModelState() {
            _ModelState = new System.Web.ModelBinding.ModelState();
        }

        public static implicit operator ModelState(System.Web.ModelBinding.ModelState modelState) {
            return (modelState == null) ? null : new ModelState(modelState);
        }

        public static implicit operator System.Web.ModelBinding.ModelState(ModelState modelState) {
            return (modelState == null) ? null : modelState._ModelState;
        }

        /// <summary>
        /// The unwrapped object is cast to ModelState, so a ClrObject holding another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ModelState(VallaRel.ClrObject rObject) {
            return (rObject == null) ? null :
                new ModelState((System.Web.ModelBinding.ModelState)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(ModelState modelState) {
            return (modelState == null) ? null : Common.ClrUtils.AsClrObject(modelState._ModelState);
        }

        /// <summary>
        /// Both the getter and the setter convert by cast, so a null value stays null in either
        /// direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ValueProviderResult Value {
            get {
                return (ValueProviderResult)this._ModelState.Value;
            }
            set {
                this._ModelState.Value = (System.Web.ModelBinding.ValueProviderResult)value;
            }
        }

        /// <summary>
        /// There is no setter, so the error collection itself cannot be replaced through this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ModelErrorCollection Errors {
            get {
                return (ModelErrorCollection)this._ModelState.Errors;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString() {
            return _ModelState.ToString();
        }
        /// <summary>
        /// Compares the held state with the unwrapped argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _ModelState.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _ModelState.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _ModelState.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the framework state's type. GetWrappedType gives this
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Type GetType() {
            return _ModelState.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap() {
            return _ModelState;
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_ModelState);
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_ModelState);
        }
    }
}
