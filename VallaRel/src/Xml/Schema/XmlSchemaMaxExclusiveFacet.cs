/*
 * Forwards a library maximum-exclusive facet, which sets an upper bound that values must stay
 * strictly below, to late-bound callers. It holds the library object and passes every member
 * through to it. Implicit conversions connect the wrapper with the library facet and with
 * ClrObject, each returning null for null. The property accessors convert annotation, parent,
 * attributes and namespaces between wrapper and library types. Its base wrapper is the general
 * facet wrapper, reached through AsXmlSchemaFacet and left again through the constructor taking
 * XmlSchemaFacet.
 */
using System;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaMaxExclusiveFacet : IClrObject
    {
        /// <summary>
        /// The only state. It is shared with any other wrapper or caller holding the same library
        /// facet.
        /// </summary>
        private System.Xml.Schema.XmlSchemaMaxExclusiveFacet _XmlSchemaMaxExclusiveFacet;

        /// <summary>
        /// A null argument is stored as is, and the first member access then throws
        /// NullReferenceException.
        /// </summary>
        public XmlSchemaMaxExclusiveFacet(System.Xml.Schema.XmlSchemaMaxExclusiveFacet xmlSchemaMaxExclusiveFacet)
        {
            _XmlSchemaMaxExclusiveFacet = xmlSchemaMaxExclusiveFacet;
        }

        public XmlSchemaMaxExclusiveFacet()
        {
            _XmlSchemaMaxExclusiveFacet = new System.Xml.Schema.XmlSchemaMaxExclusiveFacet();
        }

        /// <summary>
        /// Narrows a general facet wrapper to this type. It asks UnWrap for the library
        /// maximum-exclusive type and chains to the storing constructor.
        /// </summary>
        public XmlSchemaMaxExclusiveFacet (XmlSchemaFacet xmlschemafacet)
            : this(Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaMaxExclusiveFacet>(xmlschemafacet))
        {
        }
        
        /// <summary>
        /// Null in gives null out, so converting a missing library facet never builds a wrapper
        /// around null.
        /// </summary>
        public static implicit operator XmlSchemaMaxExclusiveFacet(System.Xml.Schema.XmlSchemaMaxExclusiveFacet xmlSchemaMaxExclusiveFacet)
        {
            if(xmlSchemaMaxExclusiveFacet != null)
            {
                return new XmlSchemaMaxExclusiveFacet(xmlSchemaMaxExclusiveFacet);
            }
            
            return null;
        }

        /// <summary>
        /// Hands back the held object itself, so code receiving it edits the same facet.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaMaxExclusiveFacet(XmlSchemaMaxExclusiveFacet xmlSchemaMaxExclusiveFacet)
        {
            if(xmlSchemaMaxExclusiveFacet != null)
            {
                return xmlSchemaMaxExclusiveFacet._XmlSchemaMaxExclusiveFacet;
            }
            
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds some other facet kind.
        /// </summary>
        public static implicit operator XmlSchemaMaxExclusiveFacet(ClrObject rObject)
        {
            if(!(rObject == null))
            {
                return new XmlSchemaMaxExclusiveFacet((System.Xml.Schema.XmlSchemaMaxExclusiveFacet)Common.ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }

        public static implicit operator ClrObject(XmlSchemaMaxExclusiveFacet xmlSchemaMaxExclusiveFacet)
        {
            if(xmlSchemaMaxExclusiveFacet != null)
            {
                return Common.ClrUtils.AsClrObject(xmlSchemaMaxExclusiveFacet._XmlSchemaMaxExclusiveFacet);
            }
            
            return null;
        }

        /// <summary>
        /// Value is the bound as text. For example, "100" means values must be below 100, so 99
        /// passes and 100 fails. It is kept as a string and is not checked here; its meaning comes
        /// from the restricted base type at schema compilation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Value
        {
            get { return _XmlSchemaMaxExclusiveFacet.Value; }
            set { _XmlSchemaMaxExclusiveFacet.Value = value; }
        }

        /// <summary>
        /// When true, types derived by further restriction cannot change this bound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsFixed
        {
            get { return _XmlSchemaMaxExclusiveFacet.IsFixed; }
            set { _XmlSchemaMaxExclusiveFacet.IsFixed = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Id
        {
            get { return _XmlSchemaMaxExclusiveFacet.Id; }
            set { _XmlSchemaMaxExclusiveFacet.Id = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public XmlSchemaAnnotation Annotation
        {
            get { return (XmlSchemaAnnotation)_XmlSchemaMaxExclusiveFacet.Annotation; }
            set { _XmlSchemaMaxExclusiveFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }

        /// <summary>
        /// The setter converts the wrapper array to XmlAttribute[], so the library keeps plain
        /// attribute nodes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public XmlAttributeArray UnhandledAttributes
        {
            get { return (XmlAttributeArray)_XmlSchemaMaxExclusiveFacet.UnhandledAttributes; }
            set { _XmlSchemaMaxExclusiveFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int LineNumber
        {
            get { return _XmlSchemaMaxExclusiveFacet.LineNumber; }
            set { _XmlSchemaMaxExclusiveFacet.LineNumber = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int LinePosition
        {
            get { return _XmlSchemaMaxExclusiveFacet.LinePosition; }
            set { _XmlSchemaMaxExclusiveFacet.LinePosition = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string SourceUri
        {
            get { return _XmlSchemaMaxExclusiveFacet.SourceUri; }
            set { _XmlSchemaMaxExclusiveFacet.SourceUri = value; }
        }

        /// <summary>
        /// Typed as the general schema-object wrapper, whatever the parent really is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public XmlSchemaObject Parent
        {
            get { return (XmlSchemaObject)_XmlSchemaMaxExclusiveFacet.Parent; }
            set { _XmlSchemaMaxExclusiveFacet.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaMaxExclusiveFacet.Namespaces; }
            set { _XmlSchemaMaxExclusiveFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _XmlSchemaMaxExclusiveFacet.ToString();
        }
        
        /// <summary>
        /// Equality is the library facet's Equals against the unwrapped argument, not a comparison
        /// of wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaMaxExclusiveFacet.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Overload for ClrObject arguments. It uses the same unwrapping, so both Equals forms
        /// answer alike for the same underlying value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaMaxExclusiveFacet.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// The hash is taken from the held facet, consistent with the equality above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _XmlSchemaMaxExclusiveFacet.GetHashCode();
        }
        
        /// <summary>
        /// Passes the held facet itself to Wrap, presenting it as the general facet wrapper; the
        /// constructor taking XmlSchemaFacet reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public XmlSchemaFacet AsXmlSchemaFacet()
        {
            return Common.ClrUtils.Wrap<XmlSchemaFacet>(_XmlSchemaMaxExclusiveFacet);
        }

        /// <summary>
        /// Hides object.GetType, reporting the library facet type to callers that hold this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            return _XmlSchemaMaxExclusiveFacet.GetType();
        }
        
        /// <summary>
        /// Uses the inherited GetType, which yields this wrapper's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _XmlSchemaMaxExclusiveFacet;
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_XmlSchemaMaxExclusiveFacet);
        }

        /// <summary>
        /// Converts the held facet, skipping the null check that the implicit ClrObject operator
        /// makes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_XmlSchemaMaxExclusiveFacet);
        }
    }
}
