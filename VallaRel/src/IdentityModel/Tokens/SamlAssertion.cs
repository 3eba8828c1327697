/*
 * Wraps a System.IdentityModel.Tokens.SamlAssertion so it can be handled as a VallaRel object and
 * called through COM dispatch IDs. Every property and method forwards to the single framework
 * instance held in the private field. Arguments and results are converted between VallaRel wrapper
 * types and framework types on the way. Implicit conversions let the wrapper, the raw framework
 * object and a ClrObject stand in for one another, mapping null to null in each direction. All
 * state lives in the wrapped assertion, so two wrappers around the same instance see each other's
 * changes.
 */
namespace VallaRel.IdentityModel.Tokens
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Security.Policy;

    using VallaRel.Common;
    using VallaRel.Collections.Generic;
    using VallaRel.Xml;
    using VallaRel.IdentityModel.Selectors;

    using _SamlAssertion = System.IdentityModel.Tokens.SamlAssertion;

    public class SamlAssertion : IClrObject
    {
        #region SamlAssertion(_SamlAssertion)
        /// <summary>
        /// The only state in the class. It is read by every forwarding member, so if it is null,
        /// any member that dereferences it throws NullReferenceException, including the properties,
        /// ReadXml, Equals and GetType.
        /// </summary>
        private _SamlAssertion _SamlAssertion;

        /// <summary>
        /// Stores the given instance as-is, with no null check, unlike the implicit conversion
        /// below. Later changes made directly on that framework object show through this wrapper.
        /// </summary>
        public SamlAssertion(_SamlAssertion samlAssertion)
        {
            this._SamlAssertion = samlAssertion;
        }

        /// <summary>
        /// Null input gives null rather than a wrapper around null, so callers can test the result.
        /// Each non-null conversion builds a fresh wrapper.
        /// </summary>
        public static implicit operator SamlAssertion(_SamlAssertion samlAssertion)
        {
            return (samlAssertion != null) ? new SamlAssertion(samlAssertion) : default(SamlAssertion);
        }

        /// <summary>
        /// Hands back the wrapped instance itself. This is how wrapper arguments reach framework
        /// constructors and setters elsewhere, for example the SamlConditions passed to the
        /// six-argument constructor.
        /// </summary>
        public static implicit operator _SamlAssertion(SamlAssertion samlAssertion)
        {
            return (samlAssertion != null) ? samlAssertion._SamlAssertion : default(_SamlAssertion);
        }

        /// <summary>
        /// The null test uses ClrObject's equality operator against a null ClrObject. A non-null
        /// value is unwrapped and cast, which throws InvalidCastException if it holds an object
        /// that is not a framework SamlAssertion.
        /// </summary>
        public static implicit operator SamlAssertion(ClrObject rObject)
        {
            return !(rObject == (ClrObject)null) ? new SamlAssertion((_SamlAssertion)ClrUtils.UnwrapObject(rObject)) : default(SamlAssertion);
        }

        /// <summary>
        /// The ClrObject is built from the wrapped framework assertion, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(SamlAssertion samlAssertion)
        {
            return (samlAssertion != null) ? ClrUtils.AsClrObject(samlAssertion._SamlAssertion) : default(ClrObject);
        }
        #endregion

        #region SamlAssertion()
        /// <summary>
        /// Starts from a fresh framework assertion. Issuer, IssueInstant, conditions and statements
        /// are then supplied through the setters and the Statements list.
        /// </summary>
        public SamlAssertion()
        {
            this._SamlAssertion = new _SamlAssertion();
        }
        #endregion

        #region SamlAssertion(String, String, DateTime, SamlConditions, SamlAdvice, IEnumerable<SamlStatement>)
        /// <summary>
        /// The wrapper arguments convert implicitly to their framework types. The statement
        /// sequence is unwrapped and cast to IEnumerable of the framework SamlStatement, so a
        /// sequence of another element type fails with InvalidCastException.
        /// </summary>
        public SamlAssertion(String assertionId, String issuer, DateTime issueInstant, SamlConditions samlConditions, SamlAdvice samlAdvice, GenericIEnumerable samlStatements)
        {
            this._SamlAssertion = new _SamlAssertion(assertionId, issuer, issueInstant, samlConditions, samlAdvice, (IEnumerable<System.IdentityModel.Tokens.SamlStatement>)ClrUtils.UnwrapObject(samlStatements));
        }
        #endregion



        #region MinorVersion
        /// <summary>
        /// DispId values run from 0x00 to 0x18 in declaration order across this class. Late-bound
        /// callers bind to these numbers, so inserting or renumbering a member changes what
        /// existing callers invoke.
        /// </summary>
        [DispId(0x00000000)]
        public System.Int32 MinorVersion
        {
            get
            {
                return this._SamlAssertion.MinorVersion;
            }
        }
        #endregion

        #region MajorVersion
        [DispId(0x00000001)]
        public System.Int32 MajorVersion
        {
            get
            {
                return this._SamlAssertion.MajorVersion;
            }
        }
        #endregion

        #region AssertionId
        [DispId(0x00000002)]
        public System.String AssertionId
        {
            get
            {
                return this._SamlAssertion.AssertionId;
            }
            set
            {
                this._SamlAssertion.AssertionId = value;
            }
        }
        #endregion

        #region CanWriteSourceData
        [DispId(0x00000003)]
        public System.Boolean CanWriteSourceData
        {
            get
            {
                return this._SamlAssertion.CanWriteSourceData;
            }
        }
        #endregion

        #region Issuer
        [DispId(0x00000004)]
        public System.String Issuer
        {
            get
            {
                return this._SamlAssertion.Issuer;
            }
            set
            {
                this._SamlAssertion.Issuer = value;
            }
        }
        #endregion

        #region IssueInstant
        [DispId(0x00000005)]
        public System.DateTime IssueInstant
        {
            get
            {
                return this._SamlAssertion.IssueInstant;
            }
            set
            {
                this._SamlAssertion.IssueInstant = value;
            }
        }
        #endregion

        #region Conditions
        /// <summary>
        /// Each read builds a new SamlConditions wrapper around the assertion's current conditions
        /// object, or returns null. Compare two reads with Equals, not by reference.
        /// </summary>
        [DispId(0x00000006)]
        public SamlConditions Conditions
        {
            get
            {
                return this._SamlAssertion.Conditions;
            }
            set
            {
                this._SamlAssertion.Conditions = value;
            }
        }
        #endregion

        #region Advice
        [DispId(0x00000007)]
        public SamlAdvice Advice
        {
            get
            {
                return this._SamlAssertion.Advice;
            }
            set
            {
                this._SamlAssertion.Advice = value;
            }
        }
        #endregion

        #region Statements
        /// <summary>
        /// No setter exists, so statements are added or removed through the list that ClrUtils
        /// wraps around the framework collection.
        /// </summary>
        [DispId(0x00000008)]
        public GenericIList Statements
        {
            get
            {
                return ClrUtils.Wrap<GenericIList>(this._SamlAssertion.Statements);
            }
        }
        #endregion

        #region SigningCredentials
        [DispId(0x00000009)]
        public SigningCredentials SigningCredentials
        {
            get
            {
                return this._SamlAssertion.SigningCredentials;
            }
            set
            {
                this._SamlAssertion.SigningCredentials = value;
            }
        }
        #endregion

        #region SigningToken
        /// <summary>
        /// As with Conditions, the getter converts the framework token to its VallaRel wrapper on
        /// each read.
        /// </summary>
        [DispId(0x0000000A)]
        public SecurityToken SigningToken
        {
            get
            {
                return this._SamlAssertion.SigningToken;
            }
            set
            {
                this._SamlAssertion.SigningToken = value;
            }
        }
        #endregion

        #region IsReadOnly
        [DispId(0x0000000B)]
        public System.Boolean IsReadOnly
        {
            get
            {
                return this._SamlAssertion.IsReadOnly;
            }
        }
        #endregion

        #region MakeReadOnly()
        /// <summary>
        /// After this call, IsReadOnly on the wrapped assertion reports true. Nothing in the
        /// wrapper itself tracks the state.
        /// </summary>
        [DispId(0x0000000C)]
        public void MakeReadOnly()
        {
            this._SamlAssertion.MakeReadOnly();
        }
        #endregion

        #region ReadXml(XmlDictionaryReader, SamlSerializer, SecurityTokenSerializer, SecurityTokenResolver)
        /// <summary>
        /// Fills this assertion from the reader. The serializers and resolver are converted to
        /// their framework types and passed straight through, so parsing errors surface as the
        /// framework's exceptions.
        /// </summary>
        [DispId(0x0000000D)]
        public void ReadXml(XmlDictionaryReader reader, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            this._SamlAssertion.ReadXml(reader, samlSerializer, keyInfoSerializer, outOfBandTokenResolver);
        }
        #endregion

        #region WriteXml(XmlDictionaryWriter, SamlSerializer, SecurityTokenSerializer)
        [DispId(0x0000000E)]
        public void WriteXml(XmlDictionaryWriter writer, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer)
        {
            this._SamlAssertion.WriteXml(writer, samlSerializer, keyInfoSerializer);
        }
        #endregion

        #region WriteSourceData(XmlWriter)
        /// <summary>
        /// Check CanWriteSourceData first; it reports whether the wrapped assertion is able to do
        /// this.
        /// </summary>
        [DispId(0x0000000F)]
        public void WriteSourceData(XmlWriter writer)
        {
            this._SamlAssertion.WriteSourceData(writer);
        }
        #endregion

        #region ToString()
        [DispId(0x00000010)]
        public override System.String ToString()
        {
            return this._SamlAssertion.ToString();
        }
        #endregion
        #region Equals(Object)
        /// <summary>
        /// Unwraps the argument before comparing. This lets a wrapper and the raw framework object
        /// around the same instance compare equal; the outcome then rests on the framework type's
        /// Equals.
        /// </summary>
        [DispId(0x00000011)]
        public override System.Boolean Equals(Object obj)
        {
            return this._SamlAssertion.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region Equals(ClrObject)
        [DispId(0x00000012)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._SamlAssertion.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region GetHashCode()
        /// <summary>
        /// Taken from the wrapped object, consistent with Equals comparing wrapped objects.
        /// </summary>
        [DispId(0x00000013)]
        public override System.Int32 GetHashCode()
        {
            return this._SamlAssertion.GetHashCode();
        }
        #endregion
        #region GetType()
        /// <summary>
        /// Declared with new, so it hides object.GetType only when called through a SamlAssertion
        /// reference. Through object or an interface, the call still reports the wrapper's own
        /// type.
        /// </summary>
        [DispId(0x00000014)]
        public new VallaRel.Type GetType()
        {
            return this._SamlAssertion.GetType();
        }
        #endregion
        #region GetWrappedType()
        /// <summary>
        /// Reports the wrapper's own runtime type via base.GetType(), the counterpart of GetType
        /// above, which reports the framework type.
        /// </summary>
        [DispId(0x00000015)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion

        #region Unwrap()
        /// <summary>
        /// Gives out the wrapped instance itself, so changes made on it affect this wrapper.
        /// </summary>
        [DispId(0x00000016)]
        public Object Unwrap()
        {
            return this._SamlAssertion;
        }
        #endregion
        #region AsPointer()
        [DispId(0x00000017)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._SamlAssertion);
        }
        #endregion
        #region AsClrObject()
        [DispId(0x00000018)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._SamlAssertion);
        }
        #endregion
    }
}
