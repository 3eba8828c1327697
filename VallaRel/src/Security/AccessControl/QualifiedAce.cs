/*
 * Wraps a framework QualifiedAce, the abstract base for ACEs carrying a qualifier, an access mask
 * and a SID, and forwards each member to the instance it holds. The member set mirrors
 * CommonAce's, but the object underneath may be any concrete QualifiedAce subclass, and GetType
 * tells which. Setters write through at once and derived getters are re-read on each call. The
 * KnownAce-taking constructor and AsKnownAce move down and up one level of the wrapper chain,
 * CommonAce's constructor and AsQualifiedAce link the level below, and implicit operators convert
 * to the framework type and ClrObject with null kept as null.
 */
namespace VallaRel.Security.AccessControl {
    public class QualifiedAce : IClrObject {
        private System.Security.AccessControl.QualifiedAce _QualifiedAce;
        public QualifiedAce(System.Security.AccessControl.QualifiedAce qualifiedAce) {
            _QualifiedAce = qualifiedAce;
        }
        /// <summary>
        /// Narrows a KnownAce wrapper through ClrUtils.UnWrap; KnownAce is a wider framework type,
        /// so the object underneath must be a QualifiedAce.
        /// </summary>
        public QualifiedAce(KnownAce knownace) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.QualifiedAce>(knownace)) {
        }
        public static implicit operator QualifiedAce(System.Security.AccessControl.QualifiedAce qualifiedAce) {
            if (qualifiedAce != null) return new QualifiedAce(qualifiedAce);
            return null;
        }
        public static implicit operator System.Security.AccessControl.QualifiedAce(QualifiedAce qualifiedAce) {
            if (qualifiedAce != null) return qualifiedAce._QualifiedAce;
            return null;
        }
        /// <summary>
        /// Direct cast: a ClrObject holding something other than a QualifiedAce raises
        /// InvalidCastException.
        /// </summary>
        public static implicit operator QualifiedAce(ClrObject rObject) {
            if (rObject != (ClrObject) null) return new QualifiedAce(((System.Security.AccessControl.QualifiedAce) VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            return null;
        }
        public static implicit operator ClrObject(QualifiedAce qualifiedAce) {
            if (qualifiedAce != null) return VallaRel.Common.ClrUtils.AsClrObject(qualifiedAce._QualifiedAce);
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public System.Security.AccessControl.AceQualifier AceQualifier {
            get {
                return this._QualifiedAce.AceQualifier;
            }
        }
        /// <summary>
        /// True for the callback ACE types, such as AccessAllowedCallback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsCallback {
            get {
                return this._QualifiedAce.IsCallback;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int OpaqueLength {
            get {
                return this._QualifiedAce.OpaqueLength;
            }
        }
        /// <summary>
        /// Writes go straight into the wrapped ACE, so a copy made earlier with Copy keeps its old
        /// mask.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int AccessMask {
            get {
                return this._QualifiedAce.AccessMask;
            }
            set {
                this._QualifiedAce.AccessMask = value;
            }
        }
        /// <summary>
        /// Replacing the SID changes BinaryLength on its next read, because the framework counts
        /// the SID's length in it; swapping a 12-byte SID for a 28-byte one adds 16.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Security.Principal.SecurityIdentifier SecurityIdentifier {
            get {
                return ((VallaRel.Security.Principal.SecurityIdentifier) this._QualifiedAce.SecurityIdentifier);
            }
            set {
                this._QualifiedAce.SecurityIdentifier = ((System.Security.Principal.SecurityIdentifier) value);
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public System.Security.AccessControl.AceType AceType {
            get {
                return this._QualifiedAce.AceType;
            }
        }
        /// <summary>
        /// InheritanceFlags, PropagationFlags, AuditFlags and IsInherited are derived from these
        /// bits on every read; AceFlags.Inherited makes IsInherited true, and SuccessfulAccess |
        /// FailedAccess gives AuditFlags.Success | AuditFlags.Failure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Security.AccessControl.AceFlags AceFlags {
            get {
                return this._QualifiedAce.AceFlags;
            }
            set {
                this._QualifiedAce.AceFlags = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsInherited {
            get {
                return this._QualifiedAce.IsInherited;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags {
            get {
                return this._QualifiedAce.InheritanceFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags {
            get {
                return this._QualifiedAce.PropagationFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public System.Security.AccessControl.AuditFlags AuditFlags {
            get {
                return this._QualifiedAce.AuditFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public int BinaryLength {
            get {
                return this._QualifiedAce.BinaryLength;
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public ByteArray GetOpaque() {
            return ((ByteArray) this._QualifiedAce.GetOpaque());
        }
        /// <summary>
        /// New opaque data changes OpaqueLength and BinaryLength; its length may not exceed the
        /// framework's limit for this ACE's IsCallback value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void SetOpaque(ByteArray opaque) {
            this._QualifiedAce.SetOpaque(((byte[]) opaque));
        }
        /// <summary>
        /// The converted array needs offset + BinaryLength bytes; a 20-byte ACE at offset 0 needs
        /// 20.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void GetBinaryForm(ByteArray binaryForm, int offset) {
            this._QualifiedAce.GetBinaryForm(((byte[]) binaryForm), offset);
        }
        /// <summary>
        /// Returns a new framework ACE, wrapped as GenericAce by cast; changes to either one do not
        /// reach the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public GenericAce Copy() {
            return ((GenericAce) this._QualifiedAce.Copy());
        }
        /// <summary>
        /// The argument is unwrapped with ClrUtils.UnwrapObject before the wrapped ACE compares it,
        /// and GetHashCode delegates to the same ACE.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object o) {
            return this._QualifiedAce.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject o) {
            return this._QualifiedAce.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode() {
            return this._QualifiedAce.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public override string ToString() {
            return this._QualifiedAce.ToString();
        }
        /// <summary>
        /// Hands the wrapped ACE to ClrUtils.Wrap to get the KnownAce-level view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public KnownAce AsKnownAce() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.AccessControl.KnownAce>(this._QualifiedAce);
        }
        /// <summary>
        /// Reports the concrete framework type, such as CommonAce, never QualifiedAce itself since
        /// it is abstract; GetWrappedType reports this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetType() {
            return ((Type) this._QualifiedAce.GetType());
        }
        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetWrappedType() {
            return ((Type) base.GetType());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap() {
            return this._QualifiedAce;
        }
        [System.Runtime.InteropServices.DispId(24)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._QualifiedAce);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._QualifiedAce);
        }
    }
}
