/*
 * Wraps a framework SamlAttributeStatement so that each member here forwards to one held instance,
 * with DispId attributes giving every member a fixed dispatch number. Implicit conversions move
 * between the wrapper, the framework type and ClrObject, and each turns null into null. Arguments
 * are converted to framework types on the way in, and results are wrapped through Common.ClrUtils
 * on the way out. Setters, MakeReadOnly and ReadXml all change the one inner object, so any
 * wrapper or framework reference to that object sees the change.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlAttributeStatement : IClrObject
    {
        /// <summary>
        /// The single wrapped instance. Equality, hashing, ToString and type queries all answer for
        /// this object, not for the wrapper.
        /// </summary>
        System.IdentityModel.Tokens.SamlAttributeStatement _SamlAttributeStatement;

        public SamlAttributeStatement(System.IdentityModel.Tokens.SamlAttributeStatement samlAttributeStatement)
        {
            _SamlAttributeStatement = samlAttributeStatement;
        }
        /// <summary>
        /// Builds a new wrapper on each conversion, so two conversions of one framework object give
        /// distinct wrappers. Equals still treats them as equal because it compares the inner
        /// objects.
        /// </summary>
        public static implicit operator SamlAttributeStatement(System.IdentityModel.Tokens.SamlAttributeStatement samlAttributeStatement)
        {

            if (samlAttributeStatement != null)
            {
                return new SamlAttributeStatement(samlAttributeStatement);
            }
            return null;
        }

        /// <summary>
        /// Hands back the held reference itself, so changes made through it show up in this
        /// wrapper.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.SamlAttributeStatement(SamlAttributeStatement samlAttributeStatement)
        {

            if (samlAttributeStatement != null)
            {
                return samlAttributeStatement._SamlAttributeStatement;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and then casts. The cast throws InvalidCastException if the
        /// unwrapped object is not a framework SamlAttributeStatement.
        /// </summary>
        public static implicit operator SamlAttributeStatement(ClrObject rObject)
        {

            if (rObject != null)
            {
                return new SamlAttributeStatement((System.IdentityModel.Tokens.SamlAttributeStatement)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SamlAttributeStatement samlAttributeStatement)
        {

            if (samlAttributeStatement != null)
            {
                return Common.ClrUtils.AsClrObject(samlAttributeStatement._SamlAttributeStatement);
            }
            return null;
        }

        /// <summary>
        /// Creates a fresh, empty framework statement that only this wrapper refers to at first.
        /// </summary>
        public SamlAttributeStatement()
        {
            _SamlAttributeStatement = new System.IdentityModel.Tokens.SamlAttributeStatement();
        }

        public SamlAttributeStatement(SamlSubject samlSubject, Collections.Generic.GenericIEnumerable attributes)
        {
            // The subject goes through SamlSubject's implicit conversion, so a null subject is
            // passed on as null. The attributes object must unwrap to an
            // IEnumerable<SamlAttribute> or the cast throws.
            _SamlAttributeStatement = new System.IdentityModel.Tokens.SamlAttributeStatement((System.IdentityModel.Tokens.SamlSubject)samlSubject, (IEnumerable<System.IdentityModel.Tokens.SamlAttribute>)Common.ClrUtils.UnwrapObject(attributes));
        }

        /// <summary>
        /// Unwraps the subject-statement wrapper as an attribute statement and chains to the
        /// framework-type constructor. The new wrapper therefore shares the object that
        /// samlsubjectstatement wraps. AsSamlSubjectStatement goes the other way.
        /// </summary>
        public SamlAttributeStatement(SamlSubjectStatement samlsubjectstatement) :
this(Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.SamlAttributeStatement>(samlsubjectstatement))
        {
        }


        /// <summary>
        /// This is expected to contain claims that describe the entity
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Collections.Generic.GenericIList Attributes
        {
            get
            {
                // Each read makes a new wrapper around the framework Attributes list.
                return Common.ClrUtils.Wrap<Collections.Generic.GenericIList>(_SamlAttributeStatement.Attributes);
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _SamlAttributeStatement.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public SamlSubject SamlSubject
        {
            get
            {
                // A null subject on the inner statement comes back as null, not as an empty
                // wrapper.
                return (SamlSubject)_SamlAttributeStatement.SamlSubject;
            }
            set
            {
                // Unwraps value before assigning, so setting null passes null to the framework
                // setter.
                _SamlAttributeStatement.SamlSubject = (System.IdentityModel.Tokens.SamlSubject)value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void MakeReadOnly()
        {
            _SamlAttributeStatement.MakeReadOnly();
        }

        /// <summary>
        /// Read the elements in the attribute statement.
        /// </summary>
        /// <param name="reader">On entry the reader is expected to be positioned before the AttributeStatement element. A read must have succeeded.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public void ReadXml(Xml.XmlDictionaryReader reader, Tokens.SamlSerializer samlSerializer,
            IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer, IdentityModel.Selectors.SecurityTokenResolver outOfBandTokenResolver)
        {
            // Each wrapper argument is converted to its framework type first. The parsed content
            // is stored in the inner statement.
            _SamlAttributeStatement.ReadXml((System.Xml.XmlDictionaryReader)reader, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer, (System.IdentityModel.Selectors.SecurityTokenResolver)outOfBandTokenResolver);
        }

        /// <summary>
        /// Write out the Subject and Attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void WriteXml(Xml.XmlDictionaryWriter writer, SamlSerializer samlSerializer,
            IdentityModel.Selectors.SecurityTokenSerializer keyInfoSerializer)
        {
            _SamlAttributeStatement.WriteXml((System.Xml.XmlDictionaryWriter)writer, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer);
        }

        /// <summary>
        /// Creates an Authorization Policy to represent this Subject Statement
        /// </summary>
        /// <param name="issuer">the issuing Authority of this Statement</param>
        /// <exception cref="ArgumentNullException">If 'samlSubject' is null.</exception>
        [System.Runtime.InteropServices.DispId(6)]
        public IdentityModel.Policy.IAuthorizationPolicy CreatePolicy(IdentityModel.Claims.ClaimSet issuer, IdentityModel.Selectors.SamlSecurityTokenAuthenticator samlAuthenticator)
        {
            // The framework policy is wrapped so callers get Issuer and both Evaluate overloads of
            // the IAuthorizationPolicy wrapper.
            return Common.ClrUtils.Wrap<IdentityModel.Policy.IAuthorizationPolicy>(_SamlAttributeStatement.CreatePolicy((System.IdentityModel.Claims.ClaimSet)issuer, (System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator)samlAuthenticator));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _SamlAttributeStatement.ToString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // Unwraps obj first, so comparing with another wrapper compares the underlying
            // objects. This keeps Equals consistent with GetHashCode, which also uses the inner
            // object.
            return _SamlAttributeStatement.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _SamlAttributeStatement.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _SamlAttributeStatement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public SamlSubjectStatement AsSamlSubjectStatement()
        {
            // Wraps the same inner object under the base statement view without copying it.
            return Common.ClrUtils.Wrap<SamlSubjectStatement>(_SamlAttributeStatement);
        }


        /// <summary>
        /// Reports the inner framework type. GetWrappedType returns the runtime type of this
        /// wrapper object, through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        { return _SamlAttributeStatement.GetType(); }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        { return base.GetType(); }

        /// <summary>
        /// Gives out the held reference, so changes made to it affect this wrapper too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        { return _SamlAttributeStatement; }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_SamlAttributeStatement); }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_SamlAttributeStatement); }

    }
}
