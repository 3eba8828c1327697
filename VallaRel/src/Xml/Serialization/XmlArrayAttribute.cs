/*
 * Wraps a System.Xml.Serialization.XmlArrayAttribute, which controls how XmlSerializer names and
 * qualifies the element that encloses a serialized array, and exposes its settings under fixed
 * DispIds. The wrapper either creates its own framework attribute, with or without an element
 * name, or holds one handed in directly, through an implicit conversion, or unwrapped from a
 * general Attribute wrapper. Every property reads or writes that framework attribute directly, so
 * a change is visible at once to anyone else holding it. The implicit operators map null to null.
 * AsAttribute and AsIAttribute pass the same object to ClrUtils.Wrap under attribute wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
    // BeldaTec des:XmlArrayAttribute
    public class XmlArrayAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework attribute that every property and method below reads or writes. It
        /// must be non-null, because each member dereferences it directly.
        /// </summary>
        private readonly System.Xml.Serialization.XmlArrayAttribute _XmlArrayAttribute;

        public XmlArrayAttribute(System.Xml.Serialization.XmlArrayAttribute xmlArrayAttribute)
        {
            _XmlArrayAttribute = xmlArrayAttribute;
        }

        public XmlArrayAttribute()
        {
            _XmlArrayAttribute = new System.Xml.Serialization.XmlArrayAttribute();
        }

        /// <summary>
        /// elementName becomes ElementName of the enclosing element. The other settings keep the
        /// framework defaults.
        /// </summary>
        public XmlArrayAttribute(string elementName)
        {
            _XmlArrayAttribute = new System.Xml.Serialization.XmlArrayAttribute(elementName);
        }

        /// <summary>
        /// Takes the framework attribute out of a general Attribute wrapper with ClrUtils.UnWrap,
        /// then chains to the wrapping constructor.
        /// </summary>
        public XmlArrayAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlArrayAttribute>(attribute))
        {
        }

        public static implicit operator XmlArrayAttribute(System.Xml.Serialization.XmlArrayAttribute xmlArrayAttribute)
        {
            if (xmlArrayAttribute != null)
            {
                return new XmlArrayAttribute(xmlArrayAttribute);
            }

            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlArrayAttribute(XmlArrayAttribute xmlArrayAttribute)
        {
            if (xmlArrayAttribute != null)
            {
                return xmlArrayAttribute._XmlArrayAttribute;
            }

            return null;
        }

        public static implicit operator XmlArrayAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // If the unwrapped object is not a System.Xml.Serialization.XmlArrayAttribute, the
                // cast throws InvalidCastException.
                return new XmlArrayAttribute((System.Xml.Serialization.XmlArrayAttribute)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(XmlArrayAttribute xmlArrayAttribute)
        {
            if (xmlArrayAttribute != null)
            {
                return ClrUtils.AsClrObject(xmlArrayAttribute._XmlArrayAttribute);
            }

            return null;
        }

        // BeldaTec des:ElementName
        [DispId(0)]
        public string ElementName
        {
            get
            {
                return _XmlArrayAttribute.ElementName;
            }

            set
            {
                // Names the element that wraps the array items. When no name is set, XmlSerializer
                // uses the member's own name.
                _XmlArrayAttribute.ElementName = value;
            }
        }

        // BeldaTec des:Namespace
        [DispId(1)]
        public string Namespace
        {
            get
            {
                return _XmlArrayAttribute.Namespace;
            }

            set
            {
                // XML namespace of the enclosing element.
                _XmlArrayAttribute.Namespace = value;
            }
        }

        // BeldaTec des:IsNullable
        [DispId(2)]
        public bool IsNullable
        {
            get
            {
                return _XmlArrayAttribute.IsNullable;
            }

            set
            {
                // When true, a null array is written as an element with xsi:nil="true" instead of
                // being left out of the output.
                _XmlArrayAttribute.IsNullable = value;
            }
        }

        // BeldaTec des:Form
        [DispId(3)]
        public System.Xml.Schema.XmlSchemaForm Form
        {
            get
            {
                return _XmlArrayAttribute.Form;
            }

            set
            {
                // Qualified or Unqualified decides whether the enclosing element is
                // namespace-qualified in the output.
                _XmlArrayAttribute.Form = value;
            }
        }

        // BeldaTec des:Order
        [DispId(4)]
        public int Order
        {
            get
            {
                return _XmlArrayAttribute.Order;
            }

            set
            {
                // Position of this element among the serialized members. The framework setter
                // rejects negative values with ArgumentException.
                _XmlArrayAttribute.Order = value;
            }
        }

        // BeldaTec des:TypeId
        [DispId(5)]
        public object TypeId
        {
            get
            {
                // The raw TypeId object from System.Attribute, returned unchanged.
                return _XmlArrayAttribute.TypeId;
            }
        }

        // BeldaTec des:TypeId
        [DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                // Holds the same value as TypeId, handed to ClrUtils.AsClrObject. C# allows only
                // one property named TypeId in a class, so this one carries a separate name.
                return ClrUtils.AsClrObject(_XmlArrayAttribute.TypeId);
            }
        }

        // BeldaTec des:Equals
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject before the framework attribute
            // compares it.
            return _XmlArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:Equals
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _XmlArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:GetHashCode
        [DispId(9)]
        public override int GetHashCode()
        {
            // Hashes the framework attribute, the same object that Equals compares through.
            return _XmlArrayAttribute.GetHashCode();
        }

        // BeldaTec des:Match
        [DispId(10)]
        public bool Match(object obj)
        {
            // Unwraps the argument in the same way as Equals, then calls the framework attribute's
            // Match.
            return _XmlArrayAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:Match
        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _XmlArrayAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:IsDefaultAttribute
        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _XmlArrayAttribute.IsDefaultAttribute();
        }

        // BeldaTec des:ToString
        [DispId(13)]
        public override string ToString()
        {
            return _XmlArrayAttribute.ToString();
        }

        // BeldaTec des:AsAttribute
        [DispId(14)]
        public Attribute AsAttribute()
        {
            // Presents the same framework attribute through the Attribute wrapper, which exposes
            // it without the array-specific settings.
            return ClrUtils.Wrap<Attribute>(_XmlArrayAttribute);
        }

        // BeldaTec des:AsIAttribute
        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlArrayAttribute);
        }

        // BeldaTec des:GetType
        [DispId(16)]
        public new Type GetType()
        {
            // Returns the framework attribute's type. Because new hides Object.GetType, calls made
            // through an object reference get the wrapper class instead.
            return (Type)_XmlArrayAttribute.GetType();
        }

        // BeldaTec des:GetWrappedType
        [DispId(17)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own class, the reverse of GetType above.
            return (Type)base.GetType();
        }

        // BeldaTec des:Unwrap
        [DispId(18)]
        public object Unwrap()
        {
            return _XmlArrayAttribute;
        }

        // BeldaTec des:AsPointer
        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlArrayAttribute);
        }

        // BeldaTec des:AsClrObject
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlArrayAttribute);
        }
    }
}
