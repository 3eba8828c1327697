/*
 * Gives late-bound callers a length facet, a restriction whose length is held as a string Value.
 * It does this by holding a library facet and forwarding each property and method to it.
 * Conversions run in both directions between the wrapper, the library facet and ClrObject, with
 * null passed through as null. AsXmlSchemaNumericFacet and the matching constructor move between
 * this wrapper and the numeric-facet base wrapper over the same object.
 */
using System;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaLengthFacet : IClrObject
    {
        /// <summary>
        /// Held by reference, so a numeric-facet wrapper built from AsXmlSchemaNumericFacet edits
        /// the same library facet as this one.
        /// </summary>
        private System.Xml.Schema.XmlSchemaLengthFacet _XmlSchemaLengthFacet;

        public XmlSchemaLengthFacet(System.Xml.Schema.XmlSchemaLengthFacet xmlSchemaLengthFacet)
        {
            _XmlSchemaLengthFacet = xmlSchemaLengthFacet;
        }

        /// <summary>
        /// Starts with a fresh library facet that has no Value yet, so callers set Value before the
        /// facet is used in a schema.
        /// </summary>
        public XmlSchemaLengthFacet()
        {
            _XmlSchemaLengthFacet = new System.Xml.Schema.XmlSchemaLengthFacet();
        }

        /// <summary>
        /// Recovers a length facet from a numeric-facet wrapper. UnWrap is asked for that exact
        /// library type, and its result goes to the storing constructor.
        /// </summary>
        public XmlSchemaLengthFacet (XmlSchemaNumericFacet xmlschemanumericfacet)
            : this(Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaLengthFacet>(xmlschemanumericfacet))
        {
        }
        
        public static implicit operator XmlSchemaLengthFacet(System.Xml.Schema.XmlSchemaLengthFacet xmlSchemaLengthFacet)
        {
            if(xmlSchemaLengthFacet != null)
            {
                return new XmlSchemaLengthFacet(xmlSchemaLengthFacet);
            }
            
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaLengthFacet(XmlSchemaLengthFacet xmlSchemaLengthFacet)
        {
            if(xmlSchemaLengthFacet != null)
            {
                return xmlSchemaLengthFacet._XmlSchemaLengthFacet;
            }
            
            return null;
        }

        /// <summary>
        /// A ClrObject holding any other facet kind fails the cast with InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemaLengthFacet(ClrObject rObject)
        {
            if(!(rObject == null))
            {
                return new XmlSchemaLengthFacet((System.Xml.Schema.XmlSchemaLengthFacet)Common.ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }

        public static implicit operator ClrObject(XmlSchemaLengthFacet xmlSchemaLengthFacet)
        {
            if(xmlSchemaLengthFacet != null)
            {
                return Common.ClrUtils.AsClrObject(xmlSchemaLengthFacet._XmlSchemaLengthFacet);
            }
            
            return null;
        }

        /// <summary>
        /// Value stays a string, as in the library. The setter only assigns it, so a non-numeric
        /// string is accepted here and is checked only when the schema is compiled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Value
        {
            get { return _XmlSchemaLengthFacet.Value; }
            set { _XmlSchemaLengthFacet.Value = value; }
        }

        /// <summary>
        /// When true, types derived by further restriction cannot change this length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsFixed
        {
            get { return _XmlSchemaLengthFacet.IsFixed; }
            set { _XmlSchemaLengthFacet.IsFixed = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Id
        {
            get { return _XmlSchemaLengthFacet.Id; }
            set { _XmlSchemaLengthFacet.Id = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public XmlSchemaAnnotation Annotation
        {
            get { return (XmlSchemaAnnotation)_XmlSchemaLengthFacet.Annotation; }
            set { _XmlSchemaLengthFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public XmlAttributeArray UnhandledAttributes
        {
            get { return (XmlAttributeArray)_XmlSchemaLengthFacet.UnhandledAttributes; }
            set { _XmlSchemaLengthFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])value; }
        }

        /// <summary>
        /// LineNumber and LinePosition are plain integers passed straight through, with no range
        /// check; they describe where the facet appeared in source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int LineNumber
        {
            get { return _XmlSchemaLengthFacet.LineNumber; }
            set { _XmlSchemaLengthFacet.LineNumber = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int LinePosition
        {
            get { return _XmlSchemaLengthFacet.LinePosition; }
            set { _XmlSchemaLengthFacet.LinePosition = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string SourceUri
        {
            get { return _XmlSchemaLengthFacet.SourceUri; }
            set { _XmlSchemaLengthFacet.SourceUri = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public XmlSchemaObject Parent
        {
            get { return (XmlSchemaObject)_XmlSchemaLengthFacet.Parent; }
            set { _XmlSchemaLengthFacet.Parent = (System.Xml.Schema.XmlSchemaObject)value; }
        }

        /// <summary>
        /// Converted to the VallaRel namespaces type on read and back on write, so the library
        /// facet never holds a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaLengthFacet.Namespaces; }
            set { _XmlSchemaLengthFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _XmlSchemaLengthFacet.ToString();
        }
        
        /// <summary>
        /// Equality defers to the held facet, compared against the unwrapped argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaLengthFacet.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaLengthFacet.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Taken from the held facet, so it tracks the same object that Equals uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _XmlSchemaLengthFacet.GetHashCode();
        }
        
        /// <summary>
        /// Re-wraps the held facet as its numeric-facet base. Passing the result to the constructor
        /// that takes XmlSchemaNumericFacet gets this wrapper type back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public XmlSchemaNumericFacet AsXmlSchemaNumericFacet()
        {
            return Common.ClrUtils.Wrap<XmlSchemaNumericFacet>(_XmlSchemaLengthFacet);
        }

        /// <summary>
        /// Hides object.GetType: calls through this class return the library facet type, while
        /// calls through object still get the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            return _XmlSchemaLengthFacet.GetType();
        }
        
        /// <summary>
        /// Reaches the inherited GetType, which yields the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the held facet itself rather than a copy, so edits through it affect this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _XmlSchemaLengthFacet;
        }
        
        /// <summary>
        /// The pointer is produced by ClrUtils for the held facet, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_XmlSchemaLengthFacet);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_XmlSchemaLengthFacet);
        }
    }
}
