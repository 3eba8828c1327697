/*
 * Wraps a System.Xml.Schema.XmlSchemaAppInfo so it can be handled through IClrObject. Each
 * property passes its get and set through to the single wrapped instance. Node arrays, parents and
 * namespaces are cast between the library types and this library's wrappers. Implicit operators
 * convert among the wrapper, the library object and ClrObject, returning null for null input. No
 * state is kept beyond the wrapped reference, so all wrappers over one library object see the same
 * data.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaAppInfo : IClrObject
    {
        private System.Xml.Schema.XmlSchemaAppInfo _XmlSchemaAppInfo;
        /// <summary>
        /// Stores the given instance without a null check; only the implicit conversions map a null
        /// source to a null wrapper.
        /// </summary>
        public XmlSchemaAppInfo(System.Xml.Schema.XmlSchemaAppInfo xmlSchemaAppInfo)
        {
            _XmlSchemaAppInfo = xmlSchemaAppInfo;
        }
        /// <summary>
        /// Creates a new, empty library object, so this path never leaves the wrapper without a
        /// target.
        /// </summary>
        public XmlSchemaAppInfo()
        {
            _XmlSchemaAppInfo = new System.Xml.Schema.XmlSchemaAppInfo();
        }
        /// <summary>
        /// Views a wrapper typed as the schema-object base as this subtype by extracting the
        /// library object as XmlSchemaAppInfo through ClrUtils.UnWrap.
        /// </summary>
        public XmlSchemaAppInfo(XmlSchemaObject xmlschemaobject)
            : this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaAppInfo>(xmlschemaobject)) { }
        /// <summary>
        /// Each non-null conversion builds a new wrapper, so repeated conversions of one library
        /// object yield distinct wrappers sharing that object.
        /// </summary>
        public static implicit operator XmlSchemaAppInfo(System.Xml.Schema.XmlSchemaAppInfo xmlSchemaAppInfo)
        {
            if (xmlSchemaAppInfo != null)
                return new XmlSchemaAppInfo(xmlSchemaAppInfo);
            return null;
        }
        public static implicit operator System.Xml.Schema.XmlSchemaAppInfo(XmlSchemaAppInfo xmlSchemaAppInfo)
        {
            if (xmlSchemaAppInfo != null)
                return xmlSchemaAppInfo._XmlSchemaAppInfo;
            return null;
        }
        public static implicit operator XmlSchemaAppInfo(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSchemaAppInfo((System.Xml.Schema.XmlSchemaAppInfo)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlSchemaAppInfo xmlSchemaAppInfo)
        {
            if (xmlSchemaAppInfo != null)
                return ClrUtils.AsClrObject(xmlSchemaAppInfo._XmlSchemaAppInfo);
            return null;
        }
        
        /// <summary>
        /// DispId values run from 0 to 16 in declaration order and are what late-bound callers bind
        /// to, so reordering members changes those bindings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String Source
        {
            get => _XmlSchemaAppInfo.Source;
            set => _XmlSchemaAppInfo.Source = value;
        }
        [System.Runtime.InteropServices.DispId(1)]
        public XmlNodeArray Markup
        {
            // Converts between the library's XmlNode[] and the XmlNodeArray wrapper in both
            // directions.
            get => (XmlNodeArray)_XmlSchemaAppInfo.Markup;
            set => _XmlSchemaAppInfo.Markup = (System.Xml.XmlNode[])value;
        }
        [System.Runtime.InteropServices.DispId(2)]
        public System.Int32 LineNumber
        {
            get => _XmlSchemaAppInfo.LineNumber;
            set => _XmlSchemaAppInfo.LineNumber = value;
        }
        [System.Runtime.InteropServices.DispId(3)]
        public System.Int32 LinePosition
        {
            get => _XmlSchemaAppInfo.LinePosition;
            set => _XmlSchemaAppInfo.LinePosition = value;
        }
        [System.Runtime.InteropServices.DispId(4)]
        public System.String SourceUri
        {
            get => _XmlSchemaAppInfo.SourceUri;
            set => _XmlSchemaAppInfo.SourceUri = value;
        }
        [System.Runtime.InteropServices.DispId(5)]
        public XmlSchemaObject Parent
        {
            get => (XmlSchemaObject)_XmlSchemaAppInfo.Parent;
            set => _XmlSchemaAppInfo.Parent = (System.Xml.Schema.XmlSchemaObject)value;
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
        {
            get => (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaAppInfo.Namespaces;
            set => _XmlSchemaAppInfo.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _XmlSchemaAppInfo.ToString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(Object obj)
        {
            // The wrapped object is compared with the result of ClrUtils.UnwrapObject on the
            // argument, not with the argument itself.
            return _XmlSchemaAppInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaAppInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _XmlSchemaAppInfo.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public XmlSchemaObject  AsXmlSchemaObject () {
            // Rewraps the same library object as the schema-object base wrapper, the inverse of
            // the constructor that takes one.
            return ClrUtils.Wrap<XmlSchemaObject>(_XmlSchemaAppInfo);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _XmlSchemaAppInfo.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper class's own type, the opposite of what GetType above
            // returns.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _XmlSchemaAppInfo;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaAppInfo);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaAppInfo);
        }
    }
}
