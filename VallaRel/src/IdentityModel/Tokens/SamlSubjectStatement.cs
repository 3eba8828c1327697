using System;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// Data structure that represents the &lt;SubjectStatement&lt; in a SAML token.  Pending clarification of SAML specification.
    /// </summary>
    public class SamlSubjectStatement : IClrObject
    {
        /// <summary>
        /// The wrapped statement, which may be any concrete subclass; the wrapper keeps no state of
        /// its own.
        /// </summary>
        System.IdentityModel.Tokens.SamlSubjectStatement _SamlSubjectStatement;

        public SamlSubjectStatement(System.IdentityModel.Tokens.SamlSubjectStatement samlSubjectStatement)
        {
            _SamlSubjectStatement = samlSubjectStatement;
        }
        /// <summary>
        /// A null library statement gives a null wrapper.
        /// </summary>
        public static implicit operator SamlSubjectStatement(System.IdentityModel.Tokens.SamlSubjectStatement samlSubjectStatement)
        {

            if (samlSubjectStatement != null)
            {
                return new SamlSubjectStatement(samlSubjectStatement);
            }
            return null;
        }

        /// <summary>
        /// Returns the same instance, so changes are shared with all other references.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.SamlSubjectStatement(SamlSubjectStatement samlSubjectStatement)
        {

            if (samlSubjectStatement != null)
            {
                return samlSubjectStatement._SamlSubjectStatement;
            }
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException unless the ClrObject holds a SamlSubjectStatement or a
        /// subclass.
        /// </summary>
        public static implicit operator SamlSubjectStatement(ClrObject rObject)
        {

            if (rObject != null)
            {
                return new SamlSubjectStatement((System.IdentityModel.Tokens.SamlSubjectStatement)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SamlSubjectStatement samlSubjectStatement)
        {

            if (samlSubjectStatement != null)
            {
                return Common.ClrUtils.AsClrObject(samlSubjectStatement._SamlSubjectStatement);
            }
            return null;
        }


        /// <summary>
        /// Narrows a general statement wrapper; this succeeds only when the statement really is a
        /// subject statement.
        /// </summary>
        public SamlSubjectStatement(SamlStatement samlstatement) :
this(Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.SamlSubjectStatement>(samlstatement))
        {
        }

        //
        // Summary:
        //     Gets the System.IdentityModel.Tokens.SamlSubject. The default is null.
        //
        // Returns:
        //     The System.IdentityModel.Tokens.SamlSubject referred by this SubjectStatement.
        [System.Runtime.InteropServices.DispId(0)]
        public SamlSubject SamlSubject
        {
            get
            {
                // A statement with no subject, which is the default, reads back as null.
                return (SamlSubject)_SamlSubjectStatement.SamlSubject;
            }
            set
            {
                _SamlSubjectStatement.SamlSubject = (System.IdentityModel.Tokens.SamlSubject)value;
            }
        }
        //
        // Summary:
        //     Gets a boolean indicating if this instance is read only.
        //
        // Returns:
        //     A boolean indicating if this instance is read only.
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _SamlSubjectStatement.IsReadOnly;
            }
        }
        //
        // Summary:
        //     Makes this instance immutable. Attempts to 'seal' an object are ignored if it
        //     has already been sealed.
        [System.Runtime.InteropServices.DispId(2)]
        public void MakeReadOnly()
        {
            // Sealing cannot be undone from this wrapper.
            _SamlSubjectStatement.MakeReadOnly();
        }
        //
        // Summary:
        //     Creates an Authorization Policy to represent this Subject Statement
        //
        // Parameters:
        //   issuer:
        //     the issuing Authority of this Statement
        //
        // Exceptions:
        //   T:System.ArgumentNullException:
        //     If 'samlSubject' is null.
        [System.Runtime.InteropServices.DispId(3)]
        public IdentityModel.Policy.IAuthorizationPolicy CreatePolicy(IdentityModel.Claims.ClaimSet issuer, IdentityModel.Selectors.SamlSecurityTokenAuthenticator samlAuthenticator)
        {
            // The policy is made by whichever subclass is wrapped, so its contents depend on the
            // concrete statement type.
            return Common.ClrUtils.Wrap<IdentityModel.Policy.IAuthorizationPolicy>(_SamlSubjectStatement.CreatePolicy((System.IdentityModel.Claims.ClaimSet)issuer, (System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator)samlAuthenticator));
        }
        //
        // Summary:
        //     Read the elements in the subject statement.
        //
        // Parameters:
        //   reader:
        //     On entry the reader is expected to be positioned before the SubjectStatement
        //     element. A read must have succeeded.
        [System.Runtime.InteropServices.DispId(4)]
        public void ReadXml(Xml.XmlDictionaryReader reader, Tokens.SamlSerializer samlSerializer,
            IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer, IdentityModel.Selectors.SecurityTokenResolver outOfBandTokenResolver)
        {
            // The call goes to the wrapped object, so the concrete subclass decides which element
            // is parsed.
            _SamlSubjectStatement.ReadXml((System.Xml.XmlDictionaryReader)reader, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer, (System.IdentityModel.Selectors.SecurityTokenResolver)outOfBandTokenResolver);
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
        //   System.InvalidOperationException:
        //     If this System.IdentityModel.Tokens.SamlSubject is not sealed.
        [System.Runtime.InteropServices.DispId(5)]
        public void WriteXml(Xml.XmlDictionaryWriter writer, SamlSerializer samlSerializer,
            Selectors.SecurityTokenSerializer keyInfoSerializer)
        {
            // The call is dispatched to the wrapped subclass's own WriteXml.
            _SamlSubjectStatement.WriteXml((System.Xml.XmlDictionaryWriter)writer, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _SamlSubjectStatement.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the library objects.
            return _SamlSubjectStatement.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SamlSubjectStatement.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _SamlSubjectStatement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public SamlStatement AsSamlStatement()
        {
            // The same object viewed as a SamlStatement wrapper; no copy is made.
            return Common.ClrUtils.Wrap<SamlStatement>(_SamlSubjectStatement);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        { return _SamlSubjectStatement.GetType(); }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        { return _SamlSubjectStatement; }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_SamlSubjectStatement); }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_SamlSubjectStatement); }


    }
}
