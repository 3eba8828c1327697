/*
 * Exposes a .NET crypto key access rule through ClrObject and dispatch ids by holding one
 * System.Security.AccessControl.CryptoKeyAccessRule and forwarding each member to it. A rule is
 * built from one of the following: an identity reference or an identity name, plus rights and an
 * allow or deny type; an existing .NET rule; or a general AccessRule wrapper. AsAccessRule goes
 * back from this type to that general view. Implicit operators move between this class, the .NET
 * type and ClrObject, handing over the inner reference instead of building a new rule.
 */
namespace VallaRel.Security.AccessControl
{
    #region Using Directives
    using VallaRel.Common;
    using VallaRel.Security.Principal;
    using System.Runtime.InteropServices;
    using System.Security.AccessControl;
    using _CryptoKeyAccessRule = System.Security.AccessControl.CryptoKeyAccessRule;
    #endregion
    public class CryptoKeyAccessRule : IClrObject
    {
        #region Internal Instance
        /// <summary>
        /// Every member dereferences this field, so a wrapper built around null throws
        /// NullReferenceException on first use.
        /// </summary>
        private _CryptoKeyAccessRule _CryptoKeyAccessRule;
        #endregion
        #region Constructors
        public CryptoKeyAccessRule(_CryptoKeyAccessRule cryptoKeyAccessRule)
        {
            _CryptoKeyAccessRule = cryptoKeyAccessRule;
        }

        /// <summary>
        /// The identity wrapper is cast to the .NET IdentityReference before the .NET constructor
        /// runs, so argument checks happen there.
        /// </summary>
        public CryptoKeyAccessRule(IdentityReference identity, CryptoKeyRights cryptoKeyRights, AccessControlType type)
            : this(new _CryptoKeyAccessRule((System.Security.Principal.IdentityReference)identity, cryptoKeyRights, type))
        {
        }
        public CryptoKeyAccessRule(string identity, CryptoKeyRights cryptoKeyRights, AccessControlType type)
            : this(new _CryptoKeyAccessRule(identity, cryptoKeyRights, type))
        {
        }
        /// <summary>
        /// Narrows a general AccessRule wrapper by having ClrUtils.UnWrap return its inner object
        /// as the .NET crypto key rule.
        /// </summary>
        public CryptoKeyAccessRule(AccessRule accessrule)
            : this(ClrUtils.UnWrap<_CryptoKeyAccessRule>(accessrule))
        {
        }
        #endregion
        #region Operator Overloads
        public static implicit operator CryptoKeyAccessRule(_CryptoKeyAccessRule cryptoKeyAccessRule)
        {
            return cryptoKeyAccessRule == null ? null : new CryptoKeyAccessRule(cryptoKeyAccessRule);
        }

        public static implicit operator _CryptoKeyAccessRule(CryptoKeyAccessRule cryptoKeyAccessRule)
        {
            return cryptoKeyAccessRule == null ? null : cryptoKeyAccessRule._CryptoKeyAccessRule;
        }
        public static implicit operator CryptoKeyAccessRule(ClrObject rObject)
        {
            // Null maps to null; a non-null ClrObject whose unwrapped object is another type fails
            // the cast with InvalidCastException.
            return rObject == null ? null : new CryptoKeyAccessRule((_CryptoKeyAccessRule)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CryptoKeyAccessRule cryptoKeyAccessRule)
        {
            return cryptoKeyAccessRule == null ? null : ClrUtils.AsClrObject(cryptoKeyAccessRule._CryptoKeyAccessRule);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Members carry dispatch ids from 0 upward, and late-bound callers reach them by these
        /// numbers. The .NET rule exposes its data for reading only, so none of these properties
        /// has a setter, and a different rule means constructing a new one.
        /// </summary>
        [DispId(0)]
        public CryptoKeyRights CryptoKeyRights
        {
            get { return _CryptoKeyAccessRule.CryptoKeyRights; }
        }

        [DispId(1)]
        public AccessControlType AccessControlType
        {
            get { return _CryptoKeyAccessRule.AccessControlType; }
        }

        [DispId(2)]
        public IdentityReference IdentityReference
        {
            get { return (IdentityReference)_CryptoKeyAccessRule.IdentityReference; }
        }

        [DispId(3)]
        public bool IsInherited
        {
            get { return _CryptoKeyAccessRule.IsInherited; }
        }

        [DispId(4)]
        public InheritanceFlags InheritanceFlags
        {
            get { return _CryptoKeyAccessRule.InheritanceFlags; }
        }

        [DispId(5)]
        public PropagationFlags PropagationFlags
        {
            get { return _CryptoKeyAccessRule.PropagationFlags; }
        }
        #endregion
        #region Public Methods
        [DispId(6)]
        public override string ToString()
        {
            return _CryptoKeyAccessRule.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the .NET Equals compares it;
            // GetHashCode also defers to the inner rule, so equal rules hash alike.
            return _CryptoKeyAccessRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _CryptoKeyAccessRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _CryptoKeyAccessRule.GetHashCode();
        }

        [DispId(10)]
        public AccessRule AsAccessRule()
        {
            return ClrUtils.Wrap<AccessRule>(_CryptoKeyAccessRule);
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Hides object.GetType to report the inner .NET rule's runtime type, while
            // GetWrappedType gives this wrapper's type.
            return (Type)_CryptoKeyAccessRule.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _CryptoKeyAccessRule;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CryptoKeyAccessRule);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CryptoKeyAccessRule);
        }
        #endregion
    }
}
