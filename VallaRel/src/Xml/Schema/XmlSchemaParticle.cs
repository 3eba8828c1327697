/*
 * Wraps a System.Xml.Schema.XmlSchemaParticle, the schema component that carries minOccurs and
 * maxOccurs, for the VallaRel object model and late-bound COM callers. Properties pass straight
 * through to the single wrapped particle, so a bound changed here is changed on the schema object
 * itself. Instances come from an existing particle, from an XmlSchemaAnnotated wrapper, or from
 * the implicit conversions, which map null to null. No parameterless constructor is declared, and
 * the System.Xml type is abstract.
 */
namespace VallaRel.Xml.Schema {
    #region Using Directives

    using System;
    using System.Linq;
    using System.Xml;

    using VallaRel;
    using VallaRel.Common;

    #endregion Using Directives

    /// <summary>
    /// Declares the annotated and schema object members itself instead of deriving from the
    /// XmlSchemaAnnotated wrapper. The constructor taking an XmlSchemaAnnotated and
    /// AsXmlSchemaAnnotated convert between the two, and XmlSchemaGroupBase reaches this level
    /// through its own constructor and AsXmlSchemaParticle.
    /// </summary>
    public class XmlSchemaParticle
      : IClrObject {

        #region Construction

        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaParticle"/> based on
        /// provided instance of <see cref="System.Xml.Schema.XmlSchemaParticle"/>.
        /// </summary>
        /// <param name="xmlSchemaParticle">
        /// Provided instance of <see cref="System.Xml.Schema.XmlSchemaParticle"/>
        /// </param>
        public XmlSchemaParticle(
          System.Xml.Schema.XmlSchemaParticle xmlSchemaParticle
        ) {
            // Kept without a null check; a null particle makes the first property access throw
            // NullReferenceException.
            _XmlSchemaParticle = xmlSchemaParticle;
        }

        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaParticle"/> from
        /// instance of <see cref="XmlSchemaAnnotated"/>.
        /// </summary>
        /// <param name="xmlschemaannotated">
        /// Instance of <see cref="XmlSchemaAnnotated"/>
        /// </param>
        public XmlSchemaParticle(XmlSchemaAnnotated    xmlschemaannotated)
          : this              (ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaParticle>(
                               xmlschemaannotated)) {
        }

        /// <summary>
        /// Implicitly cast input <see cref="System.Xml.Schema.XmlSchemaParticle"/>
        /// as new instance of <see cref="XmlSchemaParticle"/>.
        /// </summary>
        /// <param name="xmlSchemaParticle">
        /// Instance of <see cref="System.Xml.Schema.XmlSchemaParticle"/>.
        /// </param>
        public static implicit operator XmlSchemaParticle(
          System.Xml.Schema.XmlSchemaParticle xmlSchemaParticle
        ) {
            if (xmlSchemaParticle != null) {
                // Wraps anew on every conversion, so compare results with Equals, which looks at
                // the wrapped particle.
                return new XmlSchemaParticle(xmlSchemaParticle);
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input <see cref="XmlSchemaParticle"/>
        /// as new instance of <see cref="System.Xml.Schema.XmlSchemaParticle"/>.
        /// </summary>
        /// <param name="xmlSchemaParticle">
        /// Instance of <see cref="XmlSchemaParticle"/>.
        /// </param>
        public static implicit operator System.Xml.Schema.XmlSchemaParticle(
          XmlSchemaParticle xmlSchemaParticle
        ) {
            if (xmlSchemaParticle != null) {
                // Returns the held particle, not a copy.
                return xmlSchemaParticle._XmlSchemaParticle;
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input <see cref="ClrObject"/> as new instance
        /// of <see cref="XmlSchemaParticle"/>.
        /// </summary>
        /// <param name="rObject">
        /// Instance of <see cref="ClrObject"/>.
        /// </param>
        public static implicit operator XmlSchemaParticle(
          ClrObject rObject
        ) {
            if (!(rObject == null)) {
                // Throws InvalidCastException when the unwrapped object is not a particle, for
                // example an attribute declaration; a null unwrap result yields a wrapper around
                // null.
                return new XmlSchemaParticle((System.Xml.Schema.XmlSchemaParticle) ClrUtils.UnwrapObject(
                             rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input instance of <see cref="XmlSchemaParticle"/>
        /// as new instance of <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="xmlSchemaParticle">
        /// Instance of <see cref="XmlSchemaParticle"/>.
        /// </param>
        public static implicit operator ClrObject(
          XmlSchemaParticle xmlSchemaParticle
        ) {
            if (xmlSchemaParticle != null) {
                // Builds the ClrObject from the underlying particle, the same as AsClrObject.
                return ClrUtils.AsClrObject(xmlSchemaParticle._XmlSchemaParticle);
            }
            return null;
        }

        #endregion Construction

        #region System Properties

        /// <summary>
        /// The wrapper's only field; the constructors set it and nothing reassigns it.
        /// </summary>
        private System.Xml.Schema.XmlSchemaParticle _XmlSchemaParticle;

        /// <summary>
        /// DispIds 0 to 21 follow declaration order and are what late-bound COM callers bind to;
        /// XmlSchemaGroupBase's copies of the same members sit one higher because its Items takes
        /// 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String MinOccursString {
            get {
                return _XmlSchemaParticle.MinOccursString;
            }
            set {
                _XmlSchemaParticle.MinOccursString = value;
            }
        }

        /// <summary>
        /// The string forms follow the XML attribute text: MaxOccursString "unbounded" sets
        /// MaxOccurs to decimal.MaxValue, and "3" sets it to 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.String MaxOccursString {
            get {
                return _XmlSchemaParticle.MaxOccursString;
            }
            set {
                _XmlSchemaParticle.MaxOccursString = value;
            }
        }

        /// <summary>
        /// The System.Xml setters reject negative or fractional bounds with XmlSchemaException;
        /// MinOccurs 0 with MaxOccurs 1 makes the particle optional.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Decimal MinOccurs {
            get {
                return _XmlSchemaParticle.MinOccurs;
            }
            set {
                _XmlSchemaParticle.MinOccurs = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Decimal MaxOccurs {
            get {
                return _XmlSchemaParticle.MaxOccurs;
            }
            set {
                _XmlSchemaParticle.MaxOccurs = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.String Id {
            get {
                return _XmlSchemaParticle.Id;
            }
            set {
                _XmlSchemaParticle.Id = value;
            }
        }

        /// <summary>
        /// Getter and setter cross the XmlSchemaAnnotation conversions, so each read returns a
        /// fresh wrapper or null, and writing null clears the annotation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public XmlSchemaAnnotation Annotation {
            get {
                return _XmlSchemaParticle.Annotation;
            }
            set {
                _XmlSchemaParticle.Annotation = value;
            }
        }

        /// <summary>
        /// Attributes on the particle's element that the reader did not map to a schema property,
        /// converted to and from XmlAttributeArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public XmlAttributeArray UnhandledAttributes {
            get {
                return _XmlSchemaParticle.UnhandledAttributes;
            }
            set {
                _XmlSchemaParticle.UnhandledAttributes = value;
            }
        }

        /// <summary>
        /// LineNumber, LinePosition and SourceUri locate the particle in the schema source it was
        /// read from; setting them changes only the stored values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Int32 LineNumber {
            get {
                return _XmlSchemaParticle.LineNumber;
            }
            set {
                _XmlSchemaParticle.LineNumber = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Int32 LinePosition {
            get {
                return _XmlSchemaParticle.LinePosition;
            }
            set {
                _XmlSchemaParticle.LinePosition = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.String SourceUri {
            get {
                return _XmlSchemaParticle.SourceUri;
            }
            set {
                _XmlSchemaParticle.SourceUri = value;
            }
        }

        /// <summary>
        /// Wrapped in a new XmlSchemaObject on each read and unwrapped on write.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public XmlSchemaObject Parent {
            get {
                return _XmlSchemaParticle.Parent;
            }
            set {
                _XmlSchemaParticle.Parent = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Xml.Serialization.XmlSerializerNamespaces Namespaces {
            get {
                return _XmlSchemaParticle.Namespaces;
            }
            set {
                _XmlSchemaParticle.Namespaces = value;
            }
        }

        #endregion System Properties

        #region System Methods

        [System.Runtime.InteropServices.DispId(12)]
        public override System.String ToString(
        ) {
            return _XmlSchemaParticle.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override System.Boolean Equals(
          object obj
        ) {
            // Unwraps the argument through ClrUtils.UnwrapObject and defers to the particle's
            // Equals; GetHashCode forwards to the same particle, keeping the two consistent.
            return _XmlSchemaParticle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public System.Boolean Equals(
          ClrObject obj
        ) {
            return _XmlSchemaParticle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override System.Int32 GetHashCode(
        ) {
            return _XmlSchemaParticle.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public XmlSchemaAnnotated AsXmlSchemaAnnotated(
        ) {
            // The same particle seen through the XmlSchemaAnnotated wrapper via ClrUtils.Wrap.
            return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaParticle);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType(
        ) {
            // Hides object.GetType and names the particle's concrete System.Xml type, such as an
            // element or a sequence.
            return _XmlSchemaParticle.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetWrappedType(
        ) {
            // Calls object.GetType on this wrapper, so it names the wrapper class rather than the
            // particle type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap(
        ) {
            // The held particle itself, shared with this wrapper and with any other wrappers
            // around it.
            return _XmlSchemaParticle;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer(
        ) {
            return ClrUtils.AsPointer(_XmlSchemaParticle);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject(
        ) {
            return ClrUtils.AsClrObject(_XmlSchemaParticle);
        }

        #endregion System Methods

    } // End of Class VallaRel.Xml.Schema.XmlSchemaParticle
} // End of Namespace VallaRel.Xml.Schema
