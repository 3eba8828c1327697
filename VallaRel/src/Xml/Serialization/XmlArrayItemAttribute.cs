/*
 * Wraps a System.Xml.Serialization.XmlArrayItemAttribute, which controls how XmlSerializer writes
 * each item of a serialized array, and exposes its settings under fixed DispIds. Constructors
 * build the framework attribute from an element name, a Type, or both, casting the Type to
 * System.Type on the way in. Alternatively, they adopt an existing framework attribute directly or
 * by unwrapping a general Attribute wrapper. The Type property casts in both directions, while the
 * other properties pass their values through unchanged. Implicit operators map null to null, and
 * the As... methods present the same framework object under attribute wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    // BeldaTec des:XmlArrayItemAttribute
    public class XmlArrayItemAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework attribute that every member below reads or writes. It must be
        /// non-null, because each member dereferences it directly.
        /// </summary>
        private readonly System.Xml.Serialization.XmlArrayItemAttribute _XmlArrayItemAttribute;

        public XmlArrayItemAttribute(System.Xml.Serialization.XmlArrayItemAttribute xmlArrayItemAttribute)
        {
            _XmlArrayItemAttribute = xmlArrayItemAttribute;
        }

        /// <summary>
        /// No element name or type is given, so the framework defaults apply until the properties
        /// are set.
        /// </summary>
        public XmlArrayItemAttribute()
        {
            _XmlArrayItemAttribute = new System.Xml.Serialization.XmlArrayItemAttribute();
        }

        public XmlArrayItemAttribute(string elementName)
        {
            _XmlArrayItemAttribute = new System.Xml.Serialization.XmlArrayItemAttribute(elementName);
        }

        /// <summary>
        /// The type is cast to System.Type before the framework constructor receives it. It names
        /// the item type that this attribute applies to.
        /// </summary>
        public XmlArrayItemAttribute(Type type)
        {
            _XmlArrayItemAttribute = new System.Xml.Serialization.XmlArrayItemAttribute((System.Type)type);
        }

        public XmlArrayItemAttribute(string elementName, Type type)
        {
            // Sets both the item element's name and the item type in a single step, using the same
            // System.Type cast as above.
            _XmlArrayItemAttribute = new System.Xml.Serialization.XmlArrayItemAttribute(elementName, (System.Type)type);
        }

        /// <summary>
        /// Takes the framework attribute out of a general Attribute wrapper with ClrUtils.UnWrap,
        /// then chains to the wrapping constructor.
        /// </summary>
        public XmlArrayItemAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlArrayItemAttribute>(attribute))
        {
        }

        public static implicit operator XmlArrayItemAttribute(System.Xml.Serialization.XmlArrayItemAttribute xmlArrayItemAttribute)
        {
            if (xmlArrayItemAttribute != null)
            {
                return new XmlArrayItemAttribute(xmlArrayItemAttribute);
            }

            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlArrayItemAttribute(XmlArrayItemAttribute xmlArrayItemAttribute)
        {
            if (xmlArrayItemAttribute != null)
            {
                return xmlArrayItemAttribute._XmlArrayItemAttribute;
            }

            return null;
        }

        public static implicit operator XmlArrayItemAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // If the unwrapped object is not a System.Xml.Serialization.XmlArrayItemAttribute,
                // the cast throws InvalidCastException.
                return new XmlArrayItemAttribute((System.Xml.Serialization.XmlArrayItemAttribute)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(XmlArrayItemAttribute xmlArrayItemAttribute)
        {
            if (xmlArrayItemAttribute != null)
            {
                return ClrUtils.AsClrObject(xmlArrayItemAttribute._XmlArrayItemAttribute);
            }

            return null;
        }

        // BeldaTec des:Type
        [DispId(0)]
        public Type Type
        {
            get
            {
                // The framework's System.Type is cast to the Type used by this wrapper on the way
                // out.
                return (Type)_XmlArrayItemAttribute.Type;
            }

            set
            {
                // Giving each of several item attributes on one member its own type lets an
                // object[] holding strings and ints write each kind under its own element name.
                _XmlArrayItemAttribute.Type = (System.Type)value;
            }
        }

        // BeldaTec des:ElementName
        [DispId(1)]
        public string ElementName
        {
            get
            {
                return _XmlArrayItemAttribute.ElementName;
            }

            set
            {
                // Names each item element. When no name is set, XmlSerializer uses the item type's
                // name.
                _XmlArrayItemAttribute.ElementName = value;
            }
        }

        // BeldaTec des:Namespace
        [DispId(2)]
        public string Namespace
        {
            get
            {
                return _XmlArrayItemAttribute.Namespace;
            }

            set
            {
                // XML namespace of the item elements.
                _XmlArrayItemAttribute.Namespace = value;
            }
        }

        // BeldaTec des:NestingLevel
        [DispId(3)]
        public int NestingLevel
        {
            get
            {
                return _XmlArrayItemAttribute.NestingLevel;
            }

            set
            {
                // Chooses which level of a jagged array this setting applies to. Level 0 covers
                // the outer array's items and level 1 the items of each inner array, so for
                // int[][] level 1 governs the int elements.
                _XmlArrayItemAttribute.NestingLevel = value;
            }
        }

        // BeldaTec des:DataType
        [DispId(4)]
        public string DataType
        {
            get
            {
                return _XmlArrayItemAttribute.DataType;
            }

            set
            {
                // XML Schema type name for the item elements, for example "dateTime" or
                // "base64Binary".
                _XmlArrayItemAttribute.DataType = value;
            }
        }

        // BeldaTec des:IsNullable
        [DispId(5)]
        public bool IsNullable
        {
            get
            {
                return _XmlArrayItemAttribute.IsNullable;
            }

            set
            {
                // When true, null items are written as elements with xsi:nil="true".
                _XmlArrayItemAttribute.IsNullable = value;
            }
        }

        // BeldaTec des:Form
        [DispId(6)]
        public System.Xml.Schema.XmlSchemaForm Form
        {
            get
            {
                return _XmlArrayItemAttribute.Form;
            }

            set
            {
                // Qualified or Unqualified decides whether item elements are namespace-qualified
                // in the output.
                _XmlArrayItemAttribute.Form = value;
            }
        }

        // BeldaTec des:TypeId
        [DispId(7)]
        public object TypeId
        {
            get
            {
                return _XmlArrayItemAttribute.TypeId;
            }
        }

        // BeldaTec des:TypeId
        [DispId(8)]
        public ClrObject TypeId_
        {
            get
            {
                // Holds the same value as TypeId, handed to ClrUtils.AsClrObject. C# allows only
                // one property named TypeId in a class, so this one carries a separate name.
                return ClrUtils.AsClrObject(_XmlArrayItemAttribute.TypeId);
            }
        }

        // BeldaTec des:Equals
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject before the framework attribute
            // compares it.
            return _XmlArrayItemAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:Equals
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _XmlArrayItemAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:GetHashCode
        [DispId(11)]
        public override int GetHashCode()
        {
            // Hashes the framework attribute, the same object that Equals compares through.
            return _XmlArrayItemAttribute.GetHashCode();
        }

        // BeldaTec des:Match
        [DispId(12)]
        public bool Match(object obj)
        {
            // Unwraps the argument in the same way as Equals, then calls the framework attribute's
            // Match.
            return _XmlArrayItemAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:Match
        [DispId(13)]
        public bool Match(ClrObject obj)
        {
            return _XmlArrayItemAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:IsDefaultAttribute
        [DispId(14)]
        public bool IsDefaultAttribute()
        {
            return _XmlArrayItemAttribute.IsDefaultAttribute();
        }

        // BeldaTec des:ToString
        [DispId(15)]
        public override string ToString()
        {
            return _XmlArrayItemAttribute.ToString();
        }

        // BeldaTec des:AsAttribute
        [DispId(16)]
        public Attribute AsAttribute()
        {
            // Presents the same framework attribute through the Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(_XmlArrayItemAttribute);
        }

        // BeldaTec des:AsIAttribute
        [DispId(17)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlArrayItemAttribute);
        }

        // BeldaTec des:GetType
        [DispId(18)]
        public new Type GetType()
        {
            // Returns the framework attribute's type. Because new hides Object.GetType, calls made
            // through an object reference get the wrapper class instead.
            return (Type)_XmlArrayItemAttribute.GetType();
        }

        // BeldaTec des:GetWrappedType
        [DispId(19)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own class, the reverse of GetType above.
            return (Type)base.GetType();
        }

        // BeldaTec des:Unwrap
        [DispId(20)]
        public object Unwrap()
        {
            return _XmlArrayItemAttribute;
        }

        // BeldaTec des:AsPointer
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlArrayItemAttribute);
        }

        // BeldaTec des:AsClrObject
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlArrayItemAttribute);
        }
    }
}
