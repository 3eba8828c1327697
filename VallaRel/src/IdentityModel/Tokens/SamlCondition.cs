/*
 * Wraps a framework SAML condition of whatever concrete kind it is given, holding it in a private
 * field and forwarding each member. The only constructor wraps an existing object, so instances
 * come from it, from the implicit conversions, or from a derived wrapper such as AsSamlCondition
 * on the audience restriction condition. Null converts to null in both directions. Because calls
 * go to the held object, read-only state and XML reading and writing follow its concrete type.
 */
using System;
using VallaRel.Collections.ObjectModel;
using VallaRel.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using VallaRel.Xml;
using VallaRel.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlCondition : IClrObject
    {
        #region Private Variables
        /// <summary>
        /// May hold any subclass of the framework condition. For example, after wrapping an
        /// audience restriction condition, GetType reports that subclass.
        /// </summary>
        private System.IdentityModel.Tokens.SamlCondition _SamlCondition;
        #endregion

        #region Constructors
        public SamlCondition(System.IdentityModel.Tokens.SamlCondition samlCondition)
        {
            _SamlCondition = samlCondition;
        }
        #endregion

        #region Overloaded Operators

        public static implicit operator SamlCondition(System.IdentityModel.Tokens.SamlCondition samlCondition)
        {
            if (samlCondition != null)
            {
                return new SamlCondition(samlCondition);
            }

            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.SamlCondition(SamlCondition samlCondition)
        {
            if (samlCondition != null)
            {
                return samlCondition._SamlCondition;
            }

            return null;
        }

        public static implicit operator SamlCondition(ClrObject rObject)
        {
            return rObject != null ? new SamlCondition((System.IdentityModel.Tokens.SamlCondition)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SamlCondition samlCondition)
        {
            return samlCondition != null ? ClrUtils.AsClrObject(samlCondition._SamlCondition) : null;
        }
        #endregion

        #region Implemented Interfaces
        #endregion

        #region Public Properties
        [DispId(0)]
        public bool IsReadOnly
        {
            get { return _SamlCondition.IsReadOnly; }
        }
        #endregion

        #region Public Methods
        [DispId(1)]
        public void MakeReadOnly()
        {
            // Changes the held object, so every wrapper over the same instance sees IsReadOnly
            // become true.
            _SamlCondition.MakeReadOnly();
        }

        [DispId(2)]
        public void ReadXml(XmlDictionaryReader reader, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            // The VallaRel arguments are cast to framework types, and the held object's own
            // implementation does the reading.
            _SamlCondition.ReadXml((System.Xml.XmlDictionaryReader)reader, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer, (System.IdentityModel.Selectors.SecurityTokenResolver)outOfBandTokenResolver);
        }

        [DispId(3)]
        public void WriteXml(XmlDictionaryWriter writer, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer)
        {
            _SamlCondition.WriteXml((System.Xml.XmlDictionaryWriter)writer, (System.IdentityModel.Tokens.SamlSerializer)samlSerializer, (System.IdentityModel.Selectors.SecurityTokenSerializer)keyInfoSerializer);
        }

        #endregion

        #region Object Class Methods
        [DispId(4)]
        public override string ToString()
        {
            return _SamlCondition.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped and the held object's Equals decides, consistent with
            // GetHashCode.
            return _SamlCondition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SamlCondition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _SamlCondition.GetHashCode();
        }
        #endregion
        
        #region IClrObject
        [DispId(8)]
        public Type GetType()
        {
            // Returns the held concrete type. For example, over a framework audience restriction
            // condition it returns that type, while GetWrappedType returns this SamlCondition
            // wrapper type.
            return _SamlCondition.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            // object.GetType, so this is the wrapper's own type.
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _SamlCondition;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlCondition);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlCondition);
        }
        #endregion IClrObject
    }

}
