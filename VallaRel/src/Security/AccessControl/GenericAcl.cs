/*
 * Wraps a framework GenericAcl, the abstract base of the framework's ACL classes, and forwards
 * each member to the single instance in its private field. It sits at the top of this wrapper
 * chain: it has no constructor from a wider wrapper, and CommonAcl's GenericAcl-taking constructor
 * and AsGenericAcl move between the two levels. Implicit operators convert to and from the
 * framework type and ClrObject, mapping null to null.
 */
namespace VallaRel.Security.AccessControl {
    public class GenericAcl : IClrObject {
        /// <summary>
        /// Holds a concrete subclass instance or null, since the framework type is abstract; any
        /// member call on null throws NullReferenceException.
        /// </summary>
        private System.Security.AccessControl.GenericAcl _GenericAcl;
        public GenericAcl(System.Security.AccessControl.GenericAcl genericAcl) {
            _GenericAcl = genericAcl;
        }
        public static implicit operator GenericAcl(System.Security.AccessControl.GenericAcl genericAcl) {
            if (genericAcl != null) return new GenericAcl(genericAcl);
            return null;
        }
        public static implicit operator System.Security.AccessControl.GenericAcl(GenericAcl genericAcl) {
            if (genericAcl != null) return genericAcl._GenericAcl;
            return null;
        }
        /// <summary>
        /// Direct cast: InvalidCastException when the ClrObject holds something that is not a
        /// GenericAcl.
        /// </summary>
        public static implicit operator GenericAcl(ClrObject rObject) {
            if (rObject != (ClrObject) null) return new GenericAcl(((System.Security.AccessControl.GenericAcl) VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            return null;
        }
        public static implicit operator ClrObject(GenericAcl genericAcl) {
            if (genericAcl != null) return VallaRel.Common.ClrUtils.AsClrObject(genericAcl._GenericAcl);
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public byte Revision {
            get {
                return this._GenericAcl.Revision;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public int BinaryLength {
            get {
                return this._GenericAcl.BinaryLength;
            }
        }
        /// <summary>
        /// Indices run from 0 to Count - 1; the framework declares this indexer abstract, so
        /// whether a write is accepted is decided by the concrete ACL type underneath.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public GenericAce this[int index] {
            get {
                return ((GenericAce) this._GenericAcl[index]);
            }
            set {
                this._GenericAcl[index] = ((System.Security.AccessControl.GenericAce) value);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int Count {
            get {
                return this._GenericAcl.Count;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized {
            get {
                return this._GenericAcl.IsSynchronized;
            }
        }
        /// <summary>
        /// SyncRoot and SyncRoot_ expose the same lock object, the second converted through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object SyncRoot {
            get {
                return this._GenericAcl.SyncRoot;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SyncRoot_ {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(this._GenericAcl.SyncRoot);
            }
        }
        /// <summary>
        /// The target array needs offset + BinaryLength bytes; a 44-byte ACL written at offset 4
        /// needs 48.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void GetBinaryForm(ByteArray binaryForm, int offset) {
            this._GenericAcl.GetBinaryForm(((byte[]) binaryForm), offset);
        }
        /// <summary>
        /// The target array needs index + Count slots; Count 3 at index 2 needs 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyTo(GenericAceArray array, int index) {
            this._GenericAcl.CopyTo(((System.Security.AccessControl.GenericAce[]) array), index);
        }
        /// <summary>
        /// Casts the framework AceEnumerator to the library's AceEnumerator wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public AceEnumerator GetEnumerator() {
            return ((VallaRel.Security.AccessControl.AceEnumerator) this._GenericAcl.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() {
            return this._GenericAcl.ToString();
        }
        /// <summary>
        /// Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject before delegating,
        /// and GetHashCode delegates too, so all three follow the wrapped ACL's own rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) {
            return this._GenericAcl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) {
            return this._GenericAcl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return this._GenericAcl.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._GenericAcl);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._GenericAcl);
        }
        /// <summary>
        /// Reports the concrete framework subclass of the wrapped ACL; GetWrappedType reports this
        /// wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType() {
            return ((Type) this._GenericAcl.GetType());
        }
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetWrappedType() {
            return ((Type) base.GetType());
        }
        /// <summary>
        /// Returns the wrapped ACL reference itself rather than a new object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap() {
            return this._GenericAcl;
        }
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._GenericAcl);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._GenericAcl);
        }
    }
}
