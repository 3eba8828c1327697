/*
 * Wraps the framework's SamlSecurityKeyIdentifierClause, a key identifier clause built from a SAML
 * assertion, for use through the VallaRel object model and IClrObject. The one stored framework
 * object answers every property and method. Arguments and results pass through C# casts and
 * conversions between VallaRel wrappers and framework types. Id is the only property with a
 * setter, and the setter writes straight through to the framework object.
 * AsSecurityKeyIdentifierClause re-wraps the same object as its base-type wrapper, and the
 * constructor that takes a base-type wrapper goes the other way.
 */
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Security;
using System.Security.Cryptography;
using VallaRel.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using System.Xml.Schema;
using VallaRel.Diagnostics;
using VallaRel.Threading;
using VallaRel.Xml.XPath;
using System.Xml.XPath;
using System.Linq.Expressions;
using VallaRel.Linq.Expressions;
using System.IO.Compression;
using VallaRel.IO.Compression;
using VallaRel.CodeDom;
using System.CodeDom;
using VallaRel.IdentityModel.Selectors;
namespace VallaRel.IdentityModel.Tokens
{
    public class SamlSecurityKeyIdentifierClause : IClrObject
    {
        /// <summary>
        /// This reference is the wrapper's whole state: every member reaches the clause through it,
        /// and only the constructors assign it.
        /// </summary>
        private global::System.IdentityModel.Tokens.SamlSecurityKeyIdentifierClause _SamlSecurityKeyIdentifierClause { get; set; }
        public SamlSecurityKeyIdentifierClause(global::System.IdentityModel.Tokens.SamlSecurityKeyIdentifierClause samlSecurityKeyIdentifierClause)
        {
            _SamlSecurityKeyIdentifierClause = samlSecurityKeyIdentifierClause;
        }
        /// <summary>
        /// The VallaRel assertion is cast to the framework SamlAssertion before the framework
        /// constructor runs, so the argument must be convertible to that type.
        /// </summary>
        public SamlSecurityKeyIdentifierClause(SamlAssertion assertion)
        {
            _SamlSecurityKeyIdentifierClause = new global::System.IdentityModel.Tokens.SamlSecurityKeyIdentifierClause(((global::System.IdentityModel.Tokens.SamlAssertion)(assertion)));
            return;
        }
        /// <summary>
        /// Runs ClrUtils.UnWrap for the concrete framework clause type on the base-type wrapper and
        /// passes the result to the storing constructor.
        /// </summary>
        public SamlSecurityKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) :
                this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.SamlSecurityKeyIdentifierClause>(securitykeyidentifierclause))
        {
        }
        public static implicit operator SamlSecurityKeyIdentifierClause(global::System.IdentityModel.Tokens.SamlSecurityKeyIdentifierClause samlSecurityKeyIdentifierClause)
        {
            if (samlSecurityKeyIdentifierClause != null)
            {
                return new SamlSecurityKeyIdentifierClause(samlSecurityKeyIdentifierClause);
            }
            return null;
        }
        public static implicit operator global::System.IdentityModel.Tokens.SamlSecurityKeyIdentifierClause(SamlSecurityKeyIdentifierClause samlSecurityKeyIdentifierClause)
        {
            if (samlSecurityKeyIdentifierClause != null)
            {
                return samlSecurityKeyIdentifierClause._SamlSecurityKeyIdentifierClause;
            }
            return null;
        }
        public static implicit operator SamlSecurityKeyIdentifierClause(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            return new SamlSecurityKeyIdentifierClause(((global::System.IdentityModel.Tokens.SamlSecurityKeyIdentifierClause)(ClrUtils.UnwrapObject(rObject))));
        }
        public static implicit operator ClrObject(SamlSecurityKeyIdentifierClause samlSecurityKeyIdentifierClause)
        {
            if (samlSecurityKeyIdentifierClause != null)
            {
                return ClrUtils.AsClrObject(samlSecurityKeyIdentifierClause._SamlSecurityKeyIdentifierClause);
            }
            return null;
        }
        [DispId(0)]
        public SamlAssertion Assertion
        {
            get
            {
                // The framework assertion is returned through the conversion into the VallaRel
                // SamlAssertion return type.
                return _SamlSecurityKeyIdentifierClause.Assertion;
            }
        }
        [DispId(1)]
        public bool CanCreateKey
        {
            get
            {
                return _SamlSecurityKeyIdentifierClause.CanCreateKey;
            }
        }
        [DispId(2)]
        public string ClauseType
        {
            get
            {
                return _SamlSecurityKeyIdentifierClause.ClauseType;
            }
        }
        [DispId(3)]
        public string Id
        {
            get
            {
                return _SamlSecurityKeyIdentifierClause.Id;
            }
            // Writes straight to the framework clause, and the wrapper keeps no copy, so the next
            // read of Id returns whatever the framework object then holds.
            set
            {
                _SamlSecurityKeyIdentifierClause.Id = value;
                return;
            }
        }
        [DispId(4)]
        public int DerivationLength
        {
            get
            {
                return _SamlSecurityKeyIdentifierClause.DerivationLength;
            }
        }
        [DispId(5)]
        public SecurityKey CreateKey()
        {
            // Check CanCreateKey first, because the framework decides whether a key can be built.
            // The key it returns is converted to the VallaRel SecurityKey type on the way out.
            return _SamlSecurityKeyIdentifierClause.CreateKey();
        }
        [DispId(6)]
        public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // The argument is converted to the framework clause type before matching, so the
            // framework object makes the whole comparison.
            return _SamlSecurityKeyIdentifierClause.Matches(((global::System.IdentityModel.Tokens.SecurityKeyIdentifierClause)(keyIdentifierClause)));
        }
        [DispId(7)]
        public ByteArray GetDerivationNonce()
        {
            // The framework byte array is converted to the VallaRel ByteArray type through the
            // return conversion.
            return _SamlSecurityKeyIdentifierClause.GetDerivationNonce();
        }
        [DispId(8)]
        public override string ToString()
        {
            return _SamlSecurityKeyIdentifierClause.ToString();
        }
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // UnwrapObject is applied to the argument first, so the framework's Equals compares
            // against that result instead of against the wrapper.
            return _SamlSecurityKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SamlSecurityKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public override int GetHashCode()
        {
            return _SamlSecurityKeyIdentifierClause.GetHashCode();
        }
        [DispId(12)]
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause()
        {
            // Re-wraps the same framework object with ClrUtils.Wrap under the base-type wrapper,
            // for use where a SecurityKeyIdentifierClause is expected.
            return ClrUtils.Wrap<SecurityKeyIdentifierClause>(_SamlSecurityKeyIdentifierClause);
        }
        [DispId(13)]
        public new Type GetType()
        {
            return _SamlSecurityKeyIdentifierClause.GetType();
        }
        [DispId(14)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's class, whereas GetType above reports the framework object's
            // runtime type.
            return base.GetType();
        }
        [DispId(15)]
        public object Unwrap()
        {
            return _SamlSecurityKeyIdentifierClause;
        }
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlSecurityKeyIdentifierClause);
        }
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlSecurityKeyIdentifierClause);
        }
    }
}
