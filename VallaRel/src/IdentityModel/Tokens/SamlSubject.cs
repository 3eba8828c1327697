using System;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// Data structure that represents the &lt;Subject&gt; in a SAML token.  Pending clarification of SAML specification.
    /// </summary>
    public class SamlSubject : IClrObject
    {
        /// <summary>
        /// The wrapped subject, set once by a constructor; the wrapper keeps no state of its own.
        /// </summary>
        System.IdentityModel.Tokens.SamlSubject _SamlSubject;

        public SamlSubject(System.IdentityModel.Tokens.SamlSubject samlSubject)
        {
            _SamlSubject = samlSubject;
        }
        /// <summary>
        /// A null library subject gives a null wrapper, so an unset subject on a statement reads
        /// back as null.
        /// </summary>
        public static implicit operator SamlSubject(System.IdentityModel.Tokens.SamlSubject samlSubject)
        {

            if (samlSubject != null)
            {
                return new SamlSubject(samlSubject);
            }
            return null;
        }

        /// <summary>
        /// Returns the same wrapped instance, so changes are shared with every other reference to
        /// it.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.SamlSubject(SamlSubject samlSubject)
        {

            if (samlSubject != null)
            {
                return samlSubject._SamlSubject;
            }
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject does not hold a SamlSubject.
        /// </summary>
        public static implicit operator SamlSubject(ClrObject rObject)
        {

            if (rObject != null)
            {
                // Makes a new wrapper each time; wrapper identity says nothing about the identity
                // of the wrapped subject.
                return new SamlSubject((System.IdentityModel.Tokens.SamlSubject)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SamlSubject samlSubject)
        {

            if (samlSubject != null)
            {
                return Common.ClrUtils.AsClrObject(samlSubject._SamlSubject);
            }
            return null;
        }

        public SamlSubject()
        {
            _SamlSubject = new System.IdentityModel.Tokens.SamlSubject();
        }


        //
        // Summary:
        //     Initializes a new instance of the System.IdentityModel.Tokens.SamlSubject
        //     class using the supplied parameters.
        //
        // Parameters:
        //   nameFormat:
        //     A System.string that specifies the System.IdentityModel.Tokens.SamlSubject.NameFormat
        //     value. Maybe null.
        //
        //   nameQualifier:
        //     A System.string that specifies the System.IdentityModel.Tokens.SamlSubject.NameQualifier
        //     value. Maybe null.
        //
        //   name:
        //     A System.string that specifies the System.IdentityModel.Tokens.SamlSubject.Name
        //     value. Should not be null.
        public SamlSubject(string nameFormat, string nameQualifier, string name)
        {
            // The arguments are passed straight through; any checks on name are left to the
            // library constructor.
            _SamlSubject = new System.IdentityModel.Tokens.SamlSubject(nameFormat, nameQualifier, name);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.IdentityModel.Tokens.SamlSubject
        //     class using the supplied parameters.
        //
        // Parameters:
        //   name:
        //     The System.IdentityModel.Tokens.SamlSubject.Name value. Should not be null.
        //
        //   nameFormat:
        //     A System.string that specifies the System.IdentityModel.Tokens.SamlSubject.NameFormat
        //     value. Maybe null.
        //
        //   nameQualifier:
        //     A System.string that specifies the SamlNameIdentifier.NameQualifier value.
        //     Maybe null.
        //
        //   confirmations:
        //     A System.Collections.Generic.IEnumerable<T> holding the nested schema elements.
        //
        //   confirmationData:
        //     Additional data used in confirmation.
        //
        //   securityKeyIdentifier:
        //     The System.IdentityModel.Tokens.SecurityKeyIdentifier to use during methods
        //     like System.IdentityModel.Tokens.SamlSubject.WriteKeyIdentifier(System.Xml.XmlDictionaryWriter,System.IdentityModel.Tokens.SamlSerializer,System.IdentityModel.Selectors.SecurityTokenSerializer)
        //     and System.IdentityModel.Tokens.SamlSubject.GetKeyIdentifierClause(System.IdentityModel.Tokens.SamlSerializer,System.IdentityModel.Selectors.SecurityTokenSerializer)
        //     when the SecurityToken is not explicitly available. Maybe null.
        public SamlSubject(string nameFormat, string nameQualifier, string name, Collections.Generic.GenericIEnumerable confirmations, string confirmationData, SecurityKeyIdentifier securityKeyIdentifier)
        {
            // Confirmations must unwrap to an IEnumerable of string; any other element type fails
            // this cast.
            _SamlSubject = new System.IdentityModel.Tokens.SamlSubject(nameFormat, nameQualifier, name, (System.Collections.Generic.IEnumerable<string>)Common.ClrUtils.UnwrapObject(confirmations), confirmationData, (System.IdentityModel.Tokens.SecurityKeyIdentifier)securityKeyIdentifier);
        }

        //
        // Summary:
        //     Gets or sets the System.IdentityModel.Tokens.SamlSubject.Name.
        //
        // Returns:
        //     The stored System.IdentityModel.Tokens.SamlSubject.Name.
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     If the System.IdentityModel.Tokens.SamlSubject.Name is null or empty.
        //
        //   T:System.InvalidOperationException:
        //     If this System.IdentityModel.Tokens.SamlSubject is read only.
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _SamlSubject.Name;
            }

            set
            {
                // Goes straight to the library setter, so the exceptions listed above reach the
                // COM caller unchanged.
                _SamlSubject.Name = value;
            }
        }
        //
        // Summary:
        //     Gets or sets the value of the System.IdentityModel.Tokens.SamlSubject.NameFormat.
        //
        // Returns:
        //     On success, the value of the System.IdentityModel.Tokens.SamlSubject.NameFormat.
        [System.Runtime.InteropServices.DispId(1)]
        public string NameFormat
        {
            get
            {
                return _SamlSubject.NameFormat;
            }
            set
            {
                _SamlSubject.NameFormat = value;
            }

        }
        //
        // Summary:
        //     Gets or sets the value of the System.IdentityModel.Tokens.SamlSubject.NameQualifier.
        //
        // Returns:
        //     On success, the value of the System.IdentityModel.Tokens.SamlSubject.NameQualifier.
        //
        // Exceptions:
        //   T:System.InvalidOperationException:
        //     If this System.IdentityModel.Tokens.SamlSubject is read only.
        [System.Runtime.InteropServices.DispId(2)]
        public string NameQualifier
        {
            get
            {
                return _SamlSubject.NameQualifier;
            }
            set
            {
                _SamlSubject.NameQualifier = value;
            }

        }

        [System.Runtime.InteropServices.DispId(3)]
        public Collections.Generic.GenericIList ConfirmationMethods
        {
            get
            {
                // Each read makes a new list wrapper over the library's list; edits through it
                // change this subject.
                return Common.ClrUtils.Wrap<Collections.Generic.GenericIList>(_SamlSubject.ConfirmationMethods);
            }
        }
        //
        // Summary:
        //     Gets or sets the value of the optional ds:KeyInfo element in the SubjectConfirmationData.
        //
        // Returns:
        //     On success, the value of the optional ds:KeyInfo element in the SubjectConfirmationData.
        [System.Runtime.InteropServices.DispId(4)]
        public string SubjectConfirmationData
        {
            get
            {
                return _SamlSubject.SubjectConfirmationData;
            }
            set
            {
                _SamlSubject.SubjectConfirmationData = value;
            }
        }
        //
        // Summary:
        //     Gets/sets the System.IdentityModel.Tokens.SecurityKeyIdentifier for this instance.
        //
        // Returns:
        //     The System.IdentityModel.Tokens.SecurityKeyIdentifier for this instance. Maybe
        //     null.
        //
        // Exceptions:
        //   T:System.ArgumentException:
        //     If System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifier.SecurityKeyIdentifier
        //     is null.
        //
        //   T:System.InvalidOperationException:
        //     If this method is called before the System.IdentityModel.Tokens.SamlSubject
        //     has been sealed. <see cref="M:System.IdentityModel.Tokens.SamlSubject.MakeReadOnly"/>.
        [System.Runtime.InteropServices.DispId(5)]
        public SecurityKeyIdentifier KeyIdentifier
        {
            get
            {
                // A null key identifier reads back as null through the implicit conversion.
                return (SecurityKeyIdentifier)_SamlSubject.KeyIdentifier;
            }
            set
            {
                // A null value converts to a null library identifier, so it clears the identifier.
                _SamlSubject.KeyIdentifier = (System.IdentityModel.Tokens.SecurityKeyIdentifier)value;
            }
        }
        //
        // Summary:
        //     Gets/sets the System.IdentityModel.Tokens.SecurityKey for this instance.
        //
        // Returns:
        //     The System.IdentityModel.Tokens.SecurityKey for this instance. Maybe null.
        //
        // Exceptions:
        //   T:System.InvalidOperationException:
        //     If this method is called before the System.IdentityModel.Tokens.SamlSubject
        //     has been sealed. System.IdentityModel.Tokens.SamlSubject.MakeReadOnly().
        [System.Runtime.InteropServices.DispId(6)]
        public SecurityKey Crypto
        {
            get
            {
                // Like KeyIdentifier, a null Crypto reads back as null rather than as a wrapper
                // around null.
                return (SecurityKey)_SamlSubject.Crypto;
            }
            set
            {
                _SamlSubject.Crypto = (System.IdentityModel.Tokens.SecurityKey)value;
            }
        }
        //
        // Summary:
        //     Gets a boolean value indicating if this instance can be modified. If System.IdentityModel.Tokens.SamlSubject.IsReadOnly
        //     is false, then any attempt to modify will cause an System.InvalidOperationException.
        //     Attempts to 'seal' an object are ignored if it has already been set to read
        //     only.
        //
        // Returns:
        //     If System.IdentityModel.Tokens.SamlSubject.IsReadOnly is false, any attempt
        //     to modify will cause an System.InvalidOperationException.
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsReadOnly
        {
            get
            {
                return _SamlSubject.IsReadOnly;
            }
        }

        //
        // Summary:
        //     Makes this instance immutable. Attempts to 'seal' an object are ignored if it
        //     has already been sealed.
        [System.Runtime.InteropServices.DispId(8)]
        public void MakeReadOnly()
        {
            // Sealing is one way; there is no member here to make the subject writable again.
            _SamlSubject.MakeReadOnly();
        }
        //
        // Summary:
        //     Creates a System.IdentityModel.Claims.Claim from the System.IdentityModel.Tokens.SamlSubject.NameFormat.
        //     Creates a System.IdentityModel.Claims.Claim from the System.IdentityModel.Tokens.SamlSubject.NameQualifier
        //     from the System.IdentityModel.Tokens.SamlSubject.NameQualifier and System.IdentityModel.Tokens.SamlSubject.NameFormat.
        //     Creates a System.IdentityModel.Claims.Claim from the System.IdentityModel.Tokens.SamlSubject.ConfirmationMethods,
        //     one claim is created for each confirmation method. Claim type http://schemas.xmlsoap.org/ws/2005/05/identity/claims/authentication
        //     Creates a System.IdentityModel.Claims.Claim from the System.IdentityModel.Tokens.SamlSubject.SubjectConfirmationData
        //     using the constant System.IdentityModel.Claims.ClaimTypes.Sids

        // Returns:
        //     A System.IdentityModel.Claims.ReadOnyClaimCollection containing the System.IdentityModel.Claims.Claim's
        //     created. Maybe empty, will not be null.
        [System.Runtime.InteropServices.DispId(9)]
        public Collections.ObjectModel.GenericReadOnlyCollection ExtractClaims()
        {
            // The claims collection is wrapped as it is; an empty result is still a collection,
            // never null.
            return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(_SamlSubject.ExtractClaims());
        }
        //
        // Summary:
        //     Creates an System.IdentityModel.Claims.ClaimSet representing a 'key claim' from
        //     the supplied System.IdentityModel.Tokens.SamlSubject. If there is no System.IdentityModel.Tokens.SamlSubject.KeyIdentifier
        //     or System.IdentityModel.Tokens.SamlSubject.Crypto then an empty claim set is
        //     returned.
        //
        // Parameters:
        //   samlAuthenticator:
        //     A System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator that is used
        //     to authenticate the Issuer of the Subject.Crypto, if present.
        //
        // Returns:
        //     A System.IdentityModel.Claims.ClaimSet of type System.IdentityModel.Claims.Claim
        //     representing a 'key claim'.
        [System.Runtime.InteropServices.DispId(10)]
        public IdentityModel.Claims.ClaimSet ExtractSubjectKeyClaimSet(IdentityModel.Selectors.SamlSecurityTokenAuthenticator samlAuthenticator)
        {
            // The claim set is converted implicitly, so a null result from the library stays null.
            return (IdentityModel.Claims.ClaimSet)_SamlSubject.ExtractSubjectKeyClaimSet((System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator)samlAuthenticator);
        }
        //
        // Summary:
        //     Parses a &lt;samlp:Subject&gt; element that conforms to section 2.5.1 of the
        //     saml-core-2.0-os[pg. 19 - 22].
        //
        // Parameters:
        //   reader:
        //     A System.Xml.XmlDictionaryReader positioned at a &lt;samlp:Subject&gt;.
        //
        //   samlSerializer:
        //     A System.IdentityModel.Tokens.SamlSerializer.
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer used to parse elements
        //     found, for example in section 2.5.1.3 of the saml-core-2.0-os[pg. 22].
        //
        //   outOfBandTokenResolver:
        //     A System.IdentityModel.Selectors.SecurityTokenResolver used to resolve certain
        //     types of System.IdentityModel.Selectors.SecurityKeyIdentifierClause
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     If reader is null.
        //
        //   T:System.InvalidOperationException:
        //     If samlSerializer is null.
        //
        //   T:System.InvalidOperationException:
        //     If keyInfoSerializer is null.
        //
        //   T:System.IdentityModel.Tokens.SamlSecurityTokenValidationException:
        //     If reader points to a Saml&lt;NameIdentifier&gt; and its Format != http://docs.oasis-open.org/wss/oasis-wss-saml-token-profile-1.1#SAMLAssertionID.
        //     This token profile requires that the reference use the Attribute Format with
        //     value http://docs.oasis-open.org/wss/oasis-wss-saml-token-profile-1.1#SAMLAssertionID
        //     and unique ID references, since SAMLv2 ID's are not valid NCNames.
        //
        //   T:System.IdentityModel.Tokens.SamlSecurityTokenException:
        //     If an error occurred while parsing the element.
        [System.Runtime.InteropServices.DispId(11)]
        public void ReadXml(Xml.XmlDictionaryReader reader, Tokens.SamlSerializer samlSerializer,
            Selectors.SecurityTokenSerializer keyInfoSerializer, IdentityModel.Selectors.SecurityTokenResolver outOfBandTokenResolver)
        {
            // The reader is moved forward by the library; on failure its position is wherever
            // parsing stopped.
            _SamlSubject.ReadXml((System.Xml.XmlDictionaryReader)reader, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer, (System.IdentityModel.Selectors.SecurityTokenResolver)outOfBandTokenResolver);
        }
        //
        // Summary:
        //     Writes out the System.IdentityModel.Tokens.SamlSubject element.
        //
        // Parameters:
        //   writer:
        //     A System.Xml.XmlDictionaryWriter to use when writing the child elements of
        //     the System.IdentityModel.Tokens.SamlToken.
        //
        //   samlSerializer:
        //     A System.IdentityModel.Tokens.SamlSerializer
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer to use when writing
        //     certain elements like &lt;Assertion KeyInfo&gt;, for example in section 2.5.1.3
        //     of the saml-core-2.0-os[pg. 22].
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     If samlSerializer is null.
        //
        //   T:System.ArgumentNullException:
        //     If writer is null.
        //
        //   T:System.ArgumentNullException:
        //     If keyInfoSerializer is null.
        //
        //   T:System.InvalidOperationException:
        //     If the System.IdentityModel.Tokens.SamlSubject.NameFormat is not null nor empty
        //     and it's value cannot be written as an XML attribute.
        //
        //   T:System.InvalidOperationException:
        //     If the System.IdentityModel.Tokens.SamlSubject.NameQualifier is not null nor
        //     empty and it's value cannot be written as an XML attribute.
        //
        //   T:System.IdentityModel.Tokens.SamlSecurityTokenException:
        //     If the type of System.IdentityModel.Tokens.SamlSubject.KeyIdentifier is not
        //     supported.
        //
        //   T:System.InvalidOperationException:
        //     If this System.IdentityModel.Tokens.SamlSubject is not sealed.
        [System.Runtime.InteropServices.DispId(12)]
        public void WriteXml(Xml.XmlDictionaryWriter writer, SamlSerializer samlSerializer, 
            Selectors.SecurityTokenSerializer keyInfoSerializer)
        {
            // Write only after MakeReadOnly; an unsealed subject is rejected as the exceptions
            // above describe.
            _SamlSubject.WriteXml((System.Xml.XmlDictionaryWriter)writer, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _SamlSubject.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so wrappers of the same library subject compare equal.
            return _SamlSubject.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _SamlSubject.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            // Follows the wrapped subject's hash code, so Equals and GetHashCode stay consistent.
            return _SamlSubject.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        { return _SamlSubject.GetType(); }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        { return _SamlSubject; }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_SamlSubject); }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_SamlSubject); }


    }
}
