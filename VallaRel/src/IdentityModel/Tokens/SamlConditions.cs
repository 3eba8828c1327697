/*
 * Wraps System.IdentityModel.Tokens.SamlConditions, the validity window and extra condition list
 * of a SAML assertion, for use as a VallaRel object and through COM dispatch IDs. Each member
 * forwards to the one framework object in the private field. SamlAssertion's Conditions property
 * and constructor rely on the implicit conversions here. These map null to null and otherwise wrap
 * or unwrap the same instance, so changes through either side reach the same conditions.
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

    using _SamlConditions = System.IdentityModel.Tokens.SamlConditions;

    public class SamlConditions : IClrObject
    {
        #region SamlConditions(_SamlConditions)
        /// <summary>
        /// Assigned only by the constructors; every member reads or writes through it.
        /// </summary>
        private _SamlConditions _SamlConditions;

        /// <summary>
        /// No null check, so a null here makes the forwarding members throw NullReferenceException.
        /// </summary>
        public SamlConditions(_SamlConditions samlConditions)
        {
            this._SamlConditions = samlConditions;
        }

        /// <summary>
        /// Null gives null; any other value gets a new wrapper around the same conditions object.
        /// </summary>
        public static implicit operator SamlConditions(_SamlConditions samlConditions)
        {
            return (samlConditions != null) ? new SamlConditions(samlConditions) : default(SamlConditions);
        }

        public static implicit operator _SamlConditions(SamlConditions samlConditions)
        {
            return (samlConditions != null) ? samlConditions._SamlConditions : default(_SamlConditions);
        }

        /// <summary>
        /// The unwrapped value is cast to the framework SamlConditions, which throws
        /// InvalidCastException for any other type.
        /// </summary>
        public static implicit operator SamlConditions(ClrObject rObject)
        {
            return !(rObject == (ClrObject)null) ? new SamlConditions((_SamlConditions)ClrUtils.UnwrapObject(rObject)) : default(SamlConditions);
        }

        public static implicit operator ClrObject(SamlConditions samlConditions)
        {
            return (samlConditions != null) ? ClrUtils.AsClrObject(samlConditions._SamlConditions) : default(ClrObject);
        }
        #endregion

        #region SamlConditions()
        /// <summary>
        /// Starts from a fresh framework conditions object; bounds are set afterwards through
        /// NotBefore and NotOnOrAfter.
        /// </summary>
        public SamlConditions()
        {
            this._SamlConditions = new _SamlConditions();
        }
        #endregion

        #region SamlConditions(System.DateTime, System.DateTime)
        /// <summary>
        /// Both bounds go to the framework constructor unchanged; this wrapper does no ordering
        /// test of its own.
        /// </summary>
        public SamlConditions(System.DateTime notBefore, System.DateTime notOnOrAfter)
        {
            this._SamlConditions = new _SamlConditions(notBefore, notOnOrAfter);
        }
        #endregion

        #region SamlConditions(DateTime, DateTime, IEnumerable<SamlCondition>)
        /// <summary>
        /// The conditions sequence is unwrapped and cast to IEnumerable of the framework
        /// SamlCondition, so a sequence of another element type fails with InvalidCastException.
        /// </summary>
        public SamlConditions(DateTime notBefore, DateTime notOnOrAfter, GenericIEnumerable conditions)
        {
            this._SamlConditions = new _SamlConditions(notBefore, notOnOrAfter, (IEnumerable<System.IdentityModel.Tokens.SamlCondition>)ClrUtils.UnwrapObject(conditions));
        }
        #endregion



        #region Conditions
        /// <summary>
        /// DispId values run from 0x00 to 0x0F in declaration order. The list has no setter, so
        /// entries are changed through the list ClrUtils wraps.
        /// </summary>
        [DispId(0x00000000)]
        public GenericIList Conditions
        {
            get
            {
                return ClrUtils.Wrap<GenericIList>(this._SamlConditions.Conditions);
            }
        }
        #endregion

        #region NotBefore
        /// <summary>
        /// Start of the validity window; NotOnOrAfter below is the exclusive end, as its name
        /// states.
        /// </summary>
        [DispId(0x00000001)]
        public System.DateTime NotBefore
        {
            get
            {
                return this._SamlConditions.NotBefore;
            }
            set
            {
                this._SamlConditions.NotBefore = value;
            }
        }
        #endregion

        #region NotOnOrAfter
        [DispId(0x00000002)]
        public System.DateTime NotOnOrAfter
        {
            get
            {
                return this._SamlConditions.NotOnOrAfter;
            }
            set
            {
                this._SamlConditions.NotOnOrAfter = value;
            }
        }
        #endregion

        #region IsReadOnly
        [DispId(0x00000003)]
        public System.Boolean IsReadOnly
        {
            get
            {
                return this._SamlConditions.IsReadOnly;
            }
        }
        #endregion

        #region MakeReadOnly()
        /// <summary>
        /// After this call, IsReadOnly on the wrapped conditions reports true.
        /// </summary>
        [DispId(0x00000004)]
        public void MakeReadOnly()
        {
            this._SamlConditions.MakeReadOnly();
        }
        #endregion

        #region ReadXml(XmlDictionaryReader, SamlSerializer, SecurityTokenSerializer, SecurityTokenResolver)
        /// <summary>
        /// Arguments are converted to framework types and passed straight through, so parsing
        /// errors come from the framework.
        /// </summary>
        [DispId(0x00000005)]
        public void ReadXml(XmlDictionaryReader reader, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            this._SamlConditions.ReadXml(reader, samlSerializer, keyInfoSerializer, outOfBandTokenResolver);
        }
        #endregion

        #region WriteXml(XmlDictionaryWriter, SamlSerializer, SecurityTokenSerializer)
        [DispId(0x00000006)]
        public void WriteXml(XmlDictionaryWriter writer, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer)
        {
            this._SamlConditions.WriteXml(writer, samlSerializer, keyInfoSerializer);
        }
        #endregion

        #region ToString()
        [DispId(0x00000007)]
        public override System.String ToString()
        {
            return this._SamlConditions.ToString();
        }
        #endregion
        #region Equals(Object)
        /// <summary>
        /// Unwraps the argument first, so the framework object's Equals decides the result.
        /// </summary>
        [DispId(0x00000008)]
        public override System.Boolean Equals(Object obj)
        {
            return this._SamlConditions.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region Equals(ClrObject)
        [DispId(0x00000009)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._SamlConditions.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region GetHashCode()
        [DispId(0x0000000A)]
        public override System.Int32 GetHashCode()
        {
            return this._SamlConditions.GetHashCode();
        }
        #endregion
        #region GetType()
        /// <summary>
        /// Declared with new, so it reports the framework type only when called through this class.
        /// </summary>
        [DispId(0x0000000B)]
        public new VallaRel.Type GetType()
        {
            return this._SamlConditions.GetType();
        }
        #endregion
        #region GetWrappedType()
        /// <summary>
        /// Reports the wrapper's own type via base.GetType().
        /// </summary>
        [DispId(0x0000000C)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion

        #region Unwrap()
        /// <summary>
        /// Returns the framework object itself, shared with any assertion that holds it.
        /// </summary>
        [DispId(0x0000000D)]
        public Object Unwrap()
        {
            return this._SamlConditions;
        }
        #endregion
        #region AsPointer()
        [DispId(0x0000000E)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._SamlConditions);
        }
        #endregion
        #region AsClrObject()
        [DispId(0x0000000F)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._SamlConditions);
        }
        #endregion
    }
}
