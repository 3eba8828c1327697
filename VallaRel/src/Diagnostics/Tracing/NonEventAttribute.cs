/*
 * Wraps a native NonEventAttribute for late-bound clients. A wrapper can start from a native
 * instance, from a fresh native attribute built by the parameterless constructor, or from a
 * general Attribute wrapper that is unwrapped first; in each case one native reference is stored.
 * Four implicit conversions move between this wrapper, the native type and ClrObject, and each
 * maps null to null. The members forward to the native attribute and unwrap any argument, so
 * Equals and Match compare native objects. The As methods rewrap the same instance under other
 * wrapper types.
 */
#pragma warning disable CS1591

namespace VallaRel.Diagnostics.Tracing {
    public partial class NonEventAttribute : global::VallaRel.IClrObject {
        /// <summary>
        /// The wrapped native attribute.
        /// </summary>
        private global::System.Diagnostics.Tracing.NonEventAttribute _NonEventAttribute;

        /// <summary>
        /// Stores the given attribute as is. A null is accepted here, and it makes members that
        /// call into the native attribute, such as TypeId or Match, throw NullReferenceException.
        /// </summary>
        public NonEventAttribute(global::System.Diagnostics.Tracing.NonEventAttribute nonEventAttribute) {
            this._NonEventAttribute = nonEventAttribute;
        }

        /// <summary>
        /// Builds a new native attribute that only this wrapper refers to at construction time.
        /// </summary>
        public NonEventAttribute() {
            this._NonEventAttribute = new global::System.Diagnostics.Tracing.NonEventAttribute();
        }
        
        /// <summary>
        /// Unwraps a general Attribute wrapper to NonEventAttribute before delegating to the
        /// storing constructor.
        /// </summary>
        public NonEventAttribute(global::VallaRel.Attribute attribute) : 
                this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Diagnostics.Tracing.NonEventAttribute>(attribute)) {
        }

        /// <summary>
        /// Each call builds a new wrapper, so converting the same native attribute twice gives two
        /// distinct wrapper objects.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.Tracing.NonEventAttribute(global::System.Diagnostics.Tracing.NonEventAttribute nonEventAttribute) {
            if ((nonEventAttribute != null)) {
                return new global::VallaRel.Diagnostics.Tracing.NonEventAttribute(nonEventAttribute);
            }
            return null;
        }

        /// <summary>
        /// Gives back the held native instance, not a copy.
        /// </summary>
        public static implicit operator global::System.Diagnostics.Tracing.NonEventAttribute(global::VallaRel.Diagnostics.Tracing.NonEventAttribute nonEventAttribute) {
            if ((nonEventAttribute != null)) {
                return nonEventAttribute._NonEventAttribute;
            }
            return null;
        }

        /// <summary>
        /// The cast fails for a ClrObject that does not hold a NonEventAttribute.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.Tracing.NonEventAttribute(global::VallaRel.ClrObject rObject) {
            // A null ClrObject gives a null wrapper before any unwrap or cast is tried.
            if ((rObject != null)) {
                return new global::VallaRel.Diagnostics.Tracing.NonEventAttribute(((global::System.Diagnostics.Tracing.NonEventAttribute)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.Tracing.NonEventAttribute nonEventAttribute) {
            // AsClrObject receives the native attribute, not this wrapper.
            if ((nonEventAttribute != null)) {
                return global::VallaRel.Common.ClrUtils.AsClrObject(nonEventAttribute._NonEventAttribute);
            }
            return null;
        }

        /// <summary>
        /// TypeId is returned as a raw object, and TypeId_ gives the same value as a ClrObject. Two
        /// DispIds exist because COM cannot overload on return type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public object TypeId {
            // TypeId comes straight from the native attribute, with no wrapping.
            get {
                return _NonEventAttribute.TypeId;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public global::VallaRel.ClrObject TypeId_ {
            get {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_NonEventAttribute.TypeId);
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public override bool Equals(object obj) {
            // Attribute equality is the native one, applied to the unwrapped argument.
            return _NonEventAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Makes the same comparison as the object overload, under its own DispId so that dispatch
        /// clients can reach it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool Equals(global::VallaRel.ClrObject obj) {
            return _NonEventAttribute.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public override int GetHashCode() {
            // The hash comes from the native attribute, in step with Equals, which compares
            // against that same native instance.
            return _NonEventAttribute.GetHashCode();
        }
        
        /// <summary>
        /// Match unwraps its argument like Equals. The ClrObject overload takes a separate DispId
        /// because dispatch clients cannot tell overloads apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Match(object obj) {
            // The result is the native Match applied to the unwrapped argument, with no logic
            // added by this wrapper.
            return _NonEventAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Match(global::VallaRel.ClrObject obj) {
            return _NonEventAttribute.Match(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool IsDefaultAttribute() {
            // The answer comes from the native attribute, and the wrapper passes in no data of its
            // own.
            return _NonEventAttribute.IsDefaultAttribute();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public override string ToString() {
            // Returns the native attribute's text, not a description of the wrapper.
            return _NonEventAttribute.ToString();
        }
        
        /// <summary>
        /// Returns a new wrapper of a different type over the same native attribute.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public global::VallaRel.Attribute AsAttribute() {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Attribute>(_NonEventAttribute);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
            // Rewraps the native attribute as its _Attribute interface wrapper, in a new wrapper
            // object.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_NonEventAttribute);
        }
        
        /// <summary>
        /// Hides object.GetType to return the native attribute's type, but a call through an
        /// object-typed reference still gets the wrapper class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)(_NonEventAttribute.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public global::VallaRel.Type GetWrappedType() {
            // Here base.GetType() is the wrapper class.
            return (global::VallaRel.Type)(base.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            // Returns the held native reference.
            return _NonEventAttribute;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.IntPtr AsPointer() {
            // ClrUtils.AsPointer derives the pointer from the native attribute.
            return global::VallaRel.Common.ClrUtils.AsPointer(_NonEventAttribute);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_NonEventAttribute);
        }
    }
}
#pragma warning restore CS1591
