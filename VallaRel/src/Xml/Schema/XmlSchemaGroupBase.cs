/*
 * Wraps a System.Xml.Schema.XmlSchemaGroupBase, the common base of the sequence, choice and all
 * compositors, for the VallaRel object model and late-bound COM callers. Every property forwards
 * to the single wrapped object, so occurrence bounds, items and metadata set here change the
 * schema object at once. No parameterless constructor is declared, and the System.Xml type is
 * abstract. Instances come from an existing group, a particle wrapper or one of the implicit
 * conversions, all of which map null to null.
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
    /// Repeats the particle and annotated members itself rather than deriving from the
    /// XmlSchemaParticle wrapper; the constructor taking an XmlSchemaParticle and
    /// AsXmlSchemaParticle move between the two.
    /// </summary>
    public class XmlSchemaGroupBase
      : IClrObject {

        #region Construction

        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaGroupBase"/> based on
        /// provided System object <see cref="System.Xml.Schema.XmlSchemaGroupBase"/>.
        /// </summary>
        /// <param name="xmlSchemaGroupBase">
        /// Provided instance of <see cref="System.Xml.Schema.XmlSchemaGroupBase"/>.
        /// </param>
        public XmlSchemaGroupBase(
          System.Xml.Schema.XmlSchemaGroupBase xmlSchemaGroupBase
        ) {
            // No null check: a null group is stored and fails with NullReferenceException on first
            // use.
            _XmlSchemaGroupBase = xmlSchemaGroupBase;
        }

        /// <summary>
        /// Construct new instance of <see cref="XmlSchemaGroupBase"/> from
        /// instance of <see cref="VallaRel.Xml.Schema.XmlSchemaParticle"/>.
        /// </summary>
        /// <param name="xmlschemaparticle">
        /// Instance of <see cref="VallaRel.Xml.Schema.XmlSchemaParticle"/>
        /// </param>
        public XmlSchemaGroupBase(XmlSchemaParticle    xmlschemaparticle)
          : this              (ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaGroupBase>(
                               xmlschemaparticle)) {
        }

        /// <summary>
        /// Implicitly cast input <see cref="System.Xml.Schema.XmlSchemaGroupBase"/>
        /// as new instance of <see cref="XmlSchemaGroupBase"/>.
        /// </summary>
        /// <param name="xmlSchemaGroupBase">
        /// Instance of <see cref="System.Xml.Schema.XmlSchemaGroupBase"/>.
        /// </param>
        public static implicit operator XmlSchemaGroupBase(
          System.Xml.Schema.XmlSchemaGroupBase xmlSchemaGroupBase
        ) {
            if (xmlSchemaGroupBase != null) {
                // A new wrapper per conversion, so two results for one group are distinct
                // instances and only Equals relates them.
                return new XmlSchemaGroupBase(xmlSchemaGroupBase);
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input <see cref="XmlSchemaGroupBase"/>
        /// as new instance of <see cref="System.Xml.Schema.XmlSchemaGroupBase"/>.
        /// </summary>
        /// <param name="xmlSchemaGroupBase">
        /// Instance of <see cref="XmlSchemaGroupBase"/>.
        /// </param>
        public static implicit operator System.Xml.Schema.XmlSchemaGroupBase(
          XmlSchemaGroupBase xmlSchemaGroupBase
        ) {
            if (xmlSchemaGroupBase != null) {
                return xmlSchemaGroupBase._XmlSchemaGroupBase;
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input <see cref="ClrObject"/> as new instance
        /// of <see cref="XmlSchemaGroupBase"/>.
        /// </summary>
        /// <param name="rObject">
        /// Instance of <see cref="ClrObject"/>.
        /// </param>
        public static implicit operator XmlSchemaGroupBase(
          ClrObject rObject
        ) {
            if (!(rObject == null)) {
                // The cast throws InvalidCastException when the unwrapped object is a particle
                // that is not a group, such as an element; a null unwrap result yields a wrapper
                // around null.
                return new XmlSchemaGroupBase((System.Xml.Schema.XmlSchemaGroupBase) ClrUtils.UnwrapObject(
                             rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicitly cast input instance of <see cref="XmlSchemaGroupBase"/>
        /// as new instance of <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="xmlSchemaGroupBase">
        /// Instance of <see cref="XmlSchemaGroupBase"/>.
        /// </param>
        public static implicit operator ClrObject(
          XmlSchemaGroupBase xmlSchemaGroupBase
        ) {
            if (xmlSchemaGroupBase != null) {
                return ClrUtils.AsClrObject(xmlSchemaGroupBase._XmlSchemaGroupBase);
            }
            return null;
        }

        #endregion Construction

        #region System Properties

        /// <summary>
        /// Held reference to the group; only the constructors set it.
        /// </summary>
        private System.Xml.Schema.XmlSchemaGroupBase _XmlSchemaGroupBase;

        /// <summary>
        /// DispIds 0 to 22 follow declaration order and are what late-bound COM callers bind to.
        /// Items at 0 shifts every later member one higher than in XmlSchemaParticle's numbering,
        /// so keep the order when adding members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XmlSchemaObjectCollection Items {
            // Get-only here; in System.Xml the collection comes from the concrete sequence, choice
            // or all type, and members are added to it rather than assigned.
            get {
                return _XmlSchemaGroupBase.Items;
            }
        }

        /// <summary>
        /// MinOccursString and MaxOccursString are the textual forms of the bounds, kept in step
        /// with MinOccurs and MaxOccurs by System.Xml; setting MaxOccursString to "unbounded" makes
        /// MaxOccurs read decimal.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.String MinOccursString {
            get {
                return _XmlSchemaGroupBase.MinOccursString;
            }
            set {
                _XmlSchemaGroupBase.MinOccursString = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.String MaxOccursString {
            get {
                return _XmlSchemaGroupBase.MaxOccursString;
            }
            set {
                _XmlSchemaGroupBase.MaxOccursString = value;
            }
        }

        /// <summary>
        /// The System.Xml setters for MinOccurs and MaxOccurs reject negative or fractional values
        /// with XmlSchemaException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Decimal MinOccurs {
            get {
                return _XmlSchemaGroupBase.MinOccurs;
            }
            set {
                _XmlSchemaGroupBase.MinOccurs = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Decimal MaxOccurs {
            get {
                return _XmlSchemaGroupBase.MaxOccurs;
            }
            set {
                _XmlSchemaGroupBase.MaxOccurs = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.String Id {
            get {
                return _XmlSchemaGroupBase.Id;
            }
            set {
                _XmlSchemaGroupBase.Id = value;
            }
        }

        /// <summary>
        /// The getter wraps the group's System.Xml annotation in a new XmlSchemaAnnotation or
        /// returns null; the setter unwraps the given wrapper, so null removes the annotation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public XmlSchemaAnnotation Annotation {
            get {
                return _XmlSchemaGroupBase.Annotation;
            }
            set {
                _XmlSchemaGroupBase.Annotation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public XmlAttributeArray UnhandledAttributes {
            get {
                return _XmlSchemaGroupBase.UnhandledAttributes;
            }
            set {
                _XmlSchemaGroupBase.UnhandledAttributes = value;
            }
        }

        /// <summary>
        /// The line, position and source properties report where the reader met the group and may
        /// be overwritten without effect on any file.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public System.Int32 LineNumber {
            get {
                return _XmlSchemaGroupBase.LineNumber;
            }
            set {
                _XmlSchemaGroupBase.LineNumber = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Int32 LinePosition {
            get {
                return _XmlSchemaGroupBase.LinePosition;
            }
            set {
                _XmlSchemaGroupBase.LinePosition = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.String SourceUri {
            get {
                return _XmlSchemaGroupBase.SourceUri;
            }
            set {
                _XmlSchemaGroupBase.SourceUri = value;
            }
        }

        /// <summary>
        /// Parent is wrapped anew on each get and unwrapped on set, through the XmlSchemaObject
        /// conversions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public XmlSchemaObject Parent {
            get {
                return _XmlSchemaGroupBase.Parent;
            }
            set {
                _XmlSchemaGroupBase.Parent = value;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Xml.Serialization.XmlSerializerNamespaces Namespaces {
            get {
                return _XmlSchemaGroupBase.Namespaces;
            }
            set {
                _XmlSchemaGroupBase.Namespaces = value;
            }
        }

        #endregion System Properties

        #region System Methods

        [System.Runtime.InteropServices.DispId(13)]
        public override System.String ToString(
        ) {
            return _XmlSchemaGroupBase.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override System.Boolean Equals(
          object obj
        ) {
            // Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and ask the
            // wrapped group, matching GetHashCode, which also forwards to that group.
            return _XmlSchemaGroupBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public System.Boolean Equals(
          ClrObject obj
        ) {
            return _XmlSchemaGroupBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override System.Int32 GetHashCode(
        ) {
            return _XmlSchemaGroupBase.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public XmlSchemaParticle AsXmlSchemaParticle(
        ) {
            // Returns the group through the XmlSchemaParticle wrapper via ClrUtils.Wrap, the
            // reverse of the constructor that takes a particle.
            return ClrUtils.Wrap<XmlSchemaParticle>(_XmlSchemaGroupBase);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetType(
        ) {
            // Reports the concrete System.Xml type, for example the sequence type for an
            // xs:sequence group, while GetWrappedType reports this wrapper's own class.
            return _XmlSchemaGroupBase.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Type GetWrappedType(
        ) {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap(
        ) {
            // The held group itself, the same reference the conversion to the System.Xml type
            // returns.
            return _XmlSchemaGroupBase;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer(
        ) {
            return ClrUtils.AsPointer(_XmlSchemaGroupBase);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject(
        ) {
            return ClrUtils.AsClrObject(_XmlSchemaGroupBase);
        }

        #endregion System Methods

    } // End of Class VallaRel.Xml.Schema.XmlSchemaGroupBase
} // End of Namespace VallaRel.Xml.Schema
