/*
 * Wraps one System.IdentityModel.Tokens.SamlStatement and forwards its members to it, following
 * the same pattern as the other token wrappers: implicit conversions to and from the platform type
 * and ClrObject, equality and hashing taken from the inner object, and ClrUtils helpers for
 * pointer and ClrObject views. Only the wrapping constructor exists, so a wrapper starts from an
 * existing platform statement. Reading and writing XML go through the platform statement with the
 * serializers passed in, and MakeReadOnly changes state on that shared inner statement.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.Common;
using VallaRel.IdentityModel.Claims;
using VallaRel.IdentityModel.Policy;
using VallaRel.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlStatement : IClrObject
    {
        /// <summary>
        /// The only state; the conversion to the platform type returns it as is, so read-only
        /// status set through one reference shows through every other.
        /// </summary>
        private System.IdentityModel.Tokens.SamlStatement _SamlStatement;

        public SamlStatement(System.IdentityModel.Tokens.SamlStatement samlStatement)
        {
            _SamlStatement = samlStatement;
        }

        public static implicit operator SamlStatement(System.IdentityModel.Tokens.SamlStatement samlStatement)
        {
            if (samlStatement == null) return null;
            return new SamlStatement(samlStatement);
        }

        public static implicit operator System.IdentityModel.Tokens.SamlStatement(SamlStatement samlStatement)
        {
            if (samlStatement == null) return null;
            return samlStatement._SamlStatement;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value is not a platform SamlStatement or subclass throws
        /// InvalidCastException at this cast.
        /// </summary>
        public static implicit operator SamlStatement(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new SamlStatement((System.IdentityModel.Tokens.SamlStatement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SamlStatement samlStatement)
        {
            if (samlStatement == null) return null;
            return ClrUtils.AsClrObject(samlStatement._SamlStatement);
        }

        [DispId(0)]
        public bool IsReadOnly
        { 
            get { return _SamlStatement.IsReadOnly; }
        }

        /// <summary>
        /// The platform result is an interface, and C# allows no user-defined conversion to an
        /// interface type, so it is wrapped through ClrUtils.Wrap instead.
        /// </summary>
        [DispId(1)]
        public VallaRel.IdentityModel.Policy.IAuthorizationPolicy CreatePolicy(VallaRel.IdentityModel.Claims.ClaimSet issuer, VallaRel.IdentityModel.Selectors.SamlSecurityTokenAuthenticator samlAuthenticator)
        {
            return ClrUtils.Wrap<VallaRel.IdentityModel.Policy.IAuthorizationPolicy>(_SamlStatement.CreatePolicy(issuer, samlAuthenticator));
        }

        [DispId(2)]
        public void MakeReadOnly()
        {
            _SamlStatement.MakeReadOnly();
        }

        [DispId(3)]
        public void ReadXml(VallaRel.Xml.XmlDictionaryReader reader, SamlSerializer samlSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenResolver outOfBandTokenResolver)
        {
            _SamlStatement.ReadXml(reader, samlSerializer, keyInfoSerializer, outOfBandTokenResolver);
        }

        [DispId(4)]
        public void WriteXml(VallaRel.Xml.XmlDictionaryWriter writer, SamlSerializer samlSerializer, VallaRel.IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer)
        {
            _SamlStatement.WriteXml(writer, samlSerializer, keyInfoSerializer);
        }

        [DispId(5)]
        public override string ToString()
        {
            return _SamlStatement.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _SamlStatement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _SamlStatement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _SamlStatement.GetHashCode();
        }

        /// <summary>
        /// GetType reports the inner statement's type, GetWrappedType the wrapper's own.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return _SamlStatement.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _SamlStatement;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlStatement);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlStatement);
        }
    }
}
