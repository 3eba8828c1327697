/*
 * Wraps a System.Xml.Schema.XmlSchemaAnnotated for the VallaRel object model and for late-bound
 * COM callers. The wrapper holds one reference to the schema object, and every property reads or
 * writes that object directly. It keeps no state of its own, so two wrappers around one object see
 * each other's changes. Implicit conversions link the wrapper, the System.Xml type and ClrObject,
 * and map null to null. The schema-typed properties use these conversions to wrap values on each
 * get and unwrap them on each set.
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
    /// Does not derive from the other wrapper classes and repeats the XmlSchemaObject members
    /// itself; the constructor taking an XmlSchemaObject and AsXmlSchemaObject move between the two
    /// wrapper levels.
    /// </summary>
    public class XmlSchemaAnnotated
      : IClrObject {

        #region Construction

        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaAnnotated"/> based on
        /// provided instance of <see cref="System.Xml.Schema.XmlSchemaAnnotated"/>.
        /// </summary>
        /// <param name="xmlSchemaAnnotated">
        /// Provided instance of <see cref="System.Xml.Schema.XmlSchemaAnnotated"/>
        /// </param>
        public XmlSchemaAnnotated(
          System.Xml.Schema.XmlSchemaAnnotated xmlSchemaAnnotated
        ) {
            // Stored without a null check, so a wrapper built on null throws
            // NullReferenceException from its first property access rather than here.
            _XmlSchemaAnnotated = xmlSchemaAnnotated;
        }

        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaAnnotated"/>.
        /// </summary>
        public XmlSchemaAnnotated(
        ) {
            _XmlSchemaAnnotated = new System.Xml.Schema.XmlSchemaAnnotated();
        }
        
        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaAnnotated"/>
        /// from instance of <see cref="XmlSchemaObject"/>.
        /// </summary>
        /// <param name="xmlschemaobject">
        /// Instance of <see cref="XmlSchemaObject"/>
        /// </param>
        public XmlSchemaAnnotated(XmlSchemaObject    xmlschemaobject)
          : this              (ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaAnnotated>(
                               xmlschemaobject)) {
        }

        /// <summary>
        /// Implicitly cast input <see cref="System.Xml.Schema.XmlSchemaAnnotated"/>
        /// as new instance of <see cref="XmlSchemaAnnotated"/>.
        /// </summary>
        /// <param name="xmlSchemaAnnotated">
        /// Instance of <see cref="System.Xml.Schema.XmlSchemaAnnotated"/>.
        /// </param>
        public static implicit operator XmlSchemaAnnotated(
          System.Xml.Schema.XmlSchemaAnnotated xmlSchemaAnnotated
        ) {
            // Null converts to null rather than to a wrapper around null. Each non-null conversion
            // builds a new wrapper, so two conversions of one schema object are different
            // instances, and Equals hands the comparison to the held objects.
            if (xmlSchemaAnnotated != null) {
                return new XmlSchemaAnnotated(xmlSchemaAnnotated);
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input <see cref="XmlSchemaAnnotated"/>
        /// as new instance of <see cref="System.Xml.Schema.XmlSchemaAnnotated"/>.
        /// </summary>
        /// <param name="xmlSchemaAnnotated">
        /// Instance of <see cref="XmlSchemaAnnotated"/>.
        /// </param>
        public static implicit operator System.Xml.Schema.XmlSchemaAnnotated(
          XmlSchemaAnnotated xmlSchemaAnnotated
        ) {
            if (xmlSchemaAnnotated != null) {
                return xmlSchemaAnnotated._XmlSchemaAnnotated;
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input <see cref="ClrObject"/> as new instance
        /// of <see cref="XmlSchemaAnnotated"/>.
        /// </summary>
        /// <param name="rObject">
        /// Instance of <see cref="ClrObject"/>.
        /// </param>
        public static implicit operator XmlSchemaAnnotated(
          ClrObject rObject
        ) {
            if (!(rObject == null)) {
                // The explicit cast throws InvalidCastException when the unwrapped object is not
                // an XmlSchemaAnnotated or a derived type; a null result from UnwrapObject passes
                // the cast and gives a wrapper around null.
                return new XmlSchemaAnnotated((System.Xml.Schema.XmlSchemaAnnotated) ClrUtils.UnwrapObject(
                             rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input instance of <see cref="XmlSchemaAnnotated"/>
        /// as new instance of <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="xmlSchemaAnnotated">
        /// Instance of <see cref="XmlSchemaAnnotated"/>.
        /// </param>
        public static implicit operator ClrObject(
          XmlSchemaAnnotated xmlSchemaAnnotated
        ) {
            if (xmlSchemaAnnotated != null) {
                return ClrUtils.AsClrObject(xmlSchemaAnnotated._XmlSchemaAnnotated);
            }
            return null;
        }

        #endregion Construction

        #region System Properties

        /// <summary>
        /// Assigned only by the constructors; every member below reads or writes through this
        /// reference.
        /// </summary>
        private System.Xml.Schema.XmlSchemaAnnotated _XmlSchemaAnnotated;

        /// <summary>
        /// The DispId values number the members 0 to 17 in declaration order and are what
        /// late-bound COM callers bind to, so renumbering or reordering them changes which member
        /// those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String Id {
            get {
                return _XmlSchemaAnnotated.Id;
            }
            set {
                _XmlSchemaAnnotated.Id = value;
            }
        }

        /// <summary>
        /// The getter turns the System.Xml annotation into a new XmlSchemaAnnotation wrapper
        /// through that class's implicit conversion, or returns null when none is set; the setter
        /// converts back, so assigning null clears the annotation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public XmlSchemaAnnotation Annotation {
            get {
                return _XmlSchemaAnnotated.Annotation;
            }
            set {
                _XmlSchemaAnnotated.Annotation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public XmlAttributeArray UnhandledAttributes {
            get {
                return _XmlSchemaAnnotated.UnhandledAttributes;
            }
            set {
                _XmlSchemaAnnotated.UnhandledAttributes = value;
            }
        }

        /// <summary>
        /// LineNumber and LinePosition give where the schema reader found this object in its
        /// source; setting them changes only the stored numbers, not any document.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Int32 LineNumber {
            get {
                return _XmlSchemaAnnotated.LineNumber;
            }
            set {
                _XmlSchemaAnnotated.LineNumber = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Int32 LinePosition {
            get {
                return _XmlSchemaAnnotated.LinePosition;
            }
            set {
                _XmlSchemaAnnotated.LinePosition = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.String SourceUri {
            get {
                return _XmlSchemaAnnotated.SourceUri;
            }
            set {
                _XmlSchemaAnnotated.SourceUri = value;
            }
        }

        /// <summary>
        /// Wrapped and unwrapped on each access like Annotation, so each get returns a new
        /// XmlSchemaObject wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public XmlSchemaObject Parent {
            get {
                return _XmlSchemaAnnotated.Parent;
            }
            set {
                _XmlSchemaAnnotated.Parent = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Xml.Serialization.XmlSerializerNamespaces Namespaces {
            get {
                return _XmlSchemaAnnotated.Namespaces;
            }
            set {
                _XmlSchemaAnnotated.Namespaces = value;
            }
        }

        #endregion System Properties

        #region System Methods

        /// <summary>
        /// ToString and GetHashCode forward to the wrapped object, so every wrapper around one
        /// object hashes alike, in step with Equals below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override System.String ToString(
        ) {
            return _XmlSchemaAnnotated.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override System.Boolean Equals(
          object obj
        ) {
            // The argument goes through ClrUtils.UnwrapObject before the wrapped object's Equals
            // runs, so the outcome depends on the underlying objects, not on which wrapper
            // instances are compared.
            return _XmlSchemaAnnotated.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Boolean Equals(
          ClrObject obj
        ) {
            return _XmlSchemaAnnotated.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override System.Int32 GetHashCode(
        ) {
            return _XmlSchemaAnnotated.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public XmlSchemaObject AsXmlSchemaObject(
        ) {
            return ClrUtils.Wrap<XmlSchemaObject>(_XmlSchemaAnnotated);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Type GetType(
        ) {
            // Hides object.GetType and reports the wrapped System.Xml object's runtime type as a
            // VallaRel.Type; GetWrappedType reports this wrapper's own runtime type through
            // object.GetType.
            return _XmlSchemaAnnotated.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Type GetWrappedType(
        ) {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap(
        ) {
            // The same reference the implicit conversion to the System.Xml type returns, not a
            // copy, so changes made through it show through this wrapper.
            return _XmlSchemaAnnotated;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer(
        ) {
            return ClrUtils.AsPointer(_XmlSchemaAnnotated);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject(
        ) {
            return ClrUtils.AsClrObject(_XmlSchemaAnnotated);
        }

        #endregion System Methods

    } // End of Class VallaRel.Xml.Schema.XmlSchemaAnnotated
} // End of Namespace VallaRel.Xml.Schema
