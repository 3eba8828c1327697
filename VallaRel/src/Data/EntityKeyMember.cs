/*
 * Wraps a System.Data.EntityKeyMember, a key name and value pair, behind fixed dispatch ids.
 * Implicit conversions move between the wrapper, the framework type and ClrObject, and each one
 * maps null to null. Every member delegates to the single wrapped instance.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Data.Metadata.Edm;
using System;

namespace VallaRel.Data {

    [ProgId("ValvoRix.Data.EntityKeyMember")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EntityKeyMember : IClrObject {
        /// <summary>
        /// The wrapped member that every property and method reads or writes, so two wrappers built
        /// around one instance share its key and value.
        /// </summary>
        private System.Data.EntityKeyMember _EntityKeyMember;
        public EntityKeyMember(System.Data.EntityKeyMember entityKeyMember) {
            _EntityKeyMember = entityKeyMember;
        }
        public EntityKeyMember() {
            _EntityKeyMember = new System.Data.EntityKeyMember();
        }
        public EntityKeyMember(string keyName, object keyValue) {
            _EntityKeyMember = new System.Data.EntityKeyMember(keyName, keyValue);
        }
        /// <summary>
        /// Passes keyValue through UnwrapObject first, so the framework member receives that result
        /// rather than the ClrObject itself.
        /// </summary>
        public EntityKeyMember(string keyName, ClrObject keyValue) {
            _EntityKeyMember = new System.Data.EntityKeyMember(keyName,keyValue.UnwrapObject());
        }
        public static implicit operator EntityKeyMember(System.Data.EntityKeyMember entityKeyMember)
        {
            if (entityKeyMember != null) return new EntityKeyMember(entityKeyMember);           
            return null;
        }
        public static implicit operator System.Data.EntityKeyMember(EntityKeyMember entityKeyMember)
        {
            if (entityKeyMember != null) return entityKeyMember._EntityKeyMember;            
            return null;
        }
        public static implicit operator EntityKeyMember(ClrObject rObject)
        {
            // The unwrapped object is cast to System.Data.EntityKeyMember, so a ClrObject holding
            // any other type fails with InvalidCastException; each conversion creates a new
            // wrapper.
            if (rObject != null) return new EntityKeyMember((System.Data.EntityKeyMember) ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(EntityKeyMember entityKeyMember) {
            if (entityKeyMember != null) return entityKeyMember._EntityKeyMember.AsClrObject();
            return null;
        }

        [DispId(0)]
        public string Key {
            get {
                return _EntityKeyMember.Key;
            }
            set {
                _EntityKeyMember.Key = value;
            }
        }

        [DispId(1)]
        public object Value {
            get {
                return _EntityKeyMember.Value;
            }
            set {
                _EntityKeyMember.Value = value;
            }
        }

        /// <summary>
        /// Holds the same stored value as Value, exposed as a ClrObject: the getter converts with
        /// AsClrObject and the setter unwraps first, so assigning through either property
        /// overwrites the one value.
        /// </summary>
        [DispId(2)]
        public ClrObject Value_{
            get {
                return _EntityKeyMember.Value.AsClrObject();
            }
            set {
                _EntityKeyMember.Value = value.UnwrapObject();
            }
        }

        [DispId(3)]
        public override string ToString() {
            return _EntityKeyMember.ToString();
        }

        /// <summary>
        /// Equality is decided by the wrapped member after the argument is unwrapped, so comparing
        /// with another wrapper compares against whatever UnwrapObject returns for it.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) {
            return _EntityKeyMember.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj) {
            return _EntityKeyMember.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode() {
            return _EntityKeyMember.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type; GetWrappedType below calls
        /// base.GetType and so reports this wrapper's own type.
        /// </summary>
        [DispId(7)]
        public new Type GetType(){
            return _EntityKeyMember.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap() {
            return _EntityKeyMember;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_EntityKeyMember);
        }

        [DispId(11)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_EntityKeyMember);
        }

    }
}
