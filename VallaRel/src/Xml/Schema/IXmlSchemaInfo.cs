/*
 * Wraps a framework System.Xml.Schema.IXmlSchemaInfo so that the schema-validation results for a
 * node can be read through members numbered with DispId. The single field holds the framework
 * object, and every property reads it on each call, so nothing is cached. Conversion to and from
 * ClrObject goes through ClrUtils, and Unwrap, AsPointer and AsClrObject all start from that same
 * held instance. C# forbids user-defined conversions from an interface type, so there is no
 * implicit conversion from the framework interface; callers construct the wrapper directly or go
 * through ClrUtils.Wrap, as XmlElement.SchemaInfo does.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
    /// <summary>
    /// IXmlSchemaInfo
    /// </summary>
    public class IXmlSchemaInfo : IClrObject
    {
        /// <summary>
        /// Only the constructor writes this field. It can be null: the ClrObject conversion stores
        /// null here when the ClrObject unwraps to null, and then every member that reads the field
        /// throws NullReferenceException.
        /// </summary>
        private System.Xml.Schema.IXmlSchemaInfo _IXmlSchemaInfo;

        /// <summary>
        /// Construct an IXmlSchemaInfo from a System.Xml.Schema.IXmlSchemaInfo.
        /// </summary>
        public IXmlSchemaInfo(System.Xml.Schema.IXmlSchemaInfo iXmlSchemaInfo)
        {
            _IXmlSchemaInfo = iXmlSchemaInfo;
        }

        /// <summary>
        /// Convert a ClrObject to an IXmlSchemaInfo.
        /// </summary>
        public static implicit operator IXmlSchemaInfo(ClrObject rObject)
        {
            // A null ClrObject maps to null. Any other value must unwrap to an object that
            // implements the framework interface, or the cast throws InvalidCastException.
            return
                rObject == null
                    ? null
                    : new IXmlSchemaInfo((System.Xml.Schema.IXmlSchemaInfo)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Convert an IXmlSchemaInfo to a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(IXmlSchemaInfo iXmlSchemaInfo)
        {
            return iXmlSchemaInfo == null ? null : ClrUtils.AsClrObject(iXmlSchemaInfo._IXmlSchemaInfo);
        }

        /// <summary>
        /// System.Xml.Schema.IXmlSchemaInfo
        /// </summary>
        internal System.Xml.Schema.IXmlSchemaInfo AsObject
        {
            get { return _IXmlSchemaInfo; }
        }

        /// <summary>
        /// Validity
        /// </summary>
        [DispId(0)]
        public System.Xml.Schema.XmlSchemaValidity Validity
        {
            // DispIds number the members from 0 in declaration order. Late-bound COM callers
            // dispatch by these numbers, so inserting or renumbering members changes which member
            // such a caller reaches.
            get { return _IXmlSchemaInfo.Validity; }
        }

        /// <summary>
        /// IsDefault
        /// </summary>
        [DispId(1)]
        public bool IsDefault
        {
            get { return _IXmlSchemaInfo.IsDefault; }
        }

        /// <summary>
        /// IsNil
        /// </summary>
        [DispId(2)]
        public bool IsNil
        {
            get { return _IXmlSchemaInfo.IsNil; }
        }

        /// <summary>
        /// MemberType
        /// </summary>
        [DispId(3)]
        public XmlSchemaSimpleType MemberType
        {
            get { return (XmlSchemaSimpleType)_IXmlSchemaInfo.MemberType; }
        }

        /// <summary>
        /// SchemaType
        /// </summary>
        [DispId(4)]
        public XmlSchemaType SchemaType
        {
            get { return (XmlSchemaType)_IXmlSchemaInfo.SchemaType; }
        }

        /// <summary>
        /// SchemaElement
        /// </summary>
        [DispId(5)]
        public XmlSchemaElement SchemaElement
        {
            get { return (XmlSchemaElement)_IXmlSchemaInfo.SchemaElement; }
        }

        /// <summary>
        /// SchemaAttribute
        /// </summary>
        [DispId(6)]
        public XmlSchemaAttribute SchemaAttribute
        {
            get { return (XmlSchemaAttribute)_IXmlSchemaInfo.SchemaAttribute; }
        }

        /// <summary>
        /// GetType
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            // Returns the runtime type of the wrapped framework object, such as the concrete class
            // that implements the interface. Because object.GetType is not virtual, this method
            // hides it rather than overriding it, so a call through an object-typed reference
            // still reports the wrapper's type.
            return (Type)_IXmlSchemaInfo.GetType();
        }

        /// <summary>
        /// GetWrappedType
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // Calling base.GetType bypasses the hiding GetType above and returns the type of this
            // wrapper class itself.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            // Returns the held framework object itself, which is the same reference the ClrObject
            // conversion above starts from.
            return _IXmlSchemaInfo;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IXmlSchemaInfo);
        }

        /// <summary>
        /// Wrap as a ClrObject
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IXmlSchemaInfo);
        }
    }
}
