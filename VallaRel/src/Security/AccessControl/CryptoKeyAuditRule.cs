/*
 * Exposes a .NET crypto key audit rule through ClrObject and dispatch ids by holding one
 * System.Security.AccessControl.CryptoKeyAuditRule and forwarding each member to it. A rule is
 * built from one of the following: an identity reference or name, plus key rights and audit flags;
 * an existing .NET rule; or a general AuditRule wrapper. AsAuditRule returns from this type to
 * that general view. Implicit operators convert between this class, the .NET type and ClrObject,
 * passing the same inner reference to and from the .NET type.
 */
namespace VallaRel.Security.AccessControl
{
    #region Using Directives
    using VallaRel.Common;
    using VallaRel.Security.Principal;
    using System.Runtime.InteropServices;
    using System.Security.AccessControl;
    using _CryptoKeyAuditRule = System.Security.AccessControl.CryptoKeyAuditRule;
    #endregion
    public class CryptoKeyAuditRule : IClrObject
    {
        #region Internal Instance
        /// <summary>
        /// All members read through this field, so a wrapper around null throws
        /// NullReferenceException when any member is used.
        /// </summary>
        private _CryptoKeyAuditRule _CryptoKeyAuditRule;
        #endregion
        #region Constructors
        public CryptoKeyAuditRule(_CryptoKeyAuditRule cryptoKeyAuditRule)
        {
            _CryptoKeyAuditRule = cryptoKeyAuditRule;
        }
        /// <summary>
        /// The flags choose which attempts are audited; for example AuditFlags.Success |
        /// AuditFlags.Failure audits both successful and failed use of the listed rights.
        /// </summary>
        public CryptoKeyAuditRule(IdentityReference identity, CryptoKeyRights cryptoKeyRights, AuditFlags flags)
            : this(new _CryptoKeyAuditRule((System.Security.Principal.IdentityReference)identity, cryptoKeyRights, flags))
        { 
        }
        public CryptoKeyAuditRule(string identity, CryptoKeyRights cryptoKeyRights, AuditFlags flags)
            : this(new _CryptoKeyAuditRule(identity, cryptoKeyRights, flags))
        {
        }
        /// <summary>
        /// Narrows a general AuditRule wrapper by asking ClrUtils.UnWrap for its inner object as
        /// the .NET crypto key audit rule.
        /// </summary>
        public CryptoKeyAuditRule(AuditRule auditrule)
            : this(ClrUtils.UnWrap<_CryptoKeyAuditRule>(auditrule))
        {
        }
        #endregion
        #region Operator Overloads
        public static implicit operator CryptoKeyAuditRule(_CryptoKeyAuditRule cryptoKeyAuditRule)
        {
            return cryptoKeyAuditRule == null ? null : new CryptoKeyAuditRule(cryptoKeyAuditRule);
        }

        public static implicit operator _CryptoKeyAuditRule(CryptoKeyAuditRule cryptoKeyAuditRule)
        {
            return cryptoKeyAuditRule == null ? null : cryptoKeyAuditRule._CryptoKeyAuditRule;
        }
        public static implicit operator CryptoKeyAuditRule(ClrObject rObject)
        {
            // A null ClrObject gives null; an unwrapped object of any other type makes the cast
            // throw InvalidCastException.
            return rObject == null ? null : new CryptoKeyAuditRule((_CryptoKeyAuditRule)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CryptoKeyAuditRule cryptoKeyAuditRule)
        {
            return cryptoKeyAuditRule == null ? null : ClrUtils.AsClrObject(cryptoKeyAuditRule._CryptoKeyAuditRule);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Dispatch ids run from 0 upward, and late-bound callers depend on these numbers. The .NET
        /// rule's data can only be read, so none of these properties has a setter.
        /// </summary>
        [DispId(0)]
        public CryptoKeyRights CryptoKeyRights
        {
            get { return _CryptoKeyAuditRule.CryptoKeyRights; }
        }

        [DispId(1)]
        public AuditFlags AuditFlags
        {
            get { return _CryptoKeyAuditRule.AuditFlags; }
        }

        [DispId(2)]
        public IdentityReference IdentityReference
        {
            get { return (IdentityReference)_CryptoKeyAuditRule.IdentityReference; }
        }

        [DispId(3)]
        public bool IsInherited
        {
            get { return _CryptoKeyAuditRule.IsInherited; }
        }

        [DispId(4)]
        public InheritanceFlags InheritanceFlags
        {
            get { return _CryptoKeyAuditRule.InheritanceFlags; }
        }

        [DispId(5)]
        public PropagationFlags PropagationFlags
        {
            get { return _CryptoKeyAuditRule.PropagationFlags; }
        }
        #endregion
        #region Public Methods
        [DispId(6)]
        public override string ToString()
        {
            return _CryptoKeyAuditRule.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before handing it to the .NET Equals; GetHashCode defers to the
            // same inner rule, keeping equality and hashing in step.
            return _CryptoKeyAuditRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _CryptoKeyAuditRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _CryptoKeyAuditRule.GetHashCode();
        }

        [DispId(10)]
        public AuditRule AsAuditRule()
        {
            return ClrUtils.Wrap<AuditRule>(_CryptoKeyAuditRule);
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Reports the inner .NET rule's runtime type, hiding object.GetType; GetWrappedType
            // gives the wrapper's type instead.
            return (Type)_CryptoKeyAuditRule.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _CryptoKeyAuditRule;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CryptoKeyAuditRule);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CryptoKeyAuditRule);
        }
        #endregion
    }
}
