/*
 * Wraps a framework CommonAce, one access control entry made of a qualifier, flags, access mask,
 * security identifier and optional opaque data, and forwards every read and write to that single
 * instance. Setters write through at once, and derived getters such as BinaryLength,
 * InheritanceFlags and IsInherited are re-read from the wrapped ACE on each call, so they follow
 * earlier writes. Conversion operators move between the wrapper, the framework type and ClrObject,
 * mapping null to null, while AsQualifiedAce and the QualifiedAce-taking constructor move up and
 * down one level of the wrapper chain.
 */
namespace VallaRel.Security.AccessControl {
    public class CommonAce : IClrObject {
        private System.Security.AccessControl.CommonAce _CommonAce;
        public CommonAce(System.Security.AccessControl.CommonAce commonAce) {
            _CommonAce = commonAce;
        }
        /// <summary>
        /// Builds a new framework ACE, which derives AceType from qualifier and isCallback:
        /// AceQualifier.AccessAllowed with isCallback true gives AceType.AccessAllowedCallback. The
        /// SID and opaque wrappers are converted by cast first, and opaque must fit within
        /// CommonAceHelper.MaxOpaqueLength for the same isCallback.
        /// </summary>
        public CommonAce(System.Security.AccessControl.AceFlags flags, System.Security.AccessControl.AceQualifier qualifier, int accessMask, VallaRel.Security.Principal.SecurityIdentifier sid, bool isCallback, ByteArray opaque) {
            _CommonAce = new System.Security.AccessControl.CommonAce(flags, qualifier, accessMask, ((System.Security.Principal.SecurityIdentifier) sid), isCallback, ((byte[]) opaque));
        }
        /// <summary>
        /// The framework QualifiedAce is abstract, so the object unwrapped here through
        /// ClrUtils.UnWrap must be a CommonAce rather than another subclass.
        /// </summary>
        public CommonAce(QualifiedAce qualifiedace) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.CommonAce>(qualifiedace)) {
        }
        public static implicit operator CommonAce(System.Security.AccessControl.CommonAce commonAce) {
            if (commonAce != null) return new CommonAce(commonAce);
            return null;
        }
        public static implicit operator System.Security.AccessControl.CommonAce(CommonAce commonAce) {
            if (commonAce != null) return commonAce._CommonAce;
            return null;
        }
        /// <summary>
        /// Casts the unwrapped value directly, so a ClrObject holding any other type raises
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CommonAce(ClrObject rObject) {
            if (rObject != (ClrObject) null) return new CommonAce(((System.Security.AccessControl.CommonAce) VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            return null;
        }
        public static implicit operator ClrObject(CommonAce commonAce) {
            if (commonAce != null) return VallaRel.Common.ClrUtils.AsClrObject(commonAce._CommonAce);
            return null;
        }
        /// <summary>
        /// Computed by the framework from current contents: an 8-byte header plus the SID's length
        /// plus OpaqueLength, so a SID with one sub-authority (12 bytes) and no opaque data gives
        /// 20.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int BinaryLength {
            get {
                return this._CommonAce.BinaryLength;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Security.AccessControl.AceQualifier AceQualifier {
            get {
                return this._CommonAce.AceQualifier;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsCallback {
            get {
                return this._CommonAce.IsCallback;
            }
        }
        /// <summary>
        /// Zero when the ACE carries no opaque data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int OpaqueLength {
            get {
                return this._CommonAce.OpaqueLength;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public int AccessMask {
            get {
                return this._CommonAce.AccessMask;
            }
            set {
                this._CommonAce.AccessMask = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Security.Principal.SecurityIdentifier SecurityIdentifier {
            get {
                return ((VallaRel.Security.Principal.SecurityIdentifier) this._CommonAce.SecurityIdentifier);
            }
            set {
                this._CommonAce.SecurityIdentifier = ((System.Security.Principal.SecurityIdentifier) value);
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Security.AccessControl.AceType AceType {
            get {
                return this._CommonAce.AceType;
            }
        }
        /// <summary>
        /// Setting AceFlags changes what IsInherited, InheritanceFlags, PropagationFlags and
        /// AuditFlags report, since those are derived from these bits; ContainerInherit |
        /// InheritOnly yields InheritanceFlags.ContainerInherit and PropagationFlags.InheritOnly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Security.AccessControl.AceFlags AceFlags {
            get {
                return this._CommonAce.AceFlags;
            }
            set {
                this._CommonAce.AceFlags = value;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsInherited {
            get {
                return this._CommonAce.IsInherited;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags {
            get {
                return this._CommonAce.InheritanceFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags {
            get {
                return this._CommonAce.PropagationFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public System.Security.AccessControl.AuditFlags AuditFlags {
            get {
                return this._CommonAce.AuditFlags;
            }
        }
        /// <summary>
        /// Writes BinaryLength bytes into the converted array from offset, so a 20-byte ACE written
        /// at offset 4 needs at least 24 bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void GetBinaryForm(ByteArray binaryForm, int offset) {
            this._CommonAce.GetBinaryForm(((byte[]) binaryForm), offset);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ByteArray GetOpaque() {
            return ((ByteArray) this._CommonAce.GetOpaque());
        }
        /// <summary>
        /// New opaque data changes OpaqueLength and BinaryLength on their next read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void SetOpaque(ByteArray opaque) {
            this._CommonAce.SetOpaque(((byte[]) opaque));
        }
        /// <summary>
        /// The framework returns a new ACE, converted by cast to the GenericAce wrapper, so later
        /// changes to the copy do not reach this ACE.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public GenericAce Copy() {
            return ((GenericAce) this._CommonAce.Copy());
        }
        /// <summary>
        /// The argument is unwrapped with ClrUtils.UnwrapObject before the wrapped ACE compares it;
        /// GetHashCode delegates to the same ACE.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object o) {
            return this._CommonAce.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject o) {
            return this._CommonAce.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode() {
            return this._CommonAce.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public override string ToString() {
            return this._CommonAce.ToString();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public QualifiedAce AsQualifiedAce() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.AccessControl.QualifiedAce>(this._CommonAce);
        }
        /// <summary>
        /// Reports the wrapped framework ACE's type; GetWrappedType reports this wrapper's own type
        /// via base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetType() {
            return ((Type) this._CommonAce.GetType());
        }
        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetWrappedType() {
            return ((Type) base.GetType());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap() {
            return this._CommonAce;
        }
        [System.Runtime.InteropServices.DispId(24)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._CommonAce);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CommonAce);
        }
    }
}
