/*
 * Wraps one System.Xml.Schema.XmlSchemaUnique so that a host reaching it through COM dispatch IDs
 * can read and change it. Every property and method forwards to the single wrapped instance,
 * converting values between wrapper types and System.Xml types by casts. Implicit operators move
 * between the wrapper, the raw System object and ClrObject, and map null to null in each
 * direction. Unwrap, AsPointer and AsClrObject hand out the same wrapped object in other forms.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaUnique : IClrObject
    {
        /// <summary>
        /// The one wrapped object behind every member. Two wrappers built around the same instance
        /// see each other's changes.
        /// </summary>
        private System.Xml.Schema.XmlSchemaUnique _XmlSchemaUnique;

        /// <summary>
        /// Stores the reference it is given, so changes made through the wrapper land on the
        /// caller's object.
        /// </summary>
        public XmlSchemaUnique(System.Xml.Schema.XmlSchemaUnique xmlSchemaUnique)
        {
            _XmlSchemaUnique = xmlSchemaUnique;
        }

        /// <summary>
        /// Builds a fresh, empty unique constraint and wraps it.
        /// </summary>
        public XmlSchemaUnique() : this(new System.Xml.Schema.XmlSchemaUnique()) { }
        /// <summary>
        /// Unwraps the identity-constraint wrapper and expects a unique constraint underneath. This
        /// lets a unique be recovered from the base-type view that AsXmlSchemaIdentityConstraint
        /// produces.
        /// </summary>
        public XmlSchemaUnique(VallaRel.Xml.Schema.XmlSchemaIdentityConstraint xmlschemaidentityconstraint) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaUnique>(xmlschemaidentityconstraint)) { }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Name { get { return _XmlSchemaUnique.Name; } set { _XmlSchemaUnique.Name = value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Xml.Schema.XmlSchemaXPath Selector { get { return (VallaRel.Xml.Schema.XmlSchemaXPath)_XmlSchemaUnique.Selector; } set { _XmlSchemaUnique.Selector = (System.Xml.Schema.XmlSchemaXPath)value; } }
        
        /// <summary>
        /// Get-only, so the wrapper offers no way to replace the underlying Fields collection
        /// itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Xml.Schema.XmlSchemaObjectCollection Fields { get { return (VallaRel.Xml.Schema.XmlSchemaObjectCollection)_XmlSchemaUnique.Fields; } }
        
        /// <summary>
        /// Read-only through the wrapper; there is no setter to assign a qualified name here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Xml.XmlQualifiedName QualifiedName { get { return (VallaRel.Xml.XmlQualifiedName)_XmlSchemaUnique.QualifiedName; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string Id { get { return _XmlSchemaUnique.Id; } set { _XmlSchemaUnique.Id = value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Xml.Schema.XmlSchemaAnnotation Annotation { get { return (VallaRel.Xml.Schema.XmlSchemaAnnotation)_XmlSchemaUnique.Annotation; } set { _XmlSchemaUnique.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Xml.XmlAttributeArray UnhandledAttributes { get { return (VallaRel.Xml.XmlAttributeArray)_XmlSchemaUnique.UnhandledAttributes; } set { _XmlSchemaUnique.UnhandledAttributes = (System.Xml.XmlAttribute[])value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int LineNumber { get { return _XmlSchemaUnique.LineNumber; } set { _XmlSchemaUnique.LineNumber = value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int LinePosition { get { return _XmlSchemaUnique.LinePosition; } set { _XmlSchemaUnique.LinePosition = value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public string SourceUri { get { return _XmlSchemaUnique.SourceUri; } set { _XmlSchemaUnique.SourceUri = value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Xml.Schema.XmlSchemaObject Parent { get { return (VallaRel.Xml.Schema.XmlSchemaObject)_XmlSchemaUnique.Parent; } set { _XmlSchemaUnique.Parent = (System.Xml.Schema.XmlSchemaObject)value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaUnique.Namespaces;
            }
            set
            {
                _XmlSchemaUnique.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
            }
        }

        #region Class methods

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _XmlSchemaUnique.ToString();
        }

        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject. Equality is therefore decided by
        /// the wrapped object's Equals against what lies under the argument, not by wrapper
        /// identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaUnique.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaUnique.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the wrapped object so that hashing follows the same object that the Equals
        /// overrides compare.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _XmlSchemaUnique.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object under the identity-constraint wrapper, so changes through
        /// either view reach one object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Xml.Schema.XmlSchemaIdentityConstraint AsXmlSchemaIdentityConstraint()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Schema.XmlSchemaIdentityConstraint>(_XmlSchemaUnique);
        }

        /// <summary>
        /// Hides Object.GetType with new, so callers holding this class see the wrapped object's
        /// type. Code holding the wrapper as object still gets the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return (Type)_XmlSchemaUnique.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType, the counterpart of the
        /// GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _XmlSchemaUnique;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaUnique);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaUnique);
        }

        #endregion

        #region Properties

        #endregion

        #region Conversion methods

        /// <summary>
        /// Each conversion from a raw object creates a new wrapper, so converting the same object
        /// twice gives two distinct wrapper instances over one inner object.
        /// </summary>
        public static implicit operator XmlSchemaUnique(System.Xml.Schema.XmlSchemaUnique xmlSchemaUnique)
        {
            if (xmlSchemaUnique != null)
                return new XmlSchemaUnique(xmlSchemaUnique);
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaUnique(XmlSchemaUnique xmlSchemaUnique)
        {
            if (xmlSchemaUnique != null)
                return xmlSchemaUnique._XmlSchemaUnique;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System type, so a ClrObject holding a different kind
        /// of object makes this cast fail rather than return null.
        /// </summary>
        public static implicit operator XmlSchemaUnique(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSchemaUnique((System.Xml.Schema.XmlSchemaUnique)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null stays null; otherwise the ClrObject is built from the inner object, not from the
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaUnique xmlSchemaUnique)
        {
            if (xmlSchemaUnique != null)
                return ClrUtils.AsClrObject(xmlSchemaUnique._XmlSchemaUnique);
            return null;
        }

        #endregion
    }
}
