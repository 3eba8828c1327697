/*
 * Wraps a framework AuthorizationRuleCollection behind the library's IClrObject surface, so
 * dispatch callers can index, count, copy and enumerate its rules. Each member forwards straight
 * to the one wrapped instance and nothing is cached, so every read reflects that instance at the
 * moment of the call. Implicit operators convert between the wrapper, the framework type and
 * ClrObject in both directions, passing null through unchanged, and the As methods re-expose the
 * same instance through base-type and interface wrappers.
 */
namespace VallaRel.Security.AccessControl {
    public class AuthorizationRuleCollection : IClrObject {
        /// <summary>
        /// The only state; every member dereferences it, so a wrapper built around null throws
        /// NullReferenceException on any member access.
        /// </summary>
        private System.Security.AccessControl.AuthorizationRuleCollection _AuthorizationRuleCollection;
        public AuthorizationRuleCollection(System.Security.AccessControl.AuthorizationRuleCollection authorizationRuleCollection) {
            _AuthorizationRuleCollection = authorizationRuleCollection;
        }
        /// <summary>
        /// Narrows a ReadOnlyCollectionBase wrapper back to this type by unwrapping it with
        /// ClrUtils.UnWrap and chaining to the first constructor; AsReadOnlyCollectionBase goes the
        /// opposite way.
        /// </summary>
        public AuthorizationRuleCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.AuthorizationRuleCollection>(readonlycollectionbase)) {
        }
        public static implicit operator AuthorizationRuleCollection(System.Security.AccessControl.AuthorizationRuleCollection authorizationRuleCollection) {
            if (authorizationRuleCollection != null) return new AuthorizationRuleCollection(authorizationRuleCollection);
            return null;
        }
        public static implicit operator System.Security.AccessControl.AuthorizationRuleCollection(AuthorizationRuleCollection authorizationRuleCollection) {
            if (authorizationRuleCollection != null) return authorizationRuleCollection._AuthorizationRuleCollection;
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject holding anything other than a
        /// framework AuthorizationRuleCollection raises InvalidCastException instead of yielding
        /// null.
        /// </summary>
        public static implicit operator AuthorizationRuleCollection(ClrObject rObject) {
            if (rObject != (ClrObject) null) return new AuthorizationRuleCollection(((System.Security.AccessControl.AuthorizationRuleCollection) VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            return null;
        }
        public static implicit operator ClrObject(AuthorizationRuleCollection authorizationRuleCollection) {
            if (authorizationRuleCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(authorizationRuleCollection._AuthorizationRuleCollection);
            return null;
        }
        /// <summary>
        /// DispId sets the dispatch ID that IDispatch callers use for each member, numbered here
        /// from 0 in sequence, so renumbering one changes which member such a caller reaches. Valid
        /// indices run from 0 to Count - 1, so Count 3 allows 0, 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public AuthorizationRule this[int index] {
            get {
                return ((AuthorizationRule) this._AuthorizationRuleCollection[index]);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public int Count {
            get {
                return this._AuthorizationRuleCollection.Count;
            }
        }
        /// <summary>
        /// The framework copies Count rules into the converted array from index onward, so it needs
        /// at least index + Count slots; Count 3 at index 2 needs 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void CopyTo(AuthorizationRuleArray rules, int index) {
            this._AuthorizationRuleCollection.CopyTo(((System.Security.AccessControl.AuthorizationRule[]) rules), index);
        }
        /// <summary>
        /// The framework enumerator goes through ClrUtils.Wrap, so callers receive the library's
        /// IEnumerator type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._AuthorizationRuleCollection.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() {
            return this._AuthorizationRuleCollection.ToString();
        }
        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject before the wrapped collection's own
        /// Equals runs; GetHashCode delegates to the same instance so the two stay aligned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj) {
            return this._AuthorizationRuleCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) {
            return this._AuthorizationRuleCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() {
            return this._AuthorizationRuleCollection.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(this._AuthorizationRuleCollection);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._AuthorizationRuleCollection);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._AuthorizationRuleCollection);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped framework object's type; GetWrappedType
        /// instead calls base.GetType and so reports this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType() {
            return ((Type) this._AuthorizationRuleCollection.GetType());
        }
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetWrappedType() {
            return ((Type) base.GetType());
        }
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() {
            return this._AuthorizationRuleCollection;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._AuthorizationRuleCollection);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._AuthorizationRuleCollection);
        }
    }
}
