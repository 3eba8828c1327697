//Namespace: System.Security.AccessControl
namespace VallaRel.Security.AccessControl {
    /// <summary>
    /// Wraps a framework PrivilegeNotHeldException so that late-bound callers can reach it through
    /// dispatch IDs, and every member forwards to the one wrapped instance. The wrapper implements
    /// IClrObject and does not derive from Exception, so it cannot be thrown directly. Convert it
    /// to the framework type with the implicit operator first. Several wrappers can hold the same
    /// framework object, and a change made through a setter is seen by all of them.
    /// </summary>
    public class PrivilegeNotHeldException : IClrObject {
        /// <summary>
        /// The wrapped framework exception. Every property and method dereferences it, so it must
        /// be non-null for the wrapper to be usable. No member reassigns it after construction.
        /// </summary>
        private System.Security.AccessControl.PrivilegeNotHeldException _PrivilegeNotHeldException;
        /// <summary>
        /// Stores the given instance as it is, without checking it. The implicit conversions below
        /// turn null into null before they reach this constructor, so callers that use it directly
        /// must pass a real instance.
        /// </summary>
        public PrivilegeNotHeldException(System.Security.AccessControl.PrivilegeNotHeldException privilegeNotHeldException) {
            _PrivilegeNotHeldException = privilegeNotHeldException;
        }
        public PrivilegeNotHeldException() {
            _PrivilegeNotHeldException = new System.Security.AccessControl.PrivilegeNotHeldException();
        }
        /// <summary>
        /// The privilege string goes straight to the framework constructor and comes back unchanged
        /// from PrivilegeName.
        /// </summary>
        public PrivilegeNotHeldException(string privilege) {
            _PrivilegeNotHeldException = new System.Security.AccessControl.PrivilegeNotHeldException(privilege);
        }
        /// <summary>
        /// The inner wrapper is converted to the framework type by an explicit cast before it is
        /// passed on. InnerException later reads the framework object back and casts it the other
        /// way.
        /// </summary>
        public PrivilegeNotHeldException(string privilege, Exception inner) {
            _PrivilegeNotHeldException = new System.Security.AccessControl.PrivilegeNotHeldException(privilege,(System.Exception)inner);
        }
        /// <summary>
        /// Turns a base-type wrapper back into this wrapper. ClrUtils.UnWrap pulls out a framework
        /// PrivilegeNotHeldException, and the chained constructor stores it, so both wrappers then
        /// share one underlying exception.
        /// </summary>
        public PrivilegeNotHeldException(UnauthorizedAccessException unauthorizedaccessexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.PrivilegeNotHeldException>(unauthorizedaccessexception)) { }

        /// <summary>
        /// Wrapping conversion: null maps to null, and otherwise a new wrapper is made on each
        /// conversion. Two conversions of the same exception therefore give two distinct wrapper
        /// objects, which Equals still treats as equal.
        /// </summary>
        public static implicit operator PrivilegeNotHeldException(System.Security.AccessControl.PrivilegeNotHeldException privilegeNotHeldException) {
            if (privilegeNotHeldException != null) return new PrivilegeNotHeldException(privilegeNotHeldException);
            return null;
        }
        /// <summary>
        /// Unwrapping conversion: it returns the stored field itself and keeps null as null. This
        /// is the step to use before the exception can be thrown.
        /// </summary>
        public static implicit operator System.Security.AccessControl.PrivilegeNotHeldException(PrivilegeNotHeldException privilegeNotHeldException) {
            if (privilegeNotHeldException != null) return privilegeNotHeldException._PrivilegeNotHeldException;
            return null;
        }
        /// <summary>
        /// Converts from a generic ClrObject handle. The unwrapped object is cast to the framework
        /// exception type, so a handle holding any other type raises InvalidCastException here and
        /// not later.
        /// </summary>
        public static implicit operator PrivilegeNotHeldException(ClrObject rObject) {
            if (rObject != (ClrObject) null) return new PrivilegeNotHeldException((System.Security.AccessControl.PrivilegeNotHeldException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null stays null. Otherwise the wrapped exception goes through ClrUtils.AsClrObject, the
        /// same call that the AsClrObject method below makes.
        /// </summary>
        public static implicit operator ClrObject(PrivilegeNotHeldException privilegeNotHeldException) {
            if (privilegeNotHeldException != null) return VallaRel.Common.ClrUtils.AsClrObject(privilegeNotHeldException._PrivilegeNotHeldException);
            return null;
        }
        /// <summary>
        /// The dispatch IDs are numbered 0 upward in member order within each class. A late-bound
        /// caller reaches a member by its ID, so changing an ID changes which member that caller
        /// gets.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string PrivilegeName {
            get {
                return _PrivilegeNotHeldException.PrivilegeName;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string Message {
            get {
                return _PrivilegeNotHeldException.Message;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.IDictionary Data {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PrivilegeNotHeldException.Data);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Exception InnerException {
            get {
                return (Exception)_PrivilegeNotHeldException.InnerException;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get {
                return (VallaRel.Reflection.MethodBase)_PrivilegeNotHeldException.TargetSite;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string StackTrace {
            get {
                // Read live from the wrapped exception on each call. It stays null until that
                // framework exception has actually been thrown.
                return _PrivilegeNotHeldException.StackTrace;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string HelpLink {
            get {
                return _PrivilegeNotHeldException.HelpLink;
            }
            // Writes through to the wrapped exception, so the new help link is visible to every
            // other holder of that framework instance, not only to this wrapper.
            set {
                _PrivilegeNotHeldException.HelpLink = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public string Source {
            get {
                return _PrivilegeNotHeldException.Source;
            }
            // Uses the same write-through as HelpLink: the value is stored on the framework
            // exception and not in the wrapper.
            set {
                _PrivilegeNotHeldException.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public int HResult {
            // Read-only on this wrapper; it has no setter.
            get {
                return _PrivilegeNotHeldException.HResult;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,VallaRel.Runtime.Serialization.StreamingContext context) {
            // Both wrapper arguments are cast explicitly to their framework types, so the
            // framework writes its fields into the caller's SerializationInfo.
            _PrivilegeNotHeldException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info,(System.Runtime.Serialization.StreamingContext)context);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Exception GetBaseException() {
            // Follows the chain of inner exceptions to the innermost one and casts it to the
            // wrapper type. With no inner exception, the result is the wrapped exception itself.
            return (Exception)_PrivilegeNotHeldException.GetBaseException();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() {
            return _PrivilegeNotHeldException.ToString();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj) {
            // Equality is that of the wrapped object. The argument is unwrapped first, so a
            // wrapper and its framework instance, or two wrappers that share one instance, compare
            // equal when the framework Equals says so. For an exception, that means they are the
            // same instance.
            return _PrivilegeNotHeldException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj) {
            // Overload for ClrObject handles. It unwraps the same way as the object overload, so
            // both give the same answer for the same target.
            return _PrivilegeNotHeldException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() {
            // Forwarded to the wrapped object, so wrappers that are equal under Equals also hash
            // alike and behave consistently as dictionary keys.
            return _PrivilegeNotHeldException.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public UnauthorizedAccessException AsUnauthorizedAccessException() {
            // Passes the same framework exception to ClrUtils.Wrap under the base wrapper type.
            // The UnauthorizedAccessException constructor above does the reverse.
            return VallaRel.Common.ClrUtils.Wrap<UnauthorizedAccessException>(_PrivilegeNotHeldException);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PrivilegeNotHeldException);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_PrivilegeNotHeldException);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType() {
            return (Type)_PrivilegeNotHeldException.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() {
            // base.GetType resolves to object.GetType here, so the result is this wrapper class's
            // own runtime type, converted by an explicit cast.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
            // Returns the stored framework reference typed as object, so callers must cast it
            // before they can use framework members.
            return _PrivilegeNotHeldException;
        }
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() {
            // Passes the framework object, not the wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_PrivilegeNotHeldException);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() {
            // Gives the same result as the implicit ClrObject conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_PrivilegeNotHeldException);
        }
    }
    /// <summary>
    /// Wraps a framework RegistryAccessRule, an allow or deny entry for a registry key. The rule is
    /// built here and then handed to a RegistrySecurity wrapper, which casts it back to the
    /// framework type. Every property is read-only, because the framework rule cannot change after
    /// construction, so changing a rule means building a new one.
    /// </summary>
    public class RegistryAccessRule : IClrObject {
        /// <summary>
        /// The wrapped rule. It is set once by a constructor and shared with anyone who unwraps it.
        /// </summary>
        private System.Security.AccessControl.RegistryAccessRule _RegistryAccessRule;
        public RegistryAccessRule(System.Security.AccessControl.RegistryAccessRule registryAccessRule) {
            _RegistryAccessRule = registryAccessRule;
        }
        public RegistryAccessRule(VallaRel.Security.Principal.IdentityReference identity,System.Security.AccessControl.RegistryRights registryRights,System.Security.AccessControl.AccessControlType type) {
            // The identity wrapper is cast to a framework IdentityReference, and the rights and
            // access type pass through unchanged. Without inheritance arguments, the framework
            // uses no inheritance and no propagation, so the rule covers the key alone.
            _RegistryAccessRule = new System.Security.AccessControl.RegistryAccessRule((System.Security.Principal.IdentityReference)identity,registryRights,type);
        }
        public RegistryAccessRule(string identity,System.Security.AccessControl.RegistryRights registryRights,System.Security.AccessControl.AccessControlType type) {
            // The framework takes the string as an account name. Nothing in this wrapper checks
            // that the account exists.
            _RegistryAccessRule = new System.Security.AccessControl.RegistryAccessRule(identity,registryRights,type);
        }
        public RegistryAccessRule(VallaRel.Security.Principal.IdentityReference identity,System.Security.AccessControl.RegistryRights registryRights,System.Security.AccessControl.InheritanceFlags inheritanceFlags,System.Security.AccessControl.PropagationFlags propagationFlags,System.Security.AccessControl.AccessControlType type) {
            // The inheritance flags decide whether subkeys receive the rule. The propagation flags
            // then limit how far it goes below the key, or whether it skips the key itself.
            _RegistryAccessRule = new System.Security.AccessControl.RegistryAccessRule((System.Security.Principal.IdentityReference)identity,registryRights,inheritanceFlags,propagationFlags,type);
        }
        public RegistryAccessRule(string identity,System.Security.AccessControl.RegistryRights registryRights,System.Security.AccessControl.InheritanceFlags inheritanceFlags,System.Security.AccessControl.PropagationFlags propagationFlags,System.Security.AccessControl.AccessControlType type) {
            _RegistryAccessRule = new System.Security.AccessControl.RegistryAccessRule(identity,registryRights,inheritanceFlags,propagationFlags,type);
        }
        /// <summary>
        /// Recovers a framework RegistryAccessRule from the base AccessRule wrapper through
        /// ClrUtils.UnWrap and stores it through the wrapping constructor.
        /// </summary>
        public RegistryAccessRule(AccessRule accessrule) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.RegistryAccessRule>(accessrule)) { }

        public static implicit operator RegistryAccessRule(System.Security.AccessControl.RegistryAccessRule registryAccessRule) {
            // A new wrapper is made on each conversion, and null maps to null.
            if (registryAccessRule != null) return new RegistryAccessRule(registryAccessRule);
            return null;
        }
        public static implicit operator System.Security.AccessControl.RegistryAccessRule(RegistryAccessRule registryAccessRule) {
            // Returns the stored framework rule itself. RegistrySecurity relies on this cast for
            // every rule passed to it.
            if (registryAccessRule != null) return registryAccessRule._RegistryAccessRule;
            return null;
        }
        public static implicit operator RegistryAccessRule(ClrObject rObject) {
            // The unwrapped object must be a framework RegistryAccessRule, or the cast throws
            // InvalidCastException.
            if (rObject != (ClrObject) null) return new RegistryAccessRule((System.Security.AccessControl.RegistryAccessRule)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(RegistryAccessRule registryAccessRule) {
            if (registryAccessRule != null) return VallaRel.Common.ClrUtils.AsClrObject(registryAccessRule._RegistryAccessRule);
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public System.Security.AccessControl.RegistryRights RegistryRights {
            get {
                // Rights are read back from the framework rule and come out as typed
                // RegistryRights.
                return _RegistryAccessRule.RegistryRights;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Security.AccessControl.AccessControlType AccessControlType {
            get {
                return _RegistryAccessRule.AccessControlType;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Security.Principal.IdentityReference IdentityReference {
            get {
                // The framework identity is cast to the wrapper type. A rule built from a string
                // reports the account reference made from that string.
                return (VallaRel.Security.Principal.IdentityReference)_RegistryAccessRule.IdentityReference;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsInherited {
            get {
                // Rules built through these constructors report false. Only rules read from a
                // descriptor, where they came from a parent key, can report true.
                return _RegistryAccessRule.IsInherited;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags {
            get {
                return _RegistryAccessRule.InheritanceFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags {
            get {
                return _RegistryAccessRule.PropagationFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString() {
            return _RegistryAccessRule.ToString();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj) {
            // Compares the wrapped framework rules after unwrapping the argument. Two rules built
            // separately with identical arguments are different framework objects and compare by
            // object equality.
            return _RegistryAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj) {
            return _RegistryAccessRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode() {
            // Kept consistent with Equals by forwarding to the same wrapped object.
            return _RegistryAccessRule.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public AccessRule AsAccessRule() {
            // Exposes the same framework rule through the base AccessRule wrapper, which
            // ModifyAccessRule on RegistrySecurity accepts.
            return VallaRel.Common.ClrUtils.Wrap<AccessRule>(_RegistryAccessRule);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType() {
            // Reports the framework rule's runtime type. GetWrappedType reports the wrapper's
            // type.
            return (Type)_RegistryAccessRule.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType() {
            // object.GetType of this wrapper, cast explicitly.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() {
            // Returns the framework rule reference itself.
            return _RegistryAccessRule;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer() {
            // Passes the framework rule to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_RegistryAccessRule);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() {
            // Gives the same result as the implicit ClrObject conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_RegistryAccessRule);
        }
    }
    /// <summary>
    /// Wraps a framework RegistryAuditRule, which marks access attempts on a registry key for
    /// logging, using the same wrapping pattern as RegistryAccessRule. Both building constructors
    /// take inheritance, propagation and audit flags, so callers must always supply all three. The
    /// rule is added to a descriptor through the audit methods of the RegistrySecurity wrapper.
    /// </summary>
    public class RegistryAuditRule : IClrObject {
        /// <summary>
        /// The wrapped audit rule, set once by a constructor.
        /// </summary>
        private System.Security.AccessControl.RegistryAuditRule _RegistryAuditRule;
        public RegistryAuditRule(System.Security.AccessControl.RegistryAuditRule registryAuditRule) {
            _RegistryAuditRule = registryAuditRule;
        }
        public RegistryAuditRule(VallaRel.Security.Principal.IdentityReference identity,System.Security.AccessControl.RegistryRights registryRights,System.Security.AccessControl.InheritanceFlags inheritanceFlags,System.Security.AccessControl.PropagationFlags propagationFlags,System.Security.AccessControl.AuditFlags flags) {
            // The identity wrapper is cast to the framework type. The flags pass through
            // unchanged.
            _RegistryAuditRule = new System.Security.AccessControl.RegistryAuditRule((System.Security.Principal.IdentityReference)identity,registryRights,inheritanceFlags,propagationFlags,flags);
        }
        public RegistryAuditRule(string identity,System.Security.AccessControl.RegistryRights registryRights,System.Security.AccessControl.InheritanceFlags inheritanceFlags,System.Security.AccessControl.PropagationFlags propagationFlags,System.Security.AccessControl.AuditFlags flags) {
            // The string identity is taken by the framework as an account name.
            _RegistryAuditRule = new System.Security.AccessControl.RegistryAuditRule(identity,registryRights,inheritanceFlags,propagationFlags,flags);
        }
        /// <summary>
        /// Recovers a framework RegistryAuditRule from the base AuditRule wrapper through
        /// ClrUtils.UnWrap.
        /// </summary>
        public RegistryAuditRule(AuditRule auditrule) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.RegistryAuditRule>(auditrule)) { }

        public static implicit operator RegistryAuditRule(System.Security.AccessControl.RegistryAuditRule registryAuditRule) {
            if (registryAuditRule != null) return new RegistryAuditRule(registryAuditRule);
            return null;
        }
        public static implicit operator System.Security.AccessControl.RegistryAuditRule(RegistryAuditRule registryAuditRule) {
            // Returns the stored rule itself, which the audit methods of RegistrySecurity rely on.
            if (registryAuditRule != null) return registryAuditRule._RegistryAuditRule;
            return null;
        }
        public static implicit operator RegistryAuditRule(ClrObject rObject) {
            // The cast throws InvalidCastException if the handle holds anything but a framework
            // RegistryAuditRule.
            if (rObject != (ClrObject) null) return new RegistryAuditRule((System.Security.AccessControl.RegistryAuditRule)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(RegistryAuditRule registryAuditRule) {
            if (registryAuditRule != null) return VallaRel.Common.ClrUtils.AsClrObject(registryAuditRule._RegistryAuditRule);
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public System.Security.AccessControl.RegistryRights RegistryRights {
            get {
                return _RegistryAuditRule.RegistryRights;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Security.AccessControl.AuditFlags AuditFlags {
            get {
                // Says whether successful attempts, failed attempts, or both are logged for the
                // identity.
                return _RegistryAuditRule.AuditFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Security.Principal.IdentityReference IdentityReference {
            get {
                return (VallaRel.Security.Principal.IdentityReference)_RegistryAuditRule.IdentityReference;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsInherited {
            get {
                // False for rules built here; only rules read from a descriptor can report true.
                return _RegistryAuditRule.IsInherited;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags {
            get {
                return _RegistryAuditRule.InheritanceFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags {
            get {
                return _RegistryAuditRule.PropagationFlags;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString() {
            return _RegistryAuditRule.ToString();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj) {
            // Equality of the wrapped framework rules after unwrapping, as in RegistryAccessRule.
            return _RegistryAuditRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj) {
            return _RegistryAuditRule.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode() {
            // Forwarded to the same object that Equals uses.
            return _RegistryAuditRule.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public AuditRule AsAuditRule() {
            // Exposes the same framework rule through the base AuditRule wrapper for
            // ModifyAuditRule.
            return VallaRel.Common.ClrUtils.Wrap<AuditRule>(_RegistryAuditRule);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType() {
            // Reports the runtime type of the framework rule.
            return (Type)_RegistryAuditRule.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType() {
            // Reports this wrapper's own type.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() {
            return _RegistryAuditRule;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_RegistryAuditRule);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_RegistryAuditRule);
        }
    }
    /// <summary>
    /// Wraps a framework RegistrySecurity, an in-memory security descriptor for a registry key that
    /// holds an owner, a group, access rules and audit rules. Rule wrappers passed in are cast back
    /// to framework rules before each call. Identities, rule collections, types and byte arrays
    /// coming out are cast to wrapper types. Every edit changes only this descriptor object, and
    /// none of these methods writes it to a registry key.
    /// </summary>
    public class RegistrySecurity : IClrObject {
        private System.Security.AccessControl.RegistrySecurity _RegistrySecurity;
        public RegistrySecurity(System.Security.AccessControl.RegistrySecurity registrySecurity) {
            _RegistrySecurity = registrySecurity;
        }
        public RegistrySecurity() {
            // Starts with an empty descriptor that holds no owner, group or rules until they are
            // set.
            _RegistrySecurity = new System.Security.AccessControl.RegistrySecurity();
        }
        /// <summary>
        /// Recovers a framework RegistrySecurity from the base NativeObjectSecurity wrapper through
        /// ClrUtils.UnWrap.
        /// </summary>
        public RegistrySecurity(NativeObjectSecurity nativeobjectsecurity) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.RegistrySecurity>(nativeobjectsecurity)) { }

        public static implicit operator RegistrySecurity(System.Security.AccessControl.RegistrySecurity registrySecurity) {
            if (registrySecurity != null) return new RegistrySecurity(registrySecurity);
            return null;
        }
        public static implicit operator System.Security.AccessControl.RegistrySecurity(RegistrySecurity registrySecurity) {
            if (registrySecurity != null) return registrySecurity._RegistrySecurity;
            return null;
        }
        public static implicit operator RegistrySecurity(ClrObject rObject) {
            if (rObject != (ClrObject) null) return new RegistrySecurity((System.Security.AccessControl.RegistrySecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(RegistrySecurity registrySecurity) {
            // Null stays null; otherwise the descriptor goes through ClrUtils.AsClrObject.
            if (registrySecurity != null) return VallaRel.Common.ClrUtils.AsClrObject(registrySecurity._RegistrySecurity);
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public Type AccessRightType {
            get {
                // For registry security, these three types are RegistryRights, RegistryAccessRule
                // and RegistryAuditRule, cast to the wrapper Type.
                return (Type)_RegistrySecurity.AccessRightType;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Type AccessRuleType {
            get {
                return (Type)_RegistrySecurity.AccessRuleType;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Type AuditRuleType {
            get {
                return (Type)_RegistrySecurity.AuditRuleType;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool AreAccessRulesProtected {
            get {
                return _RegistrySecurity.AreAccessRulesProtected;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool AreAuditRulesProtected {
            get {
                return _RegistrySecurity.AreAuditRulesProtected;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool AreAccessRulesCanonical {
            get {
                return _RegistrySecurity.AreAccessRulesCanonical;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool AreAuditRulesCanonical {
            get {
                return _RegistrySecurity.AreAuditRulesCanonical;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public AccessRule AccessRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference,int accessMask,bool isInherited,System.Security.AccessControl.InheritanceFlags inheritanceFlags,System.Security.AccessControl.PropagationFlags propagationFlags,System.Security.AccessControl.AccessControlType type) {
            // Builds a rule from a raw integer access mask without adding it to the descriptor.
            // The result is cast to the AccessRule wrapper.
            return (AccessRule)_RegistrySecurity.AccessRuleFactory((System.Security.Principal.IdentityReference)identityReference,accessMask,isInherited,inheritanceFlags,propagationFlags,type);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public AuditRule AuditRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference,int accessMask,bool isInherited,System.Security.AccessControl.InheritanceFlags inheritanceFlags,System.Security.AccessControl.PropagationFlags propagationFlags,System.Security.AccessControl.AuditFlags flags) {
            // Audit counterpart of AccessRuleFactory. It also builds the rule without adding it.
            return (AuditRule)_RegistrySecurity.AuditRuleFactory((System.Security.Principal.IdentityReference)identityReference,accessMask,isInherited,inheritanceFlags,propagationFlags,flags);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void AddAccessRule(RegistryAccessRule rule) {
            // Adds the rule to the descriptor, and the framework may combine it with existing
            // entries for the same identity and type.
            _RegistrySecurity.AddAccessRule((System.Security.AccessControl.RegistryAccessRule)rule);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void SetAccessRule(RegistryAccessRule rule) {
            // First removes every rule with the same identity and allow or deny type, then adds
            // this one. For example, a new allow of read rights replaces an existing allow of full
            // control for that account, while that account's deny rules stay.
            _RegistrySecurity.SetAccessRule((System.Security.AccessControl.RegistryAccessRule)rule);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void ResetAccessRule(RegistryAccessRule rule) {
            // Removes every access rule for the identity, allow and deny alike, before adding this
            // one.
            _RegistrySecurity.ResetAccessRule((System.Security.AccessControl.RegistryAccessRule)rule);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool RemoveAccessRule(RegistryAccessRule rule) {
            // Removes the given rights from matching rules, which can leave part of a broader rule
            // in place. The result reports whether the framework succeeded.
            return _RegistrySecurity.RemoveAccessRule((System.Security.AccessControl.RegistryAccessRule)rule);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void RemoveAccessRuleAll(RegistryAccessRule rule) {
            // Removes all rules for the identity with the same allow or deny type. The rights in
            // the argument do not narrow this removal.
            _RegistrySecurity.RemoveAccessRuleAll((System.Security.AccessControl.RegistryAccessRule)rule);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void RemoveAccessRuleSpecific(RegistryAccessRule rule) {
            // Removes only a rule that matches identity, rights, flags and type exactly.
            _RegistrySecurity.RemoveAccessRuleSpecific((System.Security.AccessControl.RegistryAccessRule)rule);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void AddAuditRule(RegistryAuditRule rule) {
            // Adds the audit rule, with the same merging as AddAccessRule.
            _RegistrySecurity.AddAuditRule((System.Security.AccessControl.RegistryAuditRule)rule);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void SetAuditRule(RegistryAuditRule rule) {
            // Replaces every audit rule for the same identity with this one.
            _RegistrySecurity.SetAuditRule((System.Security.AccessControl.RegistryAuditRule)rule);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public bool RemoveAuditRule(RegistryAuditRule rule) {
            // Removes the given audit flags and rights from matching rules and reports success.
            return _RegistrySecurity.RemoveAuditRule((System.Security.AccessControl.RegistryAuditRule)rule);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void RemoveAuditRuleAll(RegistryAuditRule rule) {
            // Removes every audit rule for the identity.
            _RegistrySecurity.RemoveAuditRuleAll((System.Security.AccessControl.RegistryAuditRule)rule);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void RemoveAuditRuleSpecific(RegistryAuditRule rule) {
            // Removes only an exact match.
            _RegistrySecurity.RemoveAuditRuleSpecific((System.Security.AccessControl.RegistryAuditRule)rule);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType) {
            // The two flags choose explicit rules, inherited rules, or both. The targetType is
            // cast to System.Type and sets which identity type the rules report, such as a
            // security identifier or an account name.
            return (AuthorizationRuleCollection)_RegistrySecurity.GetAccessRules(includeExplicit,includeInherited,(System.Type)targetType);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType) {
            return (AuthorizationRuleCollection)_RegistrySecurity.GetAuditRules(includeExplicit,includeInherited,(System.Type)targetType);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ByteArray GetSecurityDescriptorBinaryForm() {
            // The framework byte array is cast to the ByteArray wrapper.
            return (ByteArray)_RegistrySecurity.GetSecurityDescriptorBinaryForm();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Security.Principal.IdentityReference GetOwner(Type targetType) {
            // Returns the owner translated to targetType, cast to the wrapper identity type.
            return (VallaRel.Security.Principal.IdentityReference)_RegistrySecurity.GetOwner((System.Type)targetType);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void SetOwner(VallaRel.Security.Principal.IdentityReference identity) {
            // Changes the owner only in this descriptor.
            _RegistrySecurity.SetOwner((System.Security.Principal.IdentityReference)identity);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Security.Principal.IdentityReference GetGroup(Type targetType) {
            return (VallaRel.Security.Principal.IdentityReference)_RegistrySecurity.GetGroup((System.Type)targetType);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void SetGroup(VallaRel.Security.Principal.IdentityReference identity) {
            // Changes the primary group only in this descriptor.
            _RegistrySecurity.SetGroup((System.Security.Principal.IdentityReference)identity);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public void PurgeAccessRules(VallaRel.Security.Principal.IdentityReference identity) {
            // Removes every access rule for the identity, allow and deny alike.
            _RegistrySecurity.PurgeAccessRules((System.Security.Principal.IdentityReference)identity);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void PurgeAuditRules(VallaRel.Security.Principal.IdentityReference identity) {
            // Removes every audit rule for the identity.
            _RegistrySecurity.PurgeAuditRules((System.Security.Principal.IdentityReference)identity);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance) {
            // When isProtected is true, inheritance from the parent is blocked, and
            // preserveInheritance decides whether the current inherited rules are kept as explicit
            // copies or dropped. When isProtected is false, preserveInheritance has no effect.
            _RegistrySecurity.SetAccessRuleProtection(isProtected,preserveInheritance);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance) {
            // Does the same for audit rules.
            _RegistrySecurity.SetAuditRuleProtection(isProtected,preserveInheritance);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public string GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections) {
            // includeSections picks which of owner, group, access list and audit list appear in
            // the returned SDDL text.
            return _RegistrySecurity.GetSecurityDescriptorSddlForm(includeSections);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public void SetSecurityDescriptorSddlForm(string sddlForm) {
            // This overload applies every section of the SDDL string to the descriptor.
            _RegistrySecurity.SetSecurityDescriptorSddlForm(sddlForm);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public void SetSecurityDescriptorSddlForm(string sddlForm, System.Security.AccessControl.AccessControlSections includeSections) {
            // Applies only the chosen sections and leaves the others as they were.
            _RegistrySecurity.SetSecurityDescriptorSddlForm(sddlForm,includeSections);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm) {
            // The ByteArray is cast to byte[] before the framework parses it. This overload
            // applies every section.
            _RegistrySecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections) {
            // Applies only the chosen sections of the binary form.
            _RegistrySecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm,includeSections);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public bool ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out bool modified) {
            // modification picks add, set, reset or one of the remove kinds, which mirror the
            // dedicated methods above. The out parameter passes straight through and reports
            // whether the descriptor changed.
            return _RegistrySecurity.ModifyAccessRule(modification,(System.Security.AccessControl.AccessRule)rule,out modified);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public bool ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out bool modified) {
            // Does the same for audit rules.
            return _RegistrySecurity.ModifyAuditRule(modification,(System.Security.AccessControl.AuditRule)rule,out modified);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public override string ToString() {
            return _RegistrySecurity.ToString();
        }
        [System.Runtime.InteropServices.DispId(39)]
        public override bool Equals(object obj) {
            // Unwraps the argument and uses the framework descriptor's Equals on it.
            return _RegistrySecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(40)]
        public bool Equals(ClrObject obj) {
            return _RegistrySecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(41)]
        public override int GetHashCode() {
            // Forwarded to the wrapped descriptor so that it matches Equals.
            return _RegistrySecurity.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public NativeObjectSecurity AsNativeObjectSecurity() {
            // Exposes the same descriptor through the base NativeObjectSecurity wrapper, which the
            // NativeObjectSecurity constructor above reverses.
            return VallaRel.Common.ClrUtils.Wrap<NativeObjectSecurity>(_RegistrySecurity);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public Type GetType() {
            // Reports the framework descriptor's runtime type, while GetWrappedType reports the
            // wrapper's type.
            return (Type)_RegistrySecurity.GetType();
        }
        [System.Runtime.InteropServices.DispId(44)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(45)]
        public object Unwrap() {
            // Returns the framework descriptor itself, as it would be passed to framework registry
            // key APIs.
            return _RegistrySecurity;
        }
        [System.Runtime.InteropServices.DispId(46)]
        public IntPtr AsPointer() {
            // Passes the framework descriptor to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_RegistrySecurity);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public ClrObject AsClrObject() {
            // Gives the same result as the implicit ClrObject conversion for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_RegistrySecurity);
        }
    }
}
