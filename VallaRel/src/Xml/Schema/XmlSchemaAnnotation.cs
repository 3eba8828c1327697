/*
 * Wraps a System.Xml.Schema.XmlSchemaAnnotation, the schema node that holds documentation and
 * appinfo items, for the VallaRel object model and late-bound COM callers. All state lives in the
 * one wrapped reference: properties read and write it directly, and the implicit conversions map
 * null to null in each direction. XmlSchemaAnnotated.Annotation passes values through these
 * conversions. A wrapper obtained there is new on each get but shares its schema object with the
 * annotated owner.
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
    /// Repeats the XmlSchemaObject members itself rather than deriving from another wrapper;
    /// AsXmlSchemaObject and the constructor taking an XmlSchemaObject move between the wrapper
    /// levels.
    /// </summary>
    public class XmlSchemaAnnotation
      : IClrObject {

        #region Construction

        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaAnnotation"/> based on
        /// provided instance of <see cref="System.Xml.Schema.XmlSchemaAnnotation"/>.
        /// </summary>
        /// <param name="xmlSchemaAnnotation">
        /// Provided instance of <see cref="System.Xml.Schema.XmlSchemaAnnotation"/>
        /// </param>
        public XmlSchemaAnnotation(
          System.Xml.Schema.XmlSchemaAnnotation xmlSchemaAnnotation
        ) {
            // A null argument is stored as is and surfaces as NullReferenceException on the first
            // property access.
            _XmlSchemaAnnotation = xmlSchemaAnnotation;
        }

        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaAnnotation"/>.
        /// </summary>
        public XmlSchemaAnnotation(
        ) {
            // Starts from a new, empty annotation that belongs to no schema object until it is
            // assigned to some Annotation property.
            _XmlSchemaAnnotation = new System.Xml.Schema.XmlSchemaAnnotation();
        }
        
        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaAnnotation"/> from
        /// instance of <see cref="XmlSchemaObject"/>.
        /// </summary>
        /// <param name="xmlschemaobject">
        /// Instance of <see cref="XmlSchemaObject"/>
        /// </param>
        public XmlSchemaAnnotation(XmlSchemaObject    xmlschemaobject)
          : this              (ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaAnnotation>(
                               xmlschemaobject)) {
        }

        /// <summary>
        /// Implicitly cast input <see cref="System.Xml.Schema.XmlSchemaAnnotation"/>
        /// as new instance of <see cref="XmlSchemaAnnotation"/>.
        /// </summary>
        /// <param name="xmlSchemaAnnotation">
        /// Instance of <see cref="System.Xml.Schema.XmlSchemaAnnotation"/>.
        /// </param>
        public static implicit operator XmlSchemaAnnotation(
          System.Xml.Schema.XmlSchemaAnnotation xmlSchemaAnnotation
        ) {
            // Null stays null; a non-null input gets a fresh wrapper each time, so two results are
            // distinct instances and only Equals relates them.
            if (xmlSchemaAnnotation != null) {
                return new XmlSchemaAnnotation(xmlSchemaAnnotation);
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input <see cref="XmlSchemaAnnotation"/>
        /// as new instance of <see cref="System.Xml.Schema.XmlSchemaAnnotation"/>.
        /// </summary>
        /// <param name="xmlSchemaAnnotation">
        /// Instance of <see cref="XmlSchemaAnnotation"/>.
        /// </param>
        public static implicit operator System.Xml.Schema.XmlSchemaAnnotation(
          XmlSchemaAnnotation xmlSchemaAnnotation
        ) {
            if (xmlSchemaAnnotation != null) {
                // Returns the held instance itself, which is how an assigned Annotation reaches
                // the System.Xml owner without copying.
                return xmlSchemaAnnotation._XmlSchemaAnnotation;
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input <see cref="ClrObject"/> as new instance
        /// of <see cref="XmlSchemaAnnotation"/>.
        /// </summary>
        /// <param name="rObject">
        /// Instance of <see cref="ClrObject"/>.
        /// </param>
        public static implicit operator XmlSchemaAnnotation(
          ClrObject rObject
        ) {
            if (!(rObject == null)) {
                // The cast throws InvalidCastException if the unwrapped object is some other
                // schema type.
                return new XmlSchemaAnnotation((System.Xml.Schema.XmlSchemaAnnotation) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input instance of <see cref="XmlSchemaAnnotation"/>
        /// as new instance of <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="xmlSchemaAnnotation">
        /// Instance of <see cref="XmlSchemaAnnotation"/>.
        /// </param>
        public static implicit operator ClrObject(
          XmlSchemaAnnotation xmlSchemaAnnotation
        ) {
            if (xmlSchemaAnnotation != null) {
                return ClrUtils.AsClrObject(xmlSchemaAnnotation._XmlSchemaAnnotation);
            }
            return null;
        }

        #endregion Construction

        #region System Properties

        /// <summary>
        /// Sole state of the wrapper, set only by the constructors.
        /// </summary>
        private System.Xml.Schema.XmlSchemaAnnotation _XmlSchemaAnnotation;

        /// <summary>
        /// DispIds 0 to 17 follow declaration order and are the binding keys for late-bound COM
        /// callers. Items takes slot 1, the slot Annotation has in XmlSchemaAnnotated, and the
        /// other members keep the same numbers as there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String Id {
            get {
                return _XmlSchemaAnnotation.Id;
            }
            set {
                _XmlSchemaAnnotation.Id = value;
            }
        }

        /// <summary>
        /// There is no setter, so the collection can be reached but not replaced through this
        /// wrapper; in System.Xml it holds the documentation and appinfo entries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public XmlSchemaObjectCollection Items {
            get {
                return _XmlSchemaAnnotation.Items;
            }
        }

        /// <summary>
        /// Attributes found on the annotation element that map to no schema property, passed
        /// through a conversion to and from XmlAttributeArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public XmlAttributeArray UnhandledAttributes {
            get {
                return _XmlSchemaAnnotation.UnhandledAttributes;
            }
            set {
                _XmlSchemaAnnotation.UnhandledAttributes = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Int32 LineNumber {
            get {
                return _XmlSchemaAnnotation.LineNumber;
            }
            set {
                _XmlSchemaAnnotation.LineNumber = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Int32 LinePosition {
            get {
                return _XmlSchemaAnnotation.LinePosition;
            }
            set {
                _XmlSchemaAnnotation.LinePosition = value;
            }
        }

        /// <summary>
        /// SourceUri, like LineNumber and LinePosition, records where the reader loaded the
        /// annotation from and can be overwritten freely.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.String SourceUri {
            get {
                return _XmlSchemaAnnotation.SourceUri;
            }
            set {
                _XmlSchemaAnnotation.SourceUri = value;
            }
        }

        /// <summary>
        /// The getter wraps the System.Xml parent in a new XmlSchemaObject wrapper and returns null
        /// when there is none; the setter unwraps its argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public XmlSchemaObject Parent {
            get {
                return _XmlSchemaAnnotation.Parent;
            }
            set {
                _XmlSchemaAnnotation.Parent = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Xml.Serialization.XmlSerializerNamespaces Namespaces {
            get {
                return _XmlSchemaAnnotation.Namespaces;
            }
            set {
                _XmlSchemaAnnotation.Namespaces = value;
            }
        }

        #endregion System Properties

        #region System Methods

        [System.Runtime.InteropServices.DispId(8)]
        public override System.String ToString(
        ) {
            return _XmlSchemaAnnotation.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override System.Boolean Equals(
          object obj
        ) {
            // Unwraps the argument with ClrUtils.UnwrapObject and defers to the wrapped
            // annotation's Equals, matching GetHashCode, which forwards to the same object.
            return _XmlSchemaAnnotation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Boolean Equals(
          ClrObject obj
        ) {
            return _XmlSchemaAnnotation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override System.Int32 GetHashCode(
        ) {
            return _XmlSchemaAnnotation.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public XmlSchemaObject AsXmlSchemaObject(
        ) {
            // Gives the same annotation through the XmlSchemaObject wrapper, the reverse of the
            // constructor that takes one.
            return ClrUtils.Wrap<XmlSchemaObject>(_XmlSchemaAnnotation);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Type GetType(
        ) {
            return _XmlSchemaAnnotation.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Type GetWrappedType(
        ) {
            // Calls object.GetType on this wrapper, so it names the wrapper class or a subclass,
            // while GetType above names the System.Xml type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap(
        ) {
            return _XmlSchemaAnnotation;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer(
        ) {
            // Passes the underlying annotation, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_XmlSchemaAnnotation);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject(
        ) {
            return ClrUtils.AsClrObject(_XmlSchemaAnnotation);
        }

        #endregion System Methods

    } // End of Class VallaRel.Xml.Schema.XmlSchemaAnnotation
} // End of Namespace VallaRel.Xml.Schema
