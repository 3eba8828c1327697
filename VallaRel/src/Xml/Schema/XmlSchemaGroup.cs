/*
 * Wraps one System.Xml.Schema.XmlSchemaGroup and exposes its members under fixed DispId numbers,
 * passing every property read and write straight to that object. Values of schema types cross the
 * boundary through casts, so callers see wrapper types such as XmlSchemaGroupBase and
 * XmlSchemaAnnotation while the framework object holds the real data. Implicit operators convert
 * between the wrapper, the framework group and ClrObject, and each of them maps null to null. The
 * wrapper keeps no state besides the wrapped object, so wrappers built around the same group read
 * and change the same data.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaGroup : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper: every member reads or writes this object, and Unwrap
        /// hands it out directly.
        /// </summary>
        private System.Xml.Schema.XmlSchemaGroup _XmlSchemaGroup;

        /// <summary>
        /// A null argument is stored as is, and any member of such a wrapper then throws
        /// NullReferenceException on first use.
        /// </summary>
        public XmlSchemaGroup(System.Xml.Schema.XmlSchemaGroup xmlSchemaGroup)
        {
            _XmlSchemaGroup = xmlSchemaGroup;
        }

        public XmlSchemaGroup()
        {
            // Starts from a new, empty framework group, for callers that build a schema in code
            // rather than read one.
            _XmlSchemaGroup = new System.Xml.Schema.XmlSchemaGroup();
        }

        /// <summary>
        /// Gets the framework group out of an annotated wrapper through ClrUtils.UnWrap and wraps
        /// that object with the constructor above.
        /// </summary>
        public XmlSchemaGroup(XmlSchemaAnnotated xmlschemaannotated) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaGroup>(xmlschemaannotated))
        { }

        public static implicit operator XmlSchemaGroup(System.Xml.Schema.XmlSchemaGroup xmlSchemaGroup)
        {
            // Null stays null instead of becoming a wrapper around null, so null checks on either
            // side of the conversion still mean the same thing.
            if (xmlSchemaGroup != null)
            {
                return new XmlSchemaGroup(xmlSchemaGroup);
            }
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaGroup(XmlSchemaGroup xmlSchemaGroup)
        {
            if (xmlSchemaGroup != null)
            {
                return xmlSchemaGroup._XmlSchemaGroup;
            }
            return null;
        }

        public static implicit operator XmlSchemaGroup(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The result of ClrUtils.UnwrapObject is cast to the framework group, so a
                // ClrObject holding any other type throws InvalidCastException instead of yielding
                // a wrapper.
                return new XmlSchemaGroup((System.Xml.Schema.XmlSchemaGroup)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlSchemaGroup xmlSchemaGroup)
        {
            if (xmlSchemaGroup != null)
            {
                return ClrUtils.AsClrObject(xmlSchemaGroup._XmlSchemaGroup);
            }
            return null;
        }

        [DispId(0)]
        public string Name
        {
            get
            {
                return _XmlSchemaGroup.Name;
            }
            set
            {
                _XmlSchemaGroup.Name = value;
            }
        }

        [DispId(1)]
        public XmlSchemaGroupBase Particle
        {
            get
            {
                // Both directions go through casts between the wrapper and framework group-base
                // types, so a value set here is unwrapped before it is stored on the group.
                return (XmlSchemaGroupBase)_XmlSchemaGroup.Particle;
            }
            set
            {
                _XmlSchemaGroup.Particle = (System.Xml.Schema.XmlSchemaGroupBase)value;
            }
        }

        [DispId(2)]
        public XmlQualifiedName QualifiedName
        {
            get
            {
                // Read-only, as on the framework group, where the qualified name is filled in when
                // the schema is compiled.
                return (XmlQualifiedName)_XmlSchemaGroup.QualifiedName;
            }
        }

        [DispId(3)]
        public string Id
        {
            get
            {
                return _XmlSchemaGroup.Id;
            }
            set
            {
                _XmlSchemaGroup.Id = value;
            }
        }

        [DispId(4)]
        public XmlSchemaAnnotation Annotation
        {
            get
            {
                return (XmlSchemaAnnotation)_XmlSchemaGroup.Annotation;
            }
            set
            {
                _XmlSchemaGroup.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
            }
        }

        [DispId(5)]
        public XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return (XmlAttributeArray)_XmlSchemaGroup.UnhandledAttributes;
            }
            set
            {
                _XmlSchemaGroup.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
            }
        }

        [DispId(6)]
        public int LineNumber
        {
            get
            {
                return _XmlSchemaGroup.LineNumber;
            }
            set
            {
                _XmlSchemaGroup.LineNumber = value;
            }
        }

        [DispId(7)]
        public int LinePosition
        {
            get
            {
                return _XmlSchemaGroup.LinePosition;
            }
            set
            {
                _XmlSchemaGroup.LinePosition = value;
            }
        }

        [DispId(8)]
        public string SourceUri
        {
            get
            {
                return _XmlSchemaGroup.SourceUri;
            }
            set
            {
                _XmlSchemaGroup.SourceUri = value;
            }
        }

        [DispId(9)]
        public XmlSchemaObject Parent
        {
            get
            {
                return (XmlSchemaObject)_XmlSchemaGroup.Parent;
            }
            set
            {
                _XmlSchemaGroup.Parent = (System.Xml.Schema.XmlSchemaObject)value;
            }
        }

        [DispId(10)]
        public XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (XmlSerializerNamespaces)_XmlSchemaGroup.Namespaces;
            }
            set
            {
                _XmlSchemaGroup.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
            }
        }

        [DispId(11)]
        public override string ToString()
        {
            return _XmlSchemaGroup.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped group with whatever ClrUtils.UnwrapObject returns for obj, so
            // equality is decided by the framework object's Equals and not by wrapper identity.
            return _XmlSchemaGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // Hashes the wrapped group so that the hash stays consistent with Equals above.
            return _XmlSchemaGroup.GetHashCode();
        }

        [DispId(15)]
        public XmlSchemaAnnotated AsXmlSchemaAnnotated()
        {
            return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaGroup);
        }

        [DispId(16)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework type of the wrapped group;
            // GetWrappedType below returns the wrapper class instead.
            return _XmlSchemaGroup.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this yields the runtime type of the wrapper
            // itself.
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _XmlSchemaGroup;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaGroup);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaGroup);
        }
    }
}
