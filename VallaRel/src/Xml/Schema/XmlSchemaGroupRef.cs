/*
 * Wraps one System.Xml.Schema.XmlSchemaGroupRef, a particle that refers to a named group, and
 * forwards every property and method to it under fixed DispId numbers. RefName names the target
 * group, while the resolved Particle and the occurrence bounds come from the framework object,
 * with casts turning framework values into wrapper types on read and back on write. Implicit
 * operators move between the wrapper, the framework object and ClrObject, mapping null to null in
 * each direction. No state is kept besides the wrapped object, so every change made here is
 * visible to anything holding that framework object.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaGroupRef : IClrObject
    {
        /// <summary>
        /// Holds the framework reference; all reads and writes go to it, and Unwrap returns it as
        /// is.
        /// </summary>
        private System.Xml.Schema.XmlSchemaGroupRef _XmlSchemaGroupRef;

        /// <summary>
        /// A null argument is accepted as is, and members of such a wrapper then throw
        /// NullReferenceException.
        /// </summary>
        public XmlSchemaGroupRef(System.Xml.Schema.XmlSchemaGroupRef xmlSchemaGroupRef)
        {
            _XmlSchemaGroupRef = xmlSchemaGroupRef;
        }

        public XmlSchemaGroupRef()
        {
            _XmlSchemaGroupRef = new System.Xml.Schema.XmlSchemaGroupRef();
        }

        /// <summary>
        /// Narrows a particle wrapper to a group reference by pulling the framework object out with
        /// ClrUtils.UnWrap and wrapping it here.
        /// </summary>
        public XmlSchemaGroupRef(XmlSchemaParticle xmlschemaparticle) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaGroupRef>(xmlschemaparticle))
        { }

        public static implicit operator XmlSchemaGroupRef(System.Xml.Schema.XmlSchemaGroupRef xmlSchemaGroupRef)
        {
            if (xmlSchemaGroupRef != null)
            {
                return new XmlSchemaGroupRef(xmlSchemaGroupRef);
            }
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaGroupRef(XmlSchemaGroupRef xmlSchemaGroupRef)
        {
            if (xmlSchemaGroupRef != null)
            {
                return xmlSchemaGroupRef._XmlSchemaGroupRef;
            }
            return null;
        }

        public static implicit operator XmlSchemaGroupRef(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Casting the unwrapped object to the framework group reference throws
                // InvalidCastException when the ClrObject holds another kind of object.
                return new XmlSchemaGroupRef((System.Xml.Schema.XmlSchemaGroupRef)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlSchemaGroupRef xmlSchemaGroupRef)
        {
            if (xmlSchemaGroupRef != null)
            {
                return ClrUtils.AsClrObject(xmlSchemaGroupRef._XmlSchemaGroupRef);
            }
            return null;
        }

        [DispId(0)]
        public XmlQualifiedName RefName
        {
            get
            {
                // Setting a name changes only the reference itself; the group it names is resolved
                // when the schema is compiled.
                return (XmlQualifiedName)_XmlSchemaGroupRef.RefName;
            }
            set
            {
                _XmlSchemaGroupRef.RefName = (System.Xml.XmlQualifiedName)value;
            }
        }

        [DispId(1)]
        public XmlSchemaGroupBase Particle
        {
            // No setter, because the framework fills in the referenced group's content model
            // during schema compilation, so the value is meaningful only after compiling.
            get
            {
                return (XmlSchemaGroupBase)_XmlSchemaGroupRef.Particle;
            }
        }

        [DispId(2)]
        public string MinOccursString
        {
            get
            {
                // The string and decimal forms are two views of one framework setting: for
                // example, setting MaxOccursString to "unbounded" makes MaxOccurs read back as
                // Decimal.MaxValue.
                return _XmlSchemaGroupRef.MinOccursString;
            }
            set
            {
                _XmlSchemaGroupRef.MinOccursString = value;
            }
        }

        [DispId(3)]
        public string MaxOccursString
        {
            get
            {
                return _XmlSchemaGroupRef.MaxOccursString;
            }
            set
            {
                _XmlSchemaGroupRef.MaxOccursString = value;
            }
        }

        [DispId(4)]
        public Decimal MinOccurs
        {
            get
            {
                // Setting MinOccurs to 2 also makes MinOccursString read back as "2", since the
                // framework keeps both forms in step.
                return (Decimal)_XmlSchemaGroupRef.MinOccurs;
            }
            set
            {
                _XmlSchemaGroupRef.MinOccurs = (decimal)value;
            }
        }

        [DispId(5)]
        public Decimal MaxOccurs
        {
            get
            {
                // The (decimal) casts in these accessors are identity conversions, because Decimal
                // and decimal name the same type.
                return (Decimal)_XmlSchemaGroupRef.MaxOccurs;
            }
            set
            {
                _XmlSchemaGroupRef.MaxOccurs = (decimal)value;
            }
        }

        [DispId(6)]
        public string Id
        {
            get
            {
                return _XmlSchemaGroupRef.Id;
            }
            set
            {
                _XmlSchemaGroupRef.Id = value;
            }
        }

        [DispId(7)]
        public XmlSchemaAnnotation Annotation
        {
            get
            {
                return (XmlSchemaAnnotation)_XmlSchemaGroupRef.Annotation;
            }
            set
            {
                _XmlSchemaGroupRef.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
            }
        }

        [DispId(8)]
        public XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return (XmlAttributeArray)_XmlSchemaGroupRef.UnhandledAttributes;
            }
            set
            {
                _XmlSchemaGroupRef.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
            }
        }

        [DispId(9)]
        public int LineNumber
        {
            get
            {
                return _XmlSchemaGroupRef.LineNumber;
            }
            set
            {
                _XmlSchemaGroupRef.LineNumber = value;
            }
        }

        [DispId(10)]
        public int LinePosition
        {
            get
            {
                return _XmlSchemaGroupRef.LinePosition;
            }
            set
            {
                _XmlSchemaGroupRef.LinePosition = value;
            }
        }

        [DispId(11)]
        public string SourceUri
        {
            get
            {
                return _XmlSchemaGroupRef.SourceUri;
            }
            set
            {
                _XmlSchemaGroupRef.SourceUri = value;
            }
        }

        [DispId(12)]
        public XmlSchemaObject Parent
        {
            get
            {
                return (XmlSchemaObject)_XmlSchemaGroupRef.Parent;
            }
            set
            {
                _XmlSchemaGroupRef.Parent = (System.Xml.Schema.XmlSchemaObject)value;
            }
        }

        [DispId(13)]
        public XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (XmlSerializerNamespaces)_XmlSchemaGroupRef.Namespaces;
            }
            set
            {
                _XmlSchemaGroupRef.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
            }
        }

        [DispId(14)]
        public override string ToString()
        {
            return _XmlSchemaGroupRef.ToString();
        }

        [DispId(15)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped through ClrUtils.UnwrapObject before the framework Equals
            // runs, so equality follows the wrapped objects and not the wrappers.
            return _XmlSchemaGroupRef.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaGroupRef.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            // Hashes the wrapped reference, which keeps the hash consistent with Equals.
            return _XmlSchemaGroupRef.GetHashCode();
        }

        [DispId(18)]
        public XmlSchemaParticle AsXmlSchemaParticle()
        {
            // Passes the wrapped group reference to ClrUtils.Wrap as a particle, for callers that
            // work with the XmlSchemaParticle wrapper.
            return ClrUtils.Wrap<XmlSchemaParticle>(_XmlSchemaGroupRef);
        }

        [DispId(19)]
        public Type GetType()
        {
            // Hides object.GetType and returns the framework type; GetWrappedType below gives the
            // wrapper's own type.
            return _XmlSchemaGroupRef.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            // Returns the stored reference itself, so changes made through it show up in this
            // wrapper.
            return _XmlSchemaGroupRef;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaGroupRef);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaGroupRef);
        }
    }
}
