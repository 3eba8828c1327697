/*
 * Wraps a System.IdentityModel.Tokens.SamlAttribute, a namespaced, named set of string values used
 * in SAML attribute statements, for use as a VallaRel object and through COM dispatch IDs. Each
 * member forwards to the one wrapped framework attribute, converting wrappers and framework types
 * in both directions. An attribute can be built empty, from namespace, name and values, or from a
 * Claim. ExtractClaims turns it back into claims. Implicit conversions map null to null and
 * otherwise share the same underlying attribute.
 */
namespace VallaRel.IdentityModel.Tokens
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Security.Policy;

    using VallaRel.Common;
    using VallaRel.Collections.Generic;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Xml;
    using VallaRel.IdentityModel.Claims;
    using VallaRel.IdentityModel.Selectors;

    using _SamlAttribute = System.IdentityModel.Tokens.SamlAttribute;

    public class SamlAttribute : IClrObject
    {
        #region SamlAttribute(_SamlAttribute)
        /// <summary>
        /// All members read and write through this field, which only the constructors assign.
        /// </summary>
        private _SamlAttribute _SamlAttribute;

        /// <summary>
        /// No null check, so wrapping null leaves the forwarding members throwing
        /// NullReferenceException.
        /// </summary>
        public SamlAttribute(_SamlAttribute samlAttribute)
        {
            this._SamlAttribute = samlAttribute;
        }

        /// <summary>
        /// Null gives null; any other value gets a new wrapper around the same attribute.
        /// </summary>
        public static implicit operator SamlAttribute(_SamlAttribute samlAttribute)
        {
            return (samlAttribute != null) ? new SamlAttribute(samlAttribute) : default(SamlAttribute);
        }

        public static implicit operator _SamlAttribute(SamlAttribute samlAttribute)
        {
            return (samlAttribute != null) ? samlAttribute._SamlAttribute : default(_SamlAttribute);
        }

        /// <summary>
        /// The unwrapped value is cast to the framework SamlAttribute, which throws
        /// InvalidCastException for any other type.
        /// </summary>
        public static implicit operator SamlAttribute(ClrObject rObject)
        {
            return !(rObject == (ClrObject)null) ? new SamlAttribute((_SamlAttribute)ClrUtils.UnwrapObject(rObject)) : default(SamlAttribute);
        }

        public static implicit operator ClrObject(SamlAttribute samlAttribute)
        {
            return (samlAttribute != null) ? ClrUtils.AsClrObject(samlAttribute._SamlAttribute) : default(ClrObject);
        }
        #endregion

        #region SamlAttribute()
        /// <summary>
        /// The empty attribute is filled in later through Name, Namespace and the AttributeValues
        /// list.
        /// </summary>
        public SamlAttribute()
        {
            this._SamlAttribute = new _SamlAttribute();
        }
        #endregion

        #region SamlAttribute(System.String, System.String, IEnumerable<System.String>)
        /// <summary>
        /// The values sequence is unwrapped and cast to IEnumerable of String, so a sequence with
        /// another element type fails with InvalidCastException.
        /// </summary>
        public SamlAttribute(System.String attributeNamespace, System.String attributeName, GenericIEnumerable attributeValues)
        {
            this._SamlAttribute = new _SamlAttribute(attributeNamespace, attributeName, (IEnumerable<System.String>)ClrUtils.UnwrapObject(attributeValues));
        }
        #endregion

        #region SamlAttribute(Claim)
        /// <summary>
        /// The Claim wrapper converts implicitly to the framework Claim handed to the framework
        /// constructor.
        /// </summary>
        public SamlAttribute(Claim claim)
        {
            this._SamlAttribute = new _SamlAttribute(claim);
        }
        #endregion



        #region Name
        /// <summary>
        /// DispId values run from 0x00 to 0x12 in declaration order; late-bound callers bind to
        /// these numbers.
        /// </summary>
        [DispId(0x00000000)]
        public System.String Name
        {
            get
            {
                return this._SamlAttribute.Name;
            }
            set
            {
                this._SamlAttribute.Name = value;
            }
        }
        #endregion

        #region Namespace
        [DispId(0x00000001)]
        public System.String Namespace
        {
            get
            {
                return this._SamlAttribute.Namespace;
            }
            set
            {
                this._SamlAttribute.Namespace = value;
            }
        }
        #endregion

        #region AttributeValues
        /// <summary>
        /// No setter exists; values are changed through the list ClrUtils wraps around the
        /// framework collection.
        /// </summary>
        [DispId(0x00000002)]
        public GenericIList AttributeValues
        {
            get
            {
                return ClrUtils.Wrap<GenericIList>(this._SamlAttribute.AttributeValues);
            }
        }
        #endregion

        #region OriginalIssuer
        [DispId(0x00000003)]
        public System.String OriginalIssuer
        {
            get
            {
                return this._SamlAttribute.OriginalIssuer;
            }
            set
            {
                this._SamlAttribute.OriginalIssuer = value;
            }
        }
        #endregion

        #region AttributeValueXsiType
        [DispId(0x00000004)]
        public System.String AttributeValueXsiType
        {
            get
            {
                return this._SamlAttribute.AttributeValueXsiType;
            }
            set
            {
                this._SamlAttribute.AttributeValueXsiType = value;
            }
        }
        #endregion

        #region IsReadOnly
        [DispId(0x00000005)]
        public System.Boolean IsReadOnly
        {
            get
            {
                return this._SamlAttribute.IsReadOnly;
            }
        }
        #endregion

        #region MakeReadOnly()
        /// <summary>
        /// After this call, IsReadOnly on the wrapped attribute reports true.
        /// </summary>
        [DispId(0x00000006)]
        public void MakeReadOnly()
        {
            this._SamlAttribute.MakeReadOnly();
        }
        #endregion

        #region ExtractClaims()
        /// <summary>
        /// The framework's read-only collection of claims is returned through ClrUtils as a
        /// GenericReadOnlyCollection.
        /// </summary>
        [DispId(0x00000007)]
        public GenericReadOnlyCollection ExtractClaims()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(this._SamlAttribute.ExtractClaims());
        }
        #endregion

        #region ReadXml(XmlDictionaryReader, SamlSerializer, SecurityTokenSerializer, SecurityTokenResolver)
        /// <summary>
        /// The serializer and resolver wrappers convert to framework types and go straight to the
        /// framework, which raises any parsing errors.
        /// </summary>
        [DispId(0x00000008)]
        public void ReadXml(XmlDictionaryReader reader, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            this._SamlAttribute.ReadXml(reader, samlSerializer, keyInfoSerializer, outOfBandTokenResolver);
        }
        #endregion

        #region WriteXml(XmlDictionaryWriter, SamlSerializer, SecurityTokenSerializer)
        [DispId(0x00000009)]
        public void WriteXml(XmlDictionaryWriter writer, SamlSerializer samlSerializer, SecurityTokenSerializer keyInfoSerializer)
        {
            this._SamlAttribute.WriteXml(writer, samlSerializer, keyInfoSerializer);
        }
        #endregion

        #region ToString()
        [DispId(0x0000000A)]
        public override System.String ToString()
        {
            return this._SamlAttribute.ToString();
        }
        #endregion
        #region Equals(Object)
        /// <summary>
        /// Unwraps the argument first, so the framework attribute's Equals decides the result.
        /// </summary>
        [DispId(0x0000000B)]
        public override System.Boolean Equals(Object obj)
        {
            return this._SamlAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region Equals(ClrObject)
        [DispId(0x0000000C)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._SamlAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region GetHashCode()
        [DispId(0x0000000D)]
        public override System.Int32 GetHashCode()
        {
            return this._SamlAttribute.GetHashCode();
        }
        #endregion
        #region GetType()
        /// <summary>
        /// Reports the wrapped framework type, and only through this class, since new hides
        /// object.GetType.
        /// </summary>
        [DispId(0x0000000E)]
        public new VallaRel.Type GetType()
        {
            return this._SamlAttribute.GetType();
        }
        #endregion
        #region GetWrappedType()
        /// <summary>
        /// Reports the wrapper's own type via base.GetType().
        /// </summary>
        [DispId(0x0000000F)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion

        #region Unwrap()
        /// <summary>
        /// Returns the framework attribute itself, shared with this wrapper.
        /// </summary>
        [DispId(0x00000010)]
        public Object Unwrap()
        {
            return this._SamlAttribute;
        }
        #endregion
        #region AsPointer()
        [DispId(0x00000011)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._SamlAttribute);
        }
        #endregion
        #region AsClrObject()
        [DispId(0x00000012)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._SamlAttribute);
        }
        #endregion
    }
}
