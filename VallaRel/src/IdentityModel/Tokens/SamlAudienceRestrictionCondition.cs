/*
 * Wraps one framework SAML audience restriction condition for the VallaRel type system and COM
 * dispatch, holding the System.IdentityModel instance in a private field and forwarding each
 * member to it. Constructors either wrap an existing instance or build a new framework condition,
 * optionally from an unwrapped audience list. Implicit operators convert to and from the framework
 * type and ClrObject, mapping null to null. AsSamlCondition and the SamlCondition constructor move
 * between this type and the base condition wrapper. The audience list and read-only state belong
 * to the held object, so all wrappers over it share them.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using VallaRel.Xml;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Collections.ObjectModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    
    public class SamlAudienceRestrictionCondition : IClrObject
    {
        #region Private Variables
        /// <summary>
        /// The wrapping constructor does not check this for null; members that forward to it then
        /// throw NullReferenceException.
        /// </summary>
        private System.IdentityModel.Tokens.SamlAudienceRestrictionCondition _SamlAudienceRestrictionCondition;
        #endregion

        #region Constructors
        public SamlAudienceRestrictionCondition(System.IdentityModel.Tokens.SamlAudienceRestrictionCondition samlAudienceRestrictionCondition)
        {
            _SamlAudienceRestrictionCondition = samlAudienceRestrictionCondition;
        }

        public SamlAudienceRestrictionCondition(GenericIEnumerable audiences)
        {
            // The unwrapped value must be an IEnumerable of Uri. For example, a wrapped List of
            // Uri passes the cast, while any other element type throws InvalidCastException.
            _SamlAudienceRestrictionCondition = new System.IdentityModel.Tokens.SamlAudienceRestrictionCondition((IEnumerable<System.Uri>)ClrUtils.UnwrapObject(audiences)); 
        }
        #endregion

        #region Overloaded Constructors
        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap gives for this
        /// framework type from a base condition wrapper. This reverses AsSamlCondition.
        /// </summary>
        public SamlAudienceRestrictionCondition(Tokens.SamlCondition samlcondition) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.SamlAudienceRestrictionCondition>(samlcondition)) { }

        /// <summary>
        /// Builds a framework condition with its parameterless constructor, so no audiences are
        /// passed in here.
        /// </summary>
        public SamlAudienceRestrictionCondition():this(new System.IdentityModel.Tokens.SamlAudienceRestrictionCondition())
        {
        }

        #endregion

        #region Overloaded Operators

        public static implicit operator SamlAudienceRestrictionCondition(System.IdentityModel.Tokens.SamlAudienceRestrictionCondition samlAudienceRestrictionCondition)
        {
            if (samlAudienceRestrictionCondition != null)
            {
                return new SamlAudienceRestrictionCondition(samlAudienceRestrictionCondition);
            }

            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.SamlAudienceRestrictionCondition(SamlAudienceRestrictionCondition samlAudienceRestrictionCondition)
        {
            if (samlAudienceRestrictionCondition != null)
            {
                return samlAudienceRestrictionCondition._SamlAudienceRestrictionCondition;
            }

            return null;
        }

        public static implicit operator SamlAudienceRestrictionCondition(ClrObject rObject)
        {
            // A ClrObject holding any other framework type throws InvalidCastException at this
            // cast.
            return rObject != null ? new SamlAudienceRestrictionCondition((System.IdentityModel.Tokens.SamlAudienceRestrictionCondition)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SamlAudienceRestrictionCondition samlAudienceRestrictionCondition)
        {
            return samlAudienceRestrictionCondition != null ? ClrUtils.AsClrObject(samlAudienceRestrictionCondition._SamlAudienceRestrictionCondition) : null;
        }
        #endregion

        #region Implemented Interfaces
        #endregion

        #region Public Properties
        [DispId(0)]
        public GenericIList Audiences
        {
            // Wrapped on each get; with no setter, the property cannot be reassigned.
            get { return ClrUtils.Wrap<GenericIList>(_SamlAudienceRestrictionCondition.Audiences); }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _SamlAudienceRestrictionCondition.IsReadOnly; }
        }
        #endregion

        #region Public Methods
        [DispId(2)]
        public void MakeReadOnly()
        {
            // Acts on the held object, so IsReadOnly becomes true for every wrapper over that
            // instance, not only this one.
            _SamlAudienceRestrictionCondition.MakeReadOnly();
        }

        [DispId(3)]
        public void ReadXml(XmlDictionaryReader reader, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            // Each VallaRel argument is cast to its framework counterpart. The held object then
            // reads itself from the reader using the serializers and resolver passed in.
            _SamlAudienceRestrictionCondition.ReadXml((System.Xml.XmlDictionaryReader)reader, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer, (System.IdentityModel.Selectors.SecurityTokenResolver)outOfBandTokenResolver);
        }

        [DispId(4)]
        public void WriteXml(XmlDictionaryWriter writer, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer)
        {
            _SamlAudienceRestrictionCondition.WriteXml((System.Xml.XmlDictionaryWriter)writer, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer);
        }

        #endregion

        #region Object Class Methods
        [DispId(5)]
        public override string ToString()
        {
            return _SamlAudienceRestrictionCondition.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality goes to the held object after unwrapping the argument, matching GetHashCode
            // below.
            return _SamlAudienceRestrictionCondition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _SamlAudienceRestrictionCondition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _SamlAudienceRestrictionCondition.GetHashCode();
        }
        #endregion

        #region Overloaded Methods
        [DispId(9)]
        public SamlCondition AsSamlCondition()
        {
            // Wraps the same held object as the base condition type, so that wrapper's GetType
            // still reports the audience restriction type.
            return ClrUtils.Wrap<SamlCondition>(_SamlAudienceRestrictionCondition);
        }
        #endregion Overloaded Methods

        #region IClrObject
        [DispId(10)]
        public Type GetType()
        {
            // Hides object.GetType and returns the held object's type. Through an object-typed
            // reference, object.GetType runs instead and returns the wrapper's type.
            return _SamlAudienceRestrictionCondition.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type, the opposite of GetType above.
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _SamlAudienceRestrictionCondition;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlAudienceRestrictionCondition);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlAudienceRestrictionCondition);
        }
        #endregion IClrObject
    }

}
