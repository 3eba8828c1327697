/*
 * Wraps a WCF SecurityContextKeyIdentifierClause, which identifies a security context by ContextId
 * and optional Generation, in a VallaRel IClrObject. The constructors either adopt an existing
 * clause or build one from a context id; from an id and generation; or from both plus a derivation
 * nonce and length, with the ByteArray nonce passed on to the WCF constructor. ContextId,
 * Generation, CanCreateKey, ClauseType and DerivationLength only read the wrapped clause, and Id
 * is the one value that can be written. Matches, CreateKey and GetDerivationNonce forward to the
 * clause and cast their results to VallaRel types. Implicit conversions link the wrapper, the WCF
 * type and ClrObject, and each maps null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.IdentityModel.Tokens;
using System.ServiceModel.Security;
using VallaRel.Reflection;
namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// As with the other wrappers here, converting from the WCF type makes a new wrapper each time,
    /// while converting back and Unwrap return the held clause itself. The constructor that takes a
    /// SecurityKeyIdentifierClause and AsSecurityKeyIdentifierClause are opposite views of one
    /// object. The constructor calls UnWrap on its argument with the WCF context clause type and
    /// chains to the wrapping constructor. AsSecurityKeyIdentifierClause passes the held clause to
    /// Wrap under the base-class wrapper. Both Matches overloads return whatever the WCF clause
    /// decides; the VallaRel arguments reach it only through conversions to the WCF types.
    /// </summary>
    public class SecurityContextKeyIdentifierClause : IClrObject
    {
        /// <summary>
        /// Holds the one WCF clause that every member reads. Only Id can be changed through the
        /// wrapper, and that write goes straight into this object. When one of the id-taking
        /// constructors builds the clause, the values passed in become its ContextId, Generation
        /// and DerivationLength, and the wrapper has no setter to change them later. The wrapping
        /// constructor stores null as given, while the implicit conversion from the WCF type
        /// returns null instead of a wrapper.
        /// </summary>
        private System.ServiceModel.Security.SecurityContextKeyIdentifierClause _SecurityContextKeyIdentifierClause;

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause"/>.
        /// </summary>
        public SecurityContextKeyIdentifierClause(System.ServiceModel.Security.SecurityContextKeyIdentifierClause securityContextKeyIdentifierClause) { _SecurityContextKeyIdentifierClause = securityContextKeyIdentifierClause; }

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause"/>.
        /// </summary>
        public SecurityContextKeyIdentifierClause(UniqueId contextId) { _SecurityContextKeyIdentifierClause = new System.ServiceModel.Security.SecurityContextKeyIdentifierClause(contextId); }

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause"/>.
        /// </summary>
        public SecurityContextKeyIdentifierClause(UniqueId contextId, UniqueId generation) { _SecurityContextKeyIdentifierClause = new System.ServiceModel.Security.SecurityContextKeyIdentifierClause(contextId, generation); }

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause"/>.
        /// </summary>
        public SecurityContextKeyIdentifierClause(UniqueId contextId, UniqueId generation, ByteArray derivationNonce, int derivationLength) { _SecurityContextKeyIdentifierClause = new System.ServiceModel.Security.SecurityContextKeyIdentifierClause(contextId, generation, derivationNonce, derivationLength); }

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause"/>.
        /// </summary>
        public SecurityContextKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(securitykeyidentifierclause.UnWrap<System.ServiceModel.Security.SecurityContextKeyIdentifierClause>()) { }
        

        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause"/>.
        /// </summary>
        public static implicit operator SecurityContextKeyIdentifierClause(System.ServiceModel.Security.SecurityContextKeyIdentifierClause securityContextKeyIdentifierClause) { if (!ReferenceEquals(securityContextKeyIdentifierClause, null)) return new SecurityContextKeyIdentifierClause(securityContextKeyIdentifierClause);  else return null; }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause"/>.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.SecurityContextKeyIdentifierClause(SecurityContextKeyIdentifierClause securityContextKeyIdentifierClause) { if (!ReferenceEquals(securityContextKeyIdentifierClause, null)) return securityContextKeyIdentifierClause._SecurityContextKeyIdentifierClause;  else return null; }

        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        public static implicit operator SecurityContextKeyIdentifierClause(ClrObject rObject) { if (rObject != null) return new SecurityContextKeyIdentifierClause((System.ServiceModel.Security.SecurityContextKeyIdentifierClause)ClrUtils.UnwrapObject(rObject));  else return null; }

        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        public static implicit operator ClrObject(SecurityContextKeyIdentifierClause securityContextKeyIdentifierClause) { if (!ReferenceEquals(securityContextKeyIdentifierClause, null)) return ClrUtils.AsClrObject(securityContextKeyIdentifierClause._SecurityContextKeyIdentifierClause);  else return null; }
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.ContextId"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public UniqueId ContextId { get { return _SecurityContextKeyIdentifierClause.ContextId; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.Generation"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public UniqueId Generation { get { return _SecurityContextKeyIdentifierClause.Generation; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.CanCreateKey"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool CanCreateKey { get { return _SecurityContextKeyIdentifierClause.CanCreateKey; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.ClauseType"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string ClauseType { get { return _SecurityContextKeyIdentifierClause.ClauseType; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.Id"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string Id { get { return _SecurityContextKeyIdentifierClause.Id; } set { _SecurityContextKeyIdentifierClause.Id = value; } }
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.DerivationLength"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int DerivationLength { get { return _SecurityContextKeyIdentifierClause.DerivationLength; }}
        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.Matches"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause) { return _SecurityContextKeyIdentifierClause.Matches(keyIdentifierClause); }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.Matches"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Matches(UniqueId contextId, UniqueId generation) { return _SecurityContextKeyIdentifierClause.Matches(contextId, generation); }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.ToString"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() { return _SecurityContextKeyIdentifierClause.ToString(); }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.CreateKey"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public SecurityKey CreateKey() { return (SecurityKey)_SecurityContextKeyIdentifierClause.CreateKey(); }


        /// <summary>
        /// See <see cref="System.ServiceModel.Security.SecurityContextKeyIdentifierClause.GetDerivationNonce"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ByteArray GetDerivationNonce() { return (ByteArray)_SecurityContextKeyIdentifierClause.GetDerivationNonce(); }


        /// <summary>
        /// See <see cref="Object.Equals"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) { return _SecurityContextKeyIdentifierClause.Equals(obj.UnwrapObject()); }


        /// <summary>
        /// See <see cref="Object.Equals"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) { return _SecurityContextKeyIdentifierClause.Equals(obj.UnwrapObject()); }


        /// <summary>
        /// See <see cref="Object.GetHashCode"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() { return _SecurityContextKeyIdentifierClause.GetHashCode(); }



        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause() { return _SecurityContextKeyIdentifierClause.Wrap<SecurityKeyIdentifierClause>(); }



        /// <summary>
        /// Gets the <see cref="System.Type"/> of the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType() { return _SecurityContextKeyIdentifierClause.GetType(); }



        /// <summary>
        /// Gets the <see cref="System.Type"/> of runtime type proxy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        /// <returns>Wrapped instance</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap() { return _SecurityContextKeyIdentifierClause; }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SecurityContextKeyIdentifierClause); }
        /// <summary>
        /// See <see cref="VallaRel.Common.ClrUtils"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SecurityContextKeyIdentifierClause); }

    }



}
