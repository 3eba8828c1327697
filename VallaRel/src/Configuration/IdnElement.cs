/*
 * Wraps a System.Configuration.IdnElement so COM clients can read and change its IDN scope and
 * lock settings. Implicit conversions move between this wrapper, the library type and ClrObject,
 * and each maps null to null. The ConfigurationElement constructor and AsConfigurationElement
 * convert between this view and the base-class wrapper of the same underlying element. Equality,
 * hashing and text all come from the wrapped element.
 */
using System;
using System.Runtime.InteropServices;
using CrE = VallaRel.Common;
namespace VallaRel.Configuration {
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class IdnElement : IClrObject {
        /// <summary>
        /// This is the library element that every member reads and writes. The conversion to
        /// System.Configuration.IdnElement returns this same instance, so changes made on either
        /// side are visible on the other.
        /// </summary>
        System.Configuration.IdnElement _IdnElement;

        public IdnElement(System.Configuration.IdnElement idnElement) {
            this._IdnElement = idnElement;
        }

        public IdnElement() {
            this._IdnElement = new System.Configuration.IdnElement();
        }

        /// <summary>
        /// Takes the library IdnElement out of the base-class wrapper through ClrUtils.UnWrap and
        /// chains into the wrapping constructor, so no new element is created.
        /// </summary>
        public IdnElement(ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.IdnElement>(configurationelement)) { }

        public static implicit operator IdnElement(System.Configuration.IdnElement idnElement) {
            if(idnElement != null)
                return new IdnElement(idnElement);
            else return null;
        }

        public static implicit operator System.Configuration.IdnElement(IdnElement idnElement) {
            if(idnElement != null)
                return idnElement._IdnElement;
            else return null;
        }

        public static implicit operator IdnElement(ClrObject rObject) {
            if(rObject != null) {
                return new IdnElement((System.Configuration.IdnElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        public static implicit operator ClrObject(IdnElement idnElement) {
            if(idnElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(idnElement._IdnElement);
            else return null;
        }
        /// <summary>
        /// Maps straight onto the element's Enabled value, a System.UriIdnScope, and the setter
        /// writes through to the wrapped element.
        /// </summary>
        [DispId(0)]
        public System.UriIdnScope Enabled { get { return _IdnElement.Enabled; } set { _IdnElement.Enabled = value; } }

        [DispId(1)]
        public ConfigurationLockCollection LockAttributes { get { return _IdnElement.LockAttributes; } }

        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _IdnElement.LockAllAttributesExcept; } }

        [DispId(3)]
        public ConfigurationLockCollection LockElements { get { return _IdnElement.LockElements; } }

        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _IdnElement.LockAllElementsExcept; } }

        [DispId(5)]
        public bool LockItem { get { return _IdnElement.LockItem; } set { _IdnElement.LockItem = value; } }

        [DispId(6)]
        public ElementInformation ElementInformation { get { return _IdnElement.ElementInformation; } }

        [DispId(7)]
        public Configuration CurrentConfiguration { get { return _IdnElement.CurrentConfiguration; } }

        [DispId(8)]
        public bool IsReadOnly() { return _IdnElement.IsReadOnly(); }

        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject and is then compared by the
        /// library element's own Equals. GetHashCode below delegates the same way, so equality and
        /// hashing stay consistent for hashed collections.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object compareTo) {
            return _IdnElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }


        [DispId(10)]
        public bool Equals(ClrObject compareTo) {
            return _IdnElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }


        [DispId(11)]
        public override int GetHashCode() { return _IdnElement.GetHashCode(); }

        [DispId(12)]
        public override string ToString() { return _IdnElement.ToString(); }

        /// <summary>
        /// Presents the same underlying element through the base-class wrapper via ClrUtils.Wrap.
        /// This is the reverse of the ConfigurationElement constructor.
        /// </summary>
        [DispId(13)]
        public ConfigurationElement AsConfigurationElement() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_IdnElement);
        }

        [DispId(14)]
        public new Type GetType() { return _IdnElement.GetType(); }

        [DispId(15)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(16)]
        public Object Unwrap() { return _IdnElement; }

        [DispId(17)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._IdnElement); }
        [DispId(18)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._IdnElement); }
    }
}
