using System;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// An SecurityTokenSerializer serializes/deserializes SecurityTokens, KeyIdentifiers and KeyIdentifierClauses
    /// </summary>
    public class SecurityTokenSerializer : IClrObject
    {
        /// <summary>
        /// The stored wrapped instance
        /// </summary>
        private global::System.IdentityModel.Selectors.SecurityTokenSerializer _SecurityTokenSerializer;

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityTokenSerializer"/> class.
        /// </summary>
        /// <param name="securityTokenSerializer">The security token serializer.</param>
        public SecurityTokenSerializer(global::System.IdentityModel.Selectors.SecurityTokenSerializer securityTokenSerializer)
        {
            // The wrapped instance is stored as given, with no null check, so a wrapper built here
            // around null fails on its first forwarded call; the conversion operators below avoid
            // that by returning null instead of wrapping null.
            _SecurityTokenSerializer = securityTokenSerializer;
        }


        /// <summary>
        /// Performs an implicit conversion from <see cref="global::System.IdentityModel.Selectors.SecurityTokenSerializer"/> to <see cref="SecurityTokenSerializer"/>.
        /// </summary>
        /// <param name="securityTokenSerializer">The security token serializer.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator SecurityTokenSerializer(global::System.IdentityModel.Selectors.SecurityTokenSerializer securityTokenSerializer)
        {
            // A null native serializer maps to a null wrapper rather than a wrapper around null,
            // so null round-trips through both implicit conversions.
            if(securityTokenSerializer != null) {
                return new SecurityTokenSerializer(securityTokenSerializer);
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="SecurityTokenSerializer"/> to <see cref="global::System.IdentityModel.Selectors.SecurityTokenSerializer"/>.
        /// </summary>
        /// <param name="securityTokenSerializer">The security token serializer.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator global::System.IdentityModel.Selectors.SecurityTokenSerializer(SecurityTokenSerializer securityTokenSerializer)
        {
            // Unwrapping hands back the same stored instance, not a new object, so changes made
            // through either side are seen by the other.
            if(securityTokenSerializer != null) {
                return securityTokenSerializer._SecurityTokenSerializer;
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="SecurityTokenSerializer"/>.
        /// </summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator SecurityTokenSerializer(ClrObject rObject)
        {
            if(rObject != null) {
                // The cast is unchecked apart from the runtime cast itself: a ClrObject holding
                // any other type throws InvalidCastException here instead of returning null.
                return new SecurityTokenSerializer((global::System.IdentityModel.Selectors.SecurityTokenSerializer)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="SecurityTokenSerializer"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="securityTokenSerializer">The security token serializer.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator ClrObject(SecurityTokenSerializer securityTokenSerializer)
        {
            if(securityTokenSerializer != null) {
                // The ClrObject is built from the wrapped native instance, not from this wrapper,
                // so converting back goes through the native type.
                return ClrUtils.AsClrObject(securityTokenSerializer._SecurityTokenSerializer);
            }
            return null;
        }
      

        #region Methods

        /// <summary>
        /// CanReadToken
        /// </summary>
        /// <param name="reader">Specifies the XmlReader to read the SecurityToken.</param>
        /// <returns>Boolean</returns>
        [DispId(0)]
        public global::System.Boolean CanReadToken(global::VallaRel.Xml.XmlReader reader)
        {
           // The reader argument is passed straight to the native call, which relies on an
           // implicit conversion from the wrapper reader type to the native one.
           return _SecurityTokenSerializer.CanReadToken(reader);
        }

        /// <summary>
        /// CanWriteToken
        /// </summary>
        /// <param name="token">Specifies the SecurityToken to be serialized.</param>
        /// <returns>Boolean</returns>
        [DispId(1)]
        public global::System.Boolean CanWriteToken(global::VallaRel.IdentityModel.Tokens.SecurityToken token)
        {

			// The wrapper token is converted implicitly to the native token before the call; a
			// null wrapper token reaches the native serializer as null.
			return _SecurityTokenSerializer.CanWriteToken(token);
        }

        /// <summary>
        /// CanReadKeyIdentifier
        /// </summary>
        /// <param name="reader">Specifies the XmlReader to read a SecurityKeyIdentifier.</param>
        /// <returns>Boolean</returns>
        [DispId(2)]
        public global::System.Boolean CanReadKeyIdentifier(global::VallaRel.Xml.XmlReader reader)
        {
           return _SecurityTokenSerializer.CanReadKeyIdentifier(reader);
        }

        /// <summary>
        /// CanWriteKeyIdentifier
        /// </summary>
        /// <param name="keyIdentifier">Specifies a SecurityKeyIdentifier to be serialized.</param>
        /// <returns>Boolean</returns>
        [DispId(3)]
        public global::System.Boolean CanWriteKeyIdentifier(global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier)
        {

			return _SecurityTokenSerializer.CanWriteKeyIdentifier(keyIdentifier);
        }

        /// <summary>
        /// CanReadKeyIdentifierClause
        /// </summary>
        /// <param name="reader">Specifies the XmlReader to read a SecurityKeyIdentifierClause.</param>
        /// <returns>Boolean</returns>
        [DispId(4)]
        public global::System.Boolean CanReadKeyIdentifierClause(global::VallaRel.Xml.XmlReader reader)
        {
           return _SecurityTokenSerializer.CanReadKeyIdentifierClause(reader);
        }

        /// <summary>
        /// CanWriteKeyIdentifierClause
        /// </summary>
        /// <param name="keyIdentifierClause">Specifies a SecurityKeyIdentifierClause to be serialized.</param>
        /// <returns>Boolean</returns>
        [DispId(5)]
        public global::System.Boolean CanWriteKeyIdentifierClause(global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)
        {

			return _SecurityTokenSerializer.CanWriteKeyIdentifierClause(keyIdentifierClause);
        }

        /// <summary>
        /// ReadToken
        /// </summary>
        /// <param name="reader">Specifies the XmlReader stream from which to deserialize the token.</param>
        /// <param name="tokenResolver">Specifies the tokenResolver to be used when deserializing the SecurityToken.</param>
        /// <returns>SecurityToken</returns>
        [DispId(6)]
        public global::VallaRel.IdentityModel.Tokens.SecurityToken ReadToken(global::VallaRel.Xml.XmlReader reader, global::VallaRel.IdentityModel.Selectors.SecurityTokenResolver tokenResolver)
        {
           // The resolver wrapper is converted to its native instance for the call, and the native
           // token that comes back is wrapped again by implicit conversion on return.
           return _SecurityTokenSerializer.ReadToken(reader, tokenResolver);
        }

        /// <summary>
        /// WriteToken
        /// </summary>
        /// <param name="writer">Specifies the XmlWriter stream on which to write the token.</param>
        /// <param name="token">Specifies the SecurityToken token to be serialized.</param>
        [DispId(7)]
        public void WriteToken(global::VallaRel.Xml.XmlWriter writer, global::VallaRel.IdentityModel.Tokens.SecurityToken token)
        {
            // Writer and token are both converted implicitly to native types; any exception from
            // the native serializer propagates to the caller unchanged.
            _SecurityTokenSerializer.WriteToken(writer, token);
        }

        /// <summary>
        /// ReadKeyIdentifier
        /// </summary>
        /// <param name="reader">Specifies the XmlReader from which to deserialize the SecurityKeyIdentifier.</param>
        /// <returns>SecurityKeyIdentifier</returns>
        [DispId(8)]
        public global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier ReadKeyIdentifier(global::VallaRel.Xml.XmlReader reader)
        {
           return _SecurityTokenSerializer.ReadKeyIdentifier(reader);
        }

        /// <summary>
        /// WriteKeyIdentifier
        /// </summary>
        /// <param name="writer">Specifies the XmlWriter stream on which to write the SecurityKeyIdentifier.</param>
        /// <param name="keyIdentifier">Specifies the SecurityKeyIdentifier clause to be serialized.</param>
        [DispId(9)]
        public void WriteKeyIdentifier(global::VallaRel.Xml.XmlWriter writer, global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier)
        {
            _SecurityTokenSerializer.WriteKeyIdentifier(writer, keyIdentifier);
        }

        /// <summary>
        /// ReadKeyIdentifierClause
        /// </summary>
        /// <param name="reader">Specifies the XmlReader from which to deserialize the SecurityKeyIdentifierClause.</param>
        /// <returns>SecurityKeyIdentifierClause</returns>
        [DispId(10)]
        public global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause ReadKeyIdentifierClause(global::VallaRel.Xml.XmlReader reader)
        {
           return _SecurityTokenSerializer.ReadKeyIdentifierClause(reader);
        }

        /// <summary>
        /// WriteKeyIdentifierClause
        /// </summary>
        /// <param name="writer">Specifies the XmlWriter on which to write the SecurityKeyIdentifierClause.</param>
        /// <param name="keyIdentifierClause">Specifies the SecurityKeyIdentifierClause clause to be serialized.</param>
        [DispId(11)]
        public void WriteKeyIdentifierClause(global::VallaRel.Xml.XmlWriter writer, global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)
        {
            _SecurityTokenSerializer.WriteKeyIdentifierClause(writer, keyIdentifierClause);
        }
    
        #endregion

        #region Object overrides
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [DispId(12)]
        public override String ToString()
        {
           return _SecurityTokenSerializer.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(13)]
        public override global::System.Boolean Equals(Object obj)
        {
            // The argument is unwrapped first so that comparing with another wrapper compares the
            // two native instances, not the wrapper objects.
            return _SecurityTokenSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(14)]
        public global::System.Boolean Equals(ClrObject obj)
        {
            // This overload gives COM callers that hold a ClrObject the same comparison as
            // Equals(Object).
            return _SecurityTokenSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [DispId(15)]
        public override Int32 GetHashCode()
        {
            // The hash is taken from the native instance, matching Equals, so two wrappers around
            // one instance hash the same.
            return _SecurityTokenSerializer.GetHashCode();
        }
        #endregion


        #region IClrObject
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(16)]
        public Type GetType()
        {
            // This hides object.GetType and reports the native type, so callers see the wrapped
            // class rather than the wrapper class.
            return _SecurityTokenSerializer.GetType();
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType and so gives the wrapper's own type, the
            // counterpart of GetType above.
            return base.GetType();
        }

        /// <summary>
        /// GetWrappedItem
        /// </summary>
        /// <returns>_SecurityTokenSerializer</returns>
        [DispId(18)]
        public object Unwrap()
        {
            return _SecurityTokenSerializer;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [DispId(19)]
        public IntPtr AsPointer()
        {
            // The pointer is derived from the native instance, not from this wrapper.
            return ClrUtils.AsPointer(_SecurityTokenSerializer);
        }
        
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenSerializer);
        }
        #endregion
    }
}
