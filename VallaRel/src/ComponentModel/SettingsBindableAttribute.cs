/*
 * Wraps a System.ComponentModel.SettingsBindableAttribute so it can be used through the VallaRel
 * interop types. The instance is kept in one private field and every property and method forwards
 * to it. Arguments that may be wrappers pass through UnwrapObject first. Implicit operators
 * convert between the wrapper, the framework attribute and ClrObject, and each maps null to null.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.ComponentModel {
    public class SettingsBindableAttribute : IClrObject {
        /// <summary>
        /// The wrapped framework attribute. It is assigned by the constructors and then only read.
        /// </summary>
        private System.ComponentModel.SettingsBindableAttribute _SettingsBindableAttribute;
        public SettingsBindableAttribute(System.ComponentModel.SettingsBindableAttribute settingsBindableAttribute) {
            _SettingsBindableAttribute = settingsBindableAttribute;
        }
        public SettingsBindableAttribute(bool bindable) {
            _SettingsBindableAttribute = new System.ComponentModel.SettingsBindableAttribute(bindable);
        }
        /// <summary>
        /// Chains to the first constructor with the framework attribute that UnWrap pulls out of
        /// the given Attribute.
        /// </summary>
        public SettingsBindableAttribute(Attribute attribute) : this(attribute.UnWrap<System.ComponentModel.SettingsBindableAttribute>()) {
        }
        public static implicit operator SettingsBindableAttribute(System.ComponentModel.SettingsBindableAttribute settingsBindableAttribute) {
            if(settingsBindableAttribute != null) {
                return new SettingsBindableAttribute(settingsBindableAttribute);
            }
            return null;
        }
        public static implicit operator System.ComponentModel.SettingsBindableAttribute(SettingsBindableAttribute settingsBindableAttribute) {
            if(settingsBindableAttribute != null) {
                return settingsBindableAttribute._SettingsBindableAttribute;
            }
            return null;
        }
        /// <summary>
        /// A ClrObject that holds some other type makes the cast below throw InvalidCastException.
        /// </summary>
        public static implicit operator SettingsBindableAttribute(ClrObject rObject) {
            if(rObject != null) {
                return new SettingsBindableAttribute((System.ComponentModel.SettingsBindableAttribute)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(SettingsBindableAttribute settingsBindableAttribute) {
            if(settingsBindableAttribute != null) {
                return settingsBindableAttribute._SettingsBindableAttribute.AsClrObject();
            }
            return null;
        }
#pragma warning disable CS1591
        /// <summary>
        /// Members carry DispId values 0 to 16, one fixed dispatch identifier each, for late-bound
        /// COM callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Bindable { get {
            return _SettingsBindableAttribute.Bindable;
        } }
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId { get {
            return _SettingsBindableAttribute.TypeId;
        } }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_ { get {
            return _SettingsBindableAttribute.TypeId.AsClrObject();
        } }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) {
            return _SettingsBindableAttribute.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) {
            return _SettingsBindableAttribute.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() {
            return _SettingsBindableAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj) {
            return _SettingsBindableAttribute.Match(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj) {
            return _SettingsBindableAttribute.Match(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute() {
            return _SettingsBindableAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() {
            return _SettingsBindableAttribute.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute() {
            return _SettingsBindableAttribute.Wrap<Attribute>();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            return _SettingsBindableAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType() {
            return (Type)_SettingsBindableAttribute.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap() {
            // Gives back the framework instance itself, with no copy or conversion.
            return (object)_SettingsBindableAttribute;
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer() {
            return _SettingsBindableAttribute.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() {
            return _SettingsBindableAttribute.AsClrObject();
        }
#pragma warning restore CS1591
    }
}
