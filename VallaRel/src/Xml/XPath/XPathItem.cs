/*
 * Wraps a System.Xml.XPath.XPathItem so its members can be reached through numbered dispatch ids.
 * Each property and method forwards to the one inner item held in _XPathItem. Members ending in an
 * underscore return the same result through ClrUtils.AsClrObject instead of as a raw object. The
 * four implicit operators let this wrapper, the raw item and ClrObject stand in for one another,
 * and each maps null to null rather than building an empty wrapper.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Xsl;

namespace VallaRel.Xml.XPath
{
    /*  MSDN
     *  Represents an item in the XQuery 1.0 data model. An item can be a node in an XML tree, 
     *  or it can be an atomic value. You can check whether the contents of this class are an 
     *  atomic value item or a node using the IsNode property.
    */
    [Guid("B523E8DD-03BB-4D2D-B8F3-0A4D3CDF9643")]
    public class XPathItem : IClrObject
    {
        /// <summary>
        /// Dispatch ids run from 0 in declaration order, and a late-bound caller binds by these
        /// numbers, so giving an existing member a new id changes what that caller reaches.
        /// </summary>
        [DispId(0)]
        public bool IsNode
        {
            get { return _XPathItem.IsNode; }
        }

        [DispId(1)]
        public VallaRel.Xml.Schema.XmlSchemaType XmlType
        {
            get { return _XPathItem.XmlType; }
        }

        [DispId(2)]
        public string Value
        {
            get { return _XPathItem.Value; }
        }

        [DispId(3)]
        public object TypedValue
        {
            get { return _XPathItem.TypedValue; }
        }

        [DispId(4)]
        public ClrObject TypedValue_
        {
            // This is the same value as TypedValue, but it is returned wrapped by
            // ClrUtils.AsClrObject instead of raw.
            get { return ClrUtils.AsClrObject(_XPathItem.TypedValue); }
        }

        [DispId(5)]
        public Type ValueType
        {
            get { return _XPathItem.ValueType; }
        }

        [DispId(6)]
        public bool ValueAsBoolean
        {
            get { return _XPathItem.ValueAsBoolean; }
        }

        [DispId(7)]
        public System.DateTime ValueAsDateTime
        {
            get { return _XPathItem.ValueAsDateTime; }
        }

        [DispId(8)]
        public double ValueAsDouble
        {
            get { return _XPathItem.ValueAsDouble; }
        }

        [DispId(9)]
        public int ValueAsInt
        {
            get { return _XPathItem.ValueAsInt; }
        }

        [DispId(10)]
        public long ValueAsLong
        {
            get { return _XPathItem.ValueAsLong; }
        }

        [DispId(11)]
        public object ValueAs(Type returnType)
        {
            return _XPathItem.ValueAs((System.Type)returnType);
        }

        [DispId(12)]
        public ClrObject ValueAs_(Type returnType)
        {
            return ClrUtils.AsClrObject(_XPathItem.ValueAs((System.Type)returnType));
        }

        [DispId(13)]
        public object ValueAs(Type returnType, IXmlNamespaceResolver nsResolver)
        {
            // The resolver wrapper is unwrapped to the System.Xml interface before the call, so
            // the inner item resolves prefixes through the object that wrapper holds.
            return _XPathItem.ValueAs((System.Type)returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver));
        }

        [DispId(14)]
        public ClrObject ValueAs_(Type returnType, IXmlNamespaceResolver nsResolver)
        {
            return ClrUtils.AsClrObject(_XPathItem.ValueAs((System.Type)returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsResolver)));
        }

        [DispId(15)]
        public override string ToString()
        {
            return _XPathItem.ToString();
        }

        [DispId(16)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the result is whatever
            // the inner item's Equals returns for that object.
            return _XPathItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _XPathItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _XPathItem.GetHashCode();
        }

        [DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner item's runtime type, while GetWrappedType
            // below reports the wrapper's own type.
            return _XPathItem.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _XPathItem;
        }

        [DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XPathItem);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XPathItem);
        }

        /// <summary>
        /// This is the only state. Every member reads it, and nothing reassigns it after
        /// construction.
        /// </summary>
        private System.Xml.XPath.XPathItem _XPathItem;
        /// <summary>
        /// Stores the item as given. With null, the wrapper is still built, but every forwarding
        /// member then throws NullReferenceException, which is why the conversion operators test
        /// for null before calling this.
        /// </summary>
        public XPathItem(System.Xml.XPath.XPathItem xPathItem)
        {
            _XPathItem = xPathItem;
        }

        public static implicit operator XPathItem(System.Xml.XPath.XPathItem xPathItem)
        {
            if (xPathItem != null)
                return new XPathItem(xPathItem);
            return null;
        }

        public static implicit operator System.Xml.XPath.XPathItem(XPathItem xPathItem)
        {
            if (xPathItem != null)
                return xPathItem._XPathItem;
            return null;
        }

        public static implicit operator XPathItem(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is not an
            // XPathItem.
            if (rObject != null)
                return new XPathItem((System.Xml.XPath.XPathItem)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(XPathItem xPathItem)
        {
            // Wraps the inner item, not this wrapper, so the ClrObject holds the raw System.Xml
            // item.
            if (xPathItem != null)
                return ClrUtils.AsClrObject(xPathItem._XPathItem);
            return null;
        }
    }
}
