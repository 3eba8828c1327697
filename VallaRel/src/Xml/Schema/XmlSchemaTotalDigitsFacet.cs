/*
 * Gives IDispatch-numbered access to a System.Xml.Schema.XmlSchemaTotalDigitsFacet by holding one
 * reference and forwarding property gets, sets and most method calls to it. Implicit conversions
 * connect the wrapper with the library type and with ClrObject, returning null for null. The
 * XmlSchemaNumericFacet constructor and AsXmlSchemaNumericFacet convert to and from the
 * numeric-facet wrapper through ClrUtils. Value and IsFixed come first in the DispId order, so
 * shared members sit at different numbers than in the simple-type wrappers.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaTotalDigitsFacet : IClrObject
    {
        /// <summary>
        /// The held facet. Only the constructors assign it, and the forwarding members read it on
        /// each call.
        /// </summary>
        private System.Xml.Schema.XmlSchemaTotalDigitsFacet _XmlSchemaTotalDigitsFacet;
        /// <summary>
        /// Takes the reference without a null check. A wrapper around null fails on first use of a
        /// forwarding member, though Unwrap returns null.
        /// </summary>
        public XmlSchemaTotalDigitsFacet(System.Xml.Schema.XmlSchemaTotalDigitsFacet xmlSchemaTotalDigitsFacet)
        {
            _XmlSchemaTotalDigitsFacet = xmlSchemaTotalDigitsFacet;
        }
        
        /// <summary>
        /// Starts from a new library facet with its default values.
        /// </summary>
        public XmlSchemaTotalDigitsFacet()
        {
            _XmlSchemaTotalDigitsFacet = new System.Xml.Schema.XmlSchemaTotalDigitsFacet();
        }
        /// <summary>
        /// Unwraps a numeric-facet wrapper with ClrUtils.UnWrap&lt;T&gt; and chains to the
        /// library-object constructor. AsXmlSchemaNumericFacet goes the other way.
        /// </summary>
        public XmlSchemaTotalDigitsFacet(XmlSchemaNumericFacet xmlschemanumericfacet) : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaTotalDigitsFacet>(xmlschemanumericfacet))
        {
        }
        
        /// <summary>
        /// Wraps a non-null facet in a fresh instance on each conversion, so reference comparison
        /// between two conversions is false.
        /// </summary>
        public static implicit operator XmlSchemaTotalDigitsFacet(System.Xml.Schema.XmlSchemaTotalDigitsFacet xmlSchemaTotalDigitsFacet)
        {
            return xmlSchemaTotalDigitsFacet != null ? new XmlSchemaTotalDigitsFacet(xmlSchemaTotalDigitsFacet) : null;
        }
        
        public static implicit operator System.Xml.Schema.XmlSchemaTotalDigitsFacet(XmlSchemaTotalDigitsFacet xmlSchemaTotalDigitsFacet)
        {
            return xmlSchemaTotalDigitsFacet != null ? xmlSchemaTotalDigitsFacet._XmlSchemaTotalDigitsFacet : (System.Xml.Schema.XmlSchemaTotalDigitsFacet)null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject unwraps to a non-null object that
        /// is not a total-digits facet.
        /// </summary>
        public static implicit operator XmlSchemaTotalDigitsFacet(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new XmlSchemaTotalDigitsFacet((System.Xml.Schema.XmlSchemaTotalDigitsFacet)ClrUtils.UnwrapObject(rObject)) : (XmlSchemaTotalDigitsFacet)null;
        }
        
        public static implicit operator ClrObject(XmlSchemaTotalDigitsFacet xmlSchemaTotalDigitsFacet)
        {
            return xmlSchemaTotalDigitsFacet != null ? ClrUtils.AsClrObject(xmlSchemaTotalDigitsFacet._XmlSchemaTotalDigitsFacet) : (ClrObject)null;
        }

        /// <summary>
        /// Passes the string through in both directions with no parsing or range check in this
        /// wrapper. Any interpretation of the digits happens in the library object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public string Value
        {
            get
            {
                return _XmlSchemaTotalDigitsFacet.Value;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.Value = value;
            }
        }

        /// <summary>
        /// Forwards the flag directly, with no conversion in either direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public bool IsFixed
        {
            get
            {
                return _XmlSchemaTotalDigitsFacet.IsFixed;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.IsFixed = value;
            }
        }

        /// <summary>
        /// Id has DispId 2 here but 3 in the simple-type wrappers, because Value and IsFixed take 0
        /// and 1. Late-bound callers must use this class's own numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public string Id
        {
            get
            {
                return _XmlSchemaTotalDigitsFacet.Id;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.Id = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)] public XmlSchemaAnnotation Annotation
        {
            get
            {
                return (XmlSchemaAnnotation)_XmlSchemaTotalDigitsFacet.Annotation;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.Annotation = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)] public XmlAttributeArray UnhandledAttributes
        {
            get
            {
                return (XmlAttributeArray)_XmlSchemaTotalDigitsFacet.UnhandledAttributes;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.UnhandledAttributes = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)] public int LineNumber
        {
            get
            {
                return _XmlSchemaTotalDigitsFacet.LineNumber;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.LineNumber = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)] public int LinePosition
        {
            get
            {
                return _XmlSchemaTotalDigitsFacet.LinePosition;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.LinePosition = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)] public string SourceUri
        {
            get
            {
                return _XmlSchemaTotalDigitsFacet.SourceUri;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.SourceUri = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)] public XmlSchemaObject Parent
        {
            get
            {
                return (XmlSchemaObject)_XmlSchemaTotalDigitsFacet.Parent;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.Parent = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)] public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get
            {
                return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaTotalDigitsFacet.Namespaces;
            }
            set
            {
                _XmlSchemaTotalDigitsFacet.Namespaces = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)] public override string ToString()
        {
            return _XmlSchemaTotalDigitsFacet.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)] public override bool Equals(object obj)
        {
            // Unwraps the argument through ClrUtils.UnwrapObject and returns the held facet's
            // Equals answer for it.
            return _XmlSchemaTotalDigitsFacet.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)] public bool Equals(ClrObject obj)
        {
            return _XmlSchemaTotalDigitsFacet.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)] public override int GetHashCode()
        {
            // Matches Equals by hashing the held facet rather than the wrapper.
            return _XmlSchemaTotalDigitsFacet.GetHashCode();
        }

        /// <summary>
        /// Wraps the same held facet as a numeric-facet wrapper through ClrUtils.Wrap&lt;T&gt;,
        /// reversing the XmlSchemaNumericFacet constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)] public XmlSchemaNumericFacet AsXmlSchemaNumericFacet()
        {
            return ClrUtils.Wrap<XmlSchemaNumericFacet>(_XmlSchemaTotalDigitsFacet);
        }

        [System.Runtime.InteropServices.DispId(15)] public Type GetType()
        {
            // Hides object.GetType and returns the held facet's runtime type. A call through an
            // object-typed reference still gets the wrapper class.
            return (Type)_XmlSchemaTotalDigitsFacet.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)] public Type GetWrappedType()
        {
            // Calls object.GetType on this instance, so the result is the wrapper class.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)] public object Unwrap()
        {
            // Returns the held facet itself. Setting Value on it shows up in this wrapper's Value
            // getter.
            return _XmlSchemaTotalDigitsFacet;
        }

        [System.Runtime.InteropServices.DispId(18)] public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaTotalDigitsFacet);
        }

        [System.Runtime.InteropServices.DispId(19)] public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaTotalDigitsFacet);
        }

    }

}
