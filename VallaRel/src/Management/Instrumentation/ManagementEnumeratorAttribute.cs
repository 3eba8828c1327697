// ReSharper disable RedundantUsingDirective
using System;
using System.Runtime.InteropServices;
using System.Management;
using System.Management.Instrumentation;
// ReSharper restore RedundantUsingDirective

using VallaRel.Common;

namespace VallaRel.Management.Instrumentation {
    /// <summary>
    /// Wraps a System.Management.Instrumentation.ManagementEnumeratorAttribute so that it can be
    /// passed around and called as an IClrObject. Every property and method forwards to the single
    /// inner attribute held in the private field. Implicit conversions move between this wrapper,
    /// the framework attribute and ClrObject, and all of them turn null into null. The As… methods
    /// hand out the same inner object through other wrapper types, and the DispId numbers give each
    /// member a fixed dispatch identity.
    /// </summary>
    public class ManagementEnumeratorAttribute : IClrObject {

        /// <summary>
        /// The inner framework attribute that every member reads or changes; only the constructors
        /// assign it.
        /// </summary>
        private global::System.Management.Instrumentation.ManagementEnumeratorAttribute _ManagementEnumeratorAttribute;

        public ManagementEnumeratorAttribute(global::System.Management.Instrumentation.ManagementEnumeratorAttribute managementEnumeratorAttribute) {
            _ManagementEnumeratorAttribute = managementEnumeratorAttribute;
        }

        /// <summary>
        /// Null maps to null here and in the three conversions below, so an absent value stays
        /// absent instead of becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator ManagementEnumeratorAttribute(global::System.Management.Instrumentation.ManagementEnumeratorAttribute managementEnumeratorAttribute) {
            if (managementEnumeratorAttribute != null) {
                return new ManagementEnumeratorAttribute(managementEnumeratorAttribute);
            }
            return null;
        }

        public static implicit operator global::System.Management.Instrumentation.ManagementEnumeratorAttribute(ManagementEnumeratorAttribute managementEnumeratorAttribute) {
            if (managementEnumeratorAttribute != null) {
                return managementEnumeratorAttribute._ManagementEnumeratorAttribute;
            }
            return null;
        }

        /// <summary>
        /// The C# cast throws InvalidCastException when UnwrapObject yields a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator ManagementEnumeratorAttribute(ClrObject rObject) {
            if (rObject != null) {
                return new ManagementEnumeratorAttribute((global::System.Management.Instrumentation.ManagementEnumeratorAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ManagementEnumeratorAttribute managementEnumeratorAttribute) {
            if (managementEnumeratorAttribute != null) {
                return ClrUtils.AsClrObject(managementEnumeratorAttribute._ManagementEnumeratorAttribute);
            }
            return null;
        }

        /// <summary>
        /// Starts from a new framework attribute, so Schema and Name begin at that attribute's
        /// defaults.
        /// </summary>
        public ManagementEnumeratorAttribute() {
            _ManagementEnumeratorAttribute = new global::System.Management.Instrumentation.ManagementEnumeratorAttribute();
        }

        /// <summary>
        /// ClrUtils.UnWrap converts the given wrapper to the framework type, then the wrapping
        /// constructor stores the result.
        /// </summary>
        public ManagementEnumeratorAttribute(ManagementNewInstanceAttribute managementnewinstanceattribute)
            : this(ClrUtils.UnWrap<global::System.Management.Instrumentation.ManagementEnumeratorAttribute>(managementnewinstanceattribute)) {
        }

        /// <summary>
        /// DispIds run from 0 to 17 in declaration order; renumbering changes which member a
        /// late-bound caller reaches.
        /// </summary>
        [DispIdAttribute(0)]
        public Type Schema {
            get {
                return _ManagementEnumeratorAttribute.Schema;
            } set {
                _ManagementEnumeratorAttribute.Schema = value;
            }
        }

        [DispIdAttribute(1)]
        public string Name {
            get {
                return _ManagementEnumeratorAttribute.Name;
            } set {
                _ManagementEnumeratorAttribute.Name = value;
            }
        }

        [DispIdAttribute(2)]
        public object TypeId {
            get {
                return _ManagementEnumeratorAttribute.TypeId;
            }
        }

        /// <summary>
        /// Gives the same value as TypeId, wrapped as a ClrObject for callers that deal only in
        /// wrapped objects.
        /// </summary>
        [DispIdAttribute(3)]
        public ClrObject TypeId_ {
            get {
                return _ManagementEnumeratorAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// The argument goes through UnwrapObject before the inner attribute's Equals sees it, so
        /// the framework attribute does the comparing.
        /// </summary>
        [DispIdAttribute(4)]
        public override bool Equals(object obj) {
            return _ManagementEnumeratorAttribute.Equals(obj.UnwrapObject());
        }

        [DispIdAttribute(5)]
        public bool Equals(ClrObject obj) {
            return _ManagementEnumeratorAttribute.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Comes from the inner attribute, which keeps it consistent with Equals, since Equals also
        /// defers to that attribute.
        /// </summary>
        [DispIdAttribute(6)]
        public override int GetHashCode() {
            return _ManagementEnumeratorAttribute.GetHashCode();
        }

        /// <summary>
        /// Same unwrapping as Equals, then the inner attribute's Match decides.
        /// </summary>
        [DispIdAttribute(7)]
        public bool Match(object obj) {
            return _ManagementEnumeratorAttribute.Match(obj.UnwrapObject());
        }

        [DispIdAttribute(8)]
        public bool Match(ClrObject obj) {
            return _ManagementEnumeratorAttribute.Match(obj.UnwrapObject());
        }

        [DispIdAttribute(9)]
        public bool IsDefaultAttribute() {
            return _ManagementEnumeratorAttribute.IsDefaultAttribute();
        }

        [DispIdAttribute(10)]
        public override string ToString() {
            return _ManagementEnumeratorAttribute.ToString();
        }

        /// <summary>
        /// Returns another wrapper over the same inner object, not a converted copy.
        /// </summary>
        [DispIdAttribute(11)]
        public VallaRel.Management.Instrumentation.ManagementNewInstanceAttribute AsManagementNewInstanceAttribute() {
            return _ManagementEnumeratorAttribute.Wrap<VallaRel.Management.Instrumentation.ManagementNewInstanceAttribute>();
        }

        [DispIdAttribute(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            return _ManagementEnumeratorAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType so callers see the inner framework attribute's type.
        /// </summary>
        [DispIdAttribute(13)]
        public new Type GetType() {
            return _ManagementEnumeratorAttribute.GetType();
        }

        /// <summary>
        /// Because GetType is hidden, base.GetType is the route to this wrapper class's own runtime
        /// type.
        /// </summary>
        [DispIdAttribute(14)]
        public Type GetWrappedType() {
            return base.GetType( );
        }

        /// <summary>
        /// Returns the inner instance itself, so changes made through it show up in Schema and Name
        /// here.
        /// </summary>
        [DispIdAttribute(15)]
        public object Unwrap() {
            return _ManagementEnumeratorAttribute;
        }

        [DispIdAttribute(16)]
        public IntPtr AsPointer() {
            return _ManagementEnumeratorAttribute.AsPointer();
        }

        [DispIdAttribute(17)]
        public ClrObject AsClrObject() {
            return _ManagementEnumeratorAttribute.AsClrObject();
        }
    }
}
