/*
 * Wraps a framework CommonAcl, an ordered list of access control entries, and forwards every
 * member to that single instance. Reads such as Count, BinaryLength and IsCanonical are taken
 * live, so they reflect RemoveInheritedAces, Purge and indexer writes made beforehand. Conversion
 * operators move between the wrapper, the framework type and ClrObject with null mapped to null,
 * while the GenericAcl-taking constructor and AsGenericAcl move down and up one level of the
 * wrapper chain.
 */
namespace VallaRel.Security.AccessControl {
    public class CommonAcl : IClrObject {
        private System.Security.AccessControl.CommonAcl _CommonAcl;
        public CommonAcl(System.Security.AccessControl.CommonAcl commonAcl) {
            _CommonAcl = commonAcl;
        }
        /// <summary>
        /// The framework CommonAcl is abstract, so the object unwrapped from the GenericAcl must be
        /// an instance of one of its concrete subclasses.
        /// </summary>
        public CommonAcl(GenericAcl genericacl) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.CommonAcl>(genericacl)) {
        }
        public static implicit operator CommonAcl(System.Security.AccessControl.CommonAcl commonAcl) {
            if (commonAcl != null) return new CommonAcl(commonAcl);
            return null;
        }
        public static implicit operator System.Security.AccessControl.CommonAcl(CommonAcl commonAcl) {
            if (commonAcl != null) return commonAcl._CommonAcl;
            return null;
        }
        /// <summary>
        /// Direct cast: a ClrObject wrapping another type raises InvalidCastException.
        /// </summary>
        public static implicit operator CommonAcl(ClrObject rObject) {
            if (rObject != (ClrObject) null) return new CommonAcl(((System.Security.AccessControl.CommonAcl) VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            return null;
        }
        public static implicit operator ClrObject(CommonAcl commonAcl) {
            if (commonAcl != null) return VallaRel.Common.ClrUtils.AsClrObject(commonAcl._CommonAcl);
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public byte Revision {
            get {
                return this._CommonAcl.Revision;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public int Count {
            get {
                return this._CommonAcl.Count;
            }
        }
        /// <summary>
        /// Recomputed by the framework from the current entries on each read, so it shrinks after
        /// Purge or RemoveInheritedAces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int BinaryLength {
            get {
                return this._CommonAcl.BinaryLength;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsCanonical {
            get {
                return this._CommonAcl.IsCanonical;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsContainer {
            get {
                return this._CommonAcl.IsContainer;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsDS {
            get {
                return this._CommonAcl.IsDS;
            }
        }
        /// <summary>
        /// Valid indices run from 0 to Count - 1; values cross the boundary by cast between the
        /// GenericAce wrapper and the framework GenericAce.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public GenericAce this[int index] {
            get {
                return ((GenericAce) this._CommonAcl[index]);
            }
            set {
                this._CommonAcl[index] = ((System.Security.AccessControl.GenericAce) value);
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsSynchronized {
            get {
                return this._CommonAcl.IsSynchronized;
            }
        }
        /// <summary>
        /// SyncRoot hands out the framework's lock object as is; SyncRoot_ hands out the same
        /// object converted through ClrUtils.AsClrObject for callers that work with ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object SyncRoot {
            get {
                return this._CommonAcl.SyncRoot;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject SyncRoot_ {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(this._CommonAcl.SyncRoot);
            }
        }
        /// <summary>
        /// Writes BinaryLength bytes from offset, so a 28-byte ACL written at offset 8 needs an
        /// array of at least 36.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetBinaryForm(ByteArray binaryForm, int offset) {
            this._CommonAcl.GetBinaryForm(((byte[]) binaryForm), offset);
        }
        /// <summary>
        /// Removes every entry whose flags mark it inherited; with 5 entries of which 2 are
        /// inherited, Count reads 3 afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void RemoveInheritedAces() {
            this._CommonAcl.RemoveInheritedAces();
        }
        /// <summary>
        /// Removes the entries associated with the given SID, after converting the SID wrapper by
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Purge(VallaRel.Security.Principal.SecurityIdentifier sid) {
            this._CommonAcl.Purge(((System.Security.Principal.SecurityIdentifier) sid));
        }
        /// <summary>
        /// Copies Count entries into the converted array from index onward, so Count 4 at index 1
        /// needs at least 5 slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void CopyTo(GenericAceArray array, int index) {
            this._CommonAcl.CopyTo(((System.Security.AccessControl.GenericAce[]) array), index);
        }
        /// <summary>
        /// The framework AceEnumerator is converted by cast to the library's AceEnumerator, unlike
        /// the ClrUtils.Wrap path used by AsIEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public AceEnumerator GetEnumerator() {
            return ((VallaRel.Security.AccessControl.AceEnumerator) this._CommonAcl.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() {
            return this._CommonAcl.ToString();
        }
        /// <summary>
        /// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject before
        /// delegating, and GetHashCode delegates to the same ACL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj) {
            return this._CommonAcl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj) {
            return this._CommonAcl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode() {
            return this._CommonAcl.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public GenericAcl AsGenericAcl() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.AccessControl.GenericAcl>(this._CommonAcl);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._CommonAcl);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._CommonAcl);
        }
        /// <summary>
        /// Always reports a concrete framework subclass, never CommonAcl itself, since that class
        /// is abstract; GetWrappedType reports this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType() {
            return ((Type) this._CommonAcl.GetType());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public new Type GetWrappedType() {
            return ((Type) base.GetType());
        }
        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap() {
            return this._CommonAcl;
        }
        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._CommonAcl);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CommonAcl);
        }
    }
}
