/*
 * Wraps a System.Security.AccessControl.ObjectSecurity<T> held as a ClrObject and lets COM clients
 * use it without naming T. The shared constructor takes the object, rejects anything that is not
 * an ObjectSecurity<> instance, and stores both the instance and its rights type. Every later
 * member forwards to that instance by name through GetPropertyValue or InvokeMethod, most with an
 * explicit type array that selects one overload. The rule methods take GenericAccessRule or
 * GenericAuditRule wrappers and build the closed AccessRule<T> or AuditRule<T> parameter type from
 * the rule's own T on each call.
 */
using System;
using System.Security.Permissions;
using System.Security;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Security.AccessControl;
using VallaRel.Security.Principal;

namespace VallaRel.Security.AccessControl
{
    /// <summary>
    /// Exposes a typed ObjectSecurity&lt;T&gt; to COM clients, forwarding each member by name to
    /// the wrapped instance.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class GenericObjectSecurity : IClrObject
    {
        /// <summary>
        /// The wrapped ObjectSecurity&lt;T&gt;. It is assigned only in the shared constructor and
        /// read by every forwarding member, so all calls act on the same object.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// The rights type argument of the wrapped object. For an ObjectSecurity&lt;X&gt; this
        /// holds typeof(X). It is fixed at construction and returned unchanged by T.
        /// </summary>
        Type _t;

        /// <summary>
        /// The checks run in a fixed order: null, then non-generic, then wrong generic definition.
        /// Each one throws before a field is assigned, so a rejected argument never yields a partly
        /// built wrapper.
        /// </summary>
        internal GenericObjectSecurity(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            // genericObject is typed as object, so this is object.GetType and gives the real CLR
            // type, not the hiding GetType that this class declares.
            var t = genericObject.GetType();
            // IsGenericType looks at the object's own type. A non-generic class that derives from
            // ObjectSecurity<X> is therefore rejected here even though it inherits the generic
            // base.
            if (!t.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }

            // Only ObjectSecurity<> instances are accepted, so T below is the rights type every
            // rule call closes over.
            if (!ClrUtils.ValidateGenericType(t, typeof(ObjectSecurity<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Security.AccessControl.ObjectSecurity<>'");
            }

            // The instance is kept in ClrObject form because every member below reaches it through
            // GetPropertyValue or InvokeMethod by member name.
            _instance = genericObject.AsClrObject();
            // ObjectSecurity<> declares one type parameter, so index 0 is its T.
            _t = (Type)t.GetGenericArguments()[0];
        }

        /// <summary>
        /// The paramName passed here is the one that appears in any exception the shared
        /// constructor raises for this argument.
        /// </summary>
        public GenericObjectSecurity(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Accepts the non-generic NativeObjectSecurity base, but the instance must still be an
        /// ObjectSecurity&lt;T&gt;.
        /// </summary>
        public GenericObjectSecurity(NativeObjectSecurity nativeobjectsecurity) : this(ClrUtils.UnwrapObject(nativeobjectsecurity), "nativeobjectsecurity") 
        {
        }

        /// <summary>
        /// A null ClrObject converts to null instead of throwing.
        /// </summary>
        public static implicit operator GenericObjectSecurity(ClrObject rObject)
        {
            // The name "CorObject" is what appears in the exception text when the unwrapped value
            // is not an ObjectSecurity<T>.
            if (rObject != null) return new GenericObjectSecurity(ClrUtils.UnwrapObject(rObject), "CorObject");
            else return null;
        }

        public static implicit operator ClrObject(GenericObjectSecurity genericObj)
        {
            // Hands out the stored _instance field itself, so the caller and this wrapper hold the
            // same ClrObject reference.
            if (genericObj != null) return genericObj._instance;
            else return null;
        }

        /// <summary>
        /// The rule methods below expect rules whose T equals this value.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        [DispId(1)]
        public Type AccessRightType
        {
            get
            {
                // Like every property getter here, this reads from the wrapped object on each
                // access and caches nothing.
                return _instance.GetPropertyValue<Type>("AccessRightType");
            }
        }

        [DispId(2)]
        public Type AccessRuleType
        {
            get
            {
                return _instance.GetPropertyValue<Type>("AccessRuleType");
            }
        }

        [DispId(3)]
        public Type AuditRuleType
        {
            get
            {
                return _instance.GetPropertyValue<Type>("AuditRuleType");
            }
        }

        /// <summary>
        /// These flags are read live, so a change made through SetAccessRuleProtection or
        /// SetAuditRuleProtection shows up on the next read.
        /// </summary>
        [DispId(4)]
        public bool AreAccessRulesProtected
        {
            get
            {
                return _instance.GetPropertyValue<bool>("AreAccessRulesProtected");
            }
        }

        [DispId(5)]
        public bool AreAuditRulesProtected
        {
            get
            {
                return _instance.GetPropertyValue<bool>("AreAuditRulesProtected");
            }
        }

        [DispId(6)]
        public bool AreAccessRulesCanonical
        {
            get
            {
                return _instance.GetPropertyValue<bool>("AreAccessRulesCanonical");
            }
        }

        [DispId(7)]
        public bool AreAuditRulesCanonical
        {
            get
            {
                return _instance.GetPropertyValue<bool>("AreAuditRulesCanonical");
            }
        }

        /// <summary>
        /// The explicit type array pins the overload by signature, so a null argument cannot make
        /// the name-based lookup ambiguous.
        /// </summary>
        [DispId(8)]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType type)
        {
            // The type names are fully qualified because System.Security.Principal is not
            // imported, so the unqualified IdentityReference in this file is not the System type
            // that the wrapped method declares. The argument array must list values in the same
            // order as the type array.
            return _instance.InvokeMethod<AccessRule>("AccessRuleFactory", ClrUtils.CreateTypeArray(typeof(System.Security.Principal.IdentityReference), typeof(int), typeof(bool), typeof(InheritanceFlags), typeof(PropagationFlags), typeof(AccessControlType)), new object[] { identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type });
        }

        [DispId(9)]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags)
        {
            // This is the same six-parameter lookup as AccessRuleFactory, except that it ends in
            // AuditFlags instead of AccessControlType.
            return _instance.InvokeMethod<AuditRule>("AuditRuleFactory", ClrUtils.CreateTypeArray(typeof(System.Security.Principal.IdentityReference), typeof(int), typeof(bool), typeof(InheritanceFlags), typeof(PropagationFlags), typeof(AuditFlags)), new object[] { identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags }); 
        }

        /// <summary>
        /// rule.T dereferences rule, so a null rule throws a NullReferenceException before the
        /// wrapped object is touched. The same holds for every GenericAccessRule method through
        /// RemoveAccessRuleSpecific.
        /// </summary>
        [DispId(10)]
        public void AddAccessRule(GenericAccessRule rule)
        {
            // The parameter type is built from the rule's own T; if it differs from this object's
            // T no ObjectSecurity<T> overload matches and the call fails.
            _instance.InvokeMethod("AddAccessRule", ClrUtils.CreateTypeArray(typeof(AccessRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        /// <summary>
        /// The closed AccessRule&lt;T&gt; type is rebuilt from rule.T on every call. No parameter
        /// type is cached, so each call is checked against its own rule.
        /// </summary>
        [DispId(11)]
        public void SetAccessRule(GenericAccessRule rule)
        {
            _instance.InvokeMethod("SetAccessRule", ClrUtils.CreateTypeArray(typeof(AccessRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(12)]
        public void ResetAccessRule(GenericAccessRule rule)
        {
            _instance.InvokeMethod("ResetAccessRule", ClrUtils.CreateTypeArray(typeof(AccessRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(13)]
        public bool RemoveAccessRule(GenericAccessRule rule)
        {
            // The bool result of the wrapped RemoveAccessRule is passed through unchanged.
            return _instance.InvokeMethod<bool>("RemoveAccessRule", ClrUtils.CreateTypeArray(typeof(AccessRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(14)]
        public void RemoveAccessRuleAll(GenericAccessRule rule)
        {
            _instance.InvokeMethod("RemoveAccessRuleAll", ClrUtils.CreateTypeArray(typeof(AccessRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(15)]
        public void RemoveAccessRuleSpecific(GenericAccessRule rule)
        {
            _instance.InvokeMethod("RemoveAccessRuleSpecific", ClrUtils.CreateTypeArray(typeof(AccessRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        /// <summary>
        /// A null GenericAuditRule fails in the same way at rule.T, for this method and the four
        /// audit-rule methods after it.
        /// </summary>
        [DispId(16)]
        public void AddAuditRule(GenericAuditRule rule)
        {
            // Same rule as the access-rule calls: the audit rule's T must equal this object's T
            // for the overload to be found.
            _instance.InvokeMethod("AddAuditRule", ClrUtils.CreateTypeArray(typeof(AuditRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(17)]
        public void SetAuditRule(GenericAuditRule rule)
        {
            _instance.InvokeMethod("SetAuditRule", ClrUtils.CreateTypeArray(typeof(AuditRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(18)]
        public bool RemoveAuditRule(GenericAuditRule rule)
        {
            return _instance.InvokeMethod<bool>("RemoveAuditRule", ClrUtils.CreateTypeArray(typeof(AuditRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(19)]
        public void RemoveAuditRuleAll(GenericAuditRule rule)
        {
            _instance.InvokeMethod("RemoveAuditRuleAll", ClrUtils.CreateTypeArray(typeof(AuditRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(20)]
        public void RemoveAuditRuleSpecific(GenericAuditRule rule)
        {
            _instance.InvokeMethod("RemoveAuditRuleSpecific", ClrUtils.CreateTypeArray(typeof(AuditRule<>).MakeGenericType((System.Type)rule.T)), rule);
        }

        [DispId(21)]
        public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType) 
        {
            // targetType picks the identity form of the returned rules, such as SecurityIdentifier
            // or NTAccount.
            return _instance.InvokeMethod<AuthorizationRuleCollection>("GetAccessRules", ClrUtils.CreateTypeArray(typeof(bool), typeof(bool), typeof(System.Type)), new object[] { includeExplicit, includeInherited, targetType });
        }

        [DispId(22)]
        public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType) 
        {
            // The three-type array pins the (bool, bool, Type) overload. The two include flags are
            // passed through unchanged.
            return _instance.InvokeMethod<AuthorizationRuleCollection>("GetAuditRules", ClrUtils.CreateTypeArray(typeof(bool), typeof(bool), typeof(System.Type)), new object[] { includeExplicit, includeInherited, targetType });
        }

        [DispId(23)]
        public ByteArray GetSecurityDescriptorBinaryForm()
        {
            // No type array is given because the wrapped method takes no arguments. The result is
            // cast to this library's ByteArray type.
            return _instance.InvokeMethod<ByteArray>("GetSecurityDescriptorBinaryForm");
        }

        [DispId(24)]
        public IdentityReference GetOwner(Type targetType) 
        {
            // targetType is forwarded as the single Type argument and decides the identity form of
            // the returned owner.
            return _instance.InvokeMethod<IdentityReference>("GetOwner", ClrUtils.CreateTypeArray(typeof(System.Type)), targetType);
        }

        [DispId(25)]
        public void SetOwner(IdentityReference identity) 
        {
            // The parameter uses this file's IdentityReference type, but the lookup names the
            // System.Security.Principal type. This keeps the lookup on the wrapped method's
            // declared signature.
            _instance.InvokeMethod("SetOwner", ClrUtils.CreateTypeArray(typeof(System.Security.Principal.IdentityReference)), identity);
        }

        [DispId(26)]
        public IdentityReference GetGroup(Type targetType) 
        {
            // This mirrors GetOwner for the primary group.
            return _instance.InvokeMethod<IdentityReference>("GetGroup", ClrUtils.CreateTypeArray(typeof(System.Type)), targetType);
        }

        [DispId(27)]
        public void SetGroup(IdentityReference identity) 
        {
            _instance.InvokeMethod("SetGroup", ClrUtils.CreateTypeArray(typeof(System.Security.Principal.IdentityReference)), identity);
        }

        [DispId(28)]
        public void PurgeAccessRules(IdentityReference identity)
        {
            // This is pinned to the single-identity overload. PurgeAuditRules below does the same
            // for audit rules.
            _instance.InvokeMethod("PurgeAccessRules", ClrUtils.CreateTypeArray(typeof(System.Security.Principal.IdentityReference)), identity);
        }

        [DispId(29)]
        public void PurgeAuditRules(IdentityReference identity)
        {
            _instance.InvokeMethod("PurgeAuditRules", ClrUtils.CreateTypeArray(typeof(System.Security.Principal.IdentityReference)), identity);
        }

        [DispId(30)]
        public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
        {
            // The two flags are passed as separate params values, not packed into an object array,
            // and their order matches the (bool, bool) type array.
            _instance.InvokeMethod("SetAccessRuleProtection", ClrUtils.CreateTypeArray(typeof(bool), typeof(bool)), isProtected, preserveInheritance);
        }

        [DispId(31)]
        public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _instance.InvokeMethod("SetAuditRuleProtection", ClrUtils.CreateTypeArray(typeof(bool), typeof(bool)), isProtected, preserveInheritance);
        }

        [DispId(32)]
        public string GetSecurityDescriptorSddlForm(AccessControlSections includeSections)
        {
            // includeSections selects which parts of the descriptor go into the returned SDDL
            // string.
            return _instance.InvokeMethod<string>("GetSecurityDescriptorSddlForm", ClrUtils.CreateTypeArray(typeof(AccessControlSections)), includeSections);
        }

        [DispId(33)]
        public void SetSecurityDescriptorSddlForm(string sddlForm)
        {
            // The one-element type array separates this overload from the two-argument
            // SetSecurityDescriptorSddlForm below, which has the same name.
            _instance.InvokeMethod("SetSecurityDescriptorSddlForm", ClrUtils.CreateTypeArray(typeof(string)), sddlForm);
        }

        [DispId(34)]
        public void SetSecurityDescriptorSddlForm(string sddlForm, AccessControlSections includeSections)
        {
            _instance.InvokeMethod("SetSecurityDescriptorSddlForm", ClrUtils.CreateTypeArray(typeof(string), typeof(AccessControlSections)), sddlForm, includeSections);
        }

        [DispId(35)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
        {
            // The parameter type is taken from the argument's run-time type, so a null binaryForm
            // throws here before the call is made.
            _instance.InvokeMethod("SetSecurityDescriptorBinaryForm", ClrUtils.CreateTypeArray((System.Type)binaryForm.GetType()), binaryForm);
        }

        [DispId(36)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, AccessControlSections includeSections)
        {
            // The first entry of the type array comes from binaryForm's run-time type. If a
            // ByteArray subclass is passed, the lookup therefore uses that subclass.
            _instance.InvokeMethod("SetSecurityDescriptorBinaryForm", ClrUtils.CreateTypeArray((System.Type)binaryForm.GetType(), typeof(AccessControlSections)), binaryForm, includeSections);
        }

        [DispId(37)]
        public bool ModifyAccessRule(AccessControlModification modification, AccessRule rule, out bool modified) 
        {
            // The out value is only a placeholder; the result written back through the by-ref slot
            // of args is read after the call.
            modified = ClrUtils.GetDefault<bool>();
            // Slot 2 holds a boxed copy of modified, so the reflective call can write the out
            // result into the array.
            var args = new object[] { modification, rule, modified };
            // typeof(bool).MakeByRefType() is needed to match the out parameter; a plain bool type
            // would find no overload.
            var result = _instance.InvokeMethod<bool>("ModifyAccessRule", ClrUtils.CreateTypeArray(typeof(AccessControlModification), typeof(System.Security.AccessControl.AccessRule), typeof(bool).MakeByRefType()), args);
            // This must read the array after the call. The local modified still holds the
            // placeholder false, because boxing copied the value into args.
            modified = (bool)args[2];
            return result;
        }

        [DispId(38)]
        public bool ModifyAuditRule(AccessControlModification modification, AuditRule rule, out bool modified)
        {
            // This follows the same out-parameter pattern as ModifyAccessRule: a placeholder, a
            // by-ref bool in the type array, and a read of args[2] afterwards.
            modified = ClrUtils.GetDefault<bool>();
            var args = new object[] { modification, rule, modified };
            var result = _instance.InvokeMethod<bool>("ModifyAuditRule", ClrUtils.CreateTypeArray(typeof(AccessControlModification), typeof(System.Security.AccessControl.AuditRule), typeof(bool).MakeByRefType()), args);
            modified = (bool)args[2];
            return result;
        }

        [DispId(39)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(40)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped object's Equals(object), with obj passed through
            // unchanged.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(42)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, so it agrees with the Equals methods above,
            // which also delegate.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType so COM sees the wrapped object's type; GetWrappedType returns this
        /// wrapper's type.
        /// </summary>
        [DispId(43)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [DispId(44)]
        public NativeObjectSecurity AsNativeObjectSecurity()
        {
            // ObjectSecurity<T> derives from NativeObjectSecurity, so any instance the constructor
            // accepted fits this base type.
            return _instance.Wrap<NativeObjectSecurity>();
        }

        [DispId(45)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above and returns the CLR type of this
            // wrapper class itself.
            return (Type)base.GetType();
        }

        [DispId(46)]
        public object Unwrap()
        {
            // This returns the raw ObjectSecurity<T> held by _instance, for callers that need the
            // object without the wrapper.
            return _instance.Unwrap();
        }

        [DispId(47)]
        public IntPtr AsPointer()
        {
            // The pointer comes straight from _instance. This wrapper adds nothing to it.
            return _instance.AsPointer();
        }

        [DispId(48)]
        public ClrObject AsClrObject()
        {
            // This forwards to _instance, so the result refers to the wrapped object, not to this
            // wrapper.
            return _instance.AsClrObject();
        }
    }
}
