/*
 * Wraps a System.Web.Services.Description.DocumentableItem behind this library's wrapper types.
 * The documentation, attribute, namespace and extension members forward to the held item,
 * converting XML values between wrapper and System.Xml types by casts. The implicit conversions
 * turn null into null and any other value into a fresh wrapper or the held item.
 */
using System;
using System.Web.Services.Description;
using VallaRel.Collections;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Services.Description
{
    public class DocumentableItem : IClrObject
    {
        #region ReflectedObject
        /// <summary>
        /// DocumentableItem is abstract in the library, so the held object is always an instance of
        /// a derived description type. That is also why no parameterless constructor exists here.
        /// </summary>
        private System.Web.Services.Description.DocumentableItem _DocumentableItem;

        /// <summary>
        /// Keeps the caller's reference; there is no null check, so with null each member that
        /// reads the field throws NullReferenceException.
        /// </summary>
        public DocumentableItem(System.Web.Services.Description.DocumentableItem documentableItem)
        {
            _DocumentableItem = documentableItem;
        }

        #region Implicit Type Conversions
        public static implicit operator DocumentableItem(System.Web.Services.Description.DocumentableItem documentableItem)
        { if (documentableItem != null) { return new DocumentableItem(documentableItem); } else { return null; } }

        public static implicit operator System.Web.Services.Description.DocumentableItem(DocumentableItem documentableItem)
        { if (documentableItem != null) { return documentableItem._DocumentableItem; } else { return null; } }

        /// <summary>
        /// The explicit cast throws InvalidCastException when UnwrapObject yields anything other
        /// than a library DocumentableItem.
        /// </summary>
        public static implicit operator DocumentableItem(ClrObject rObject) { if (rObject != (ClrObject)null) { return new DocumentableItem((System.Web.Services.Description.DocumentableItem)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(DocumentableItem documentableItem) { if (documentableItem != null) { return VallaRel.Common.ClrUtils.AsClrObject(documentableItem._DocumentableItem); } else { return null; } }

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// DispId values are explicit and unique within this class; changing one changes the id
        /// that late-bound COM callers use.
        /// </summary>
        [DispId(0)]
        public string Documentation
        {
            get { return _DocumentableItem.Documentation; }
            set { _DocumentableItem.Documentation = value; }
        }

        [DispId(1)]
        public XmlElement DocumentationElement
        {
            get { return (XmlElement)_DocumentableItem.DocumentationElement; }
            set { _DocumentableItem.DocumentationElement = (System.Xml.XmlElement)value; }
        }

        /// <summary>
        /// The setter casts the wrapper array to System.Xml.XmlAttribute[] before storing it on the
        /// held item.
        /// </summary>
        [DispId(2)]
        public XmlAttributeArray ExtensibleAttributes
        {
            get { return (XmlAttributeArray)_DocumentableItem.ExtensibleAttributes; }
            set { _DocumentableItem.ExtensibleAttributes = (System.Xml.XmlAttribute[])value; }
        }

        [DispId(3)]
        public XmlSerializerNamespaces Namespaces
        {
            get { return (XmlSerializerNamespaces)_DocumentableItem.Namespaces; }
            set { _DocumentableItem.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }

        /// <summary>
        /// There is no setter; callers work with the collection the held item already owns.
        /// </summary>
        [DispId(4)]
        public ServiceDescriptionFormatExtensionCollection Extensions
        {
            get { return (ServiceDescriptionFormatExtensionCollection)_DocumentableItem.Extensions; }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _DocumentableItem.ToString();
        }

        /// <summary>
        /// The argument passes through UnwrapObject first, so a wrapper argument is compared by
        /// what UnwrapObject returns for it.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _DocumentableItem.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DocumentableItem.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _DocumentableItem.GetHashCode();
        }

        /// <summary>
        /// Returns the held object's type, which is a derived type because the library class is
        /// abstract. GetWrappedType instead returns this wrapper class type via object.GetType.
        /// </summary>
        [DispId(9)]
        public new Type GetType() { return (Type)_DocumentableItem.GetType(); }

        [DispId(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(11)]
        public object Unwrap() { return _DocumentableItem; }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DocumentableItem);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DocumentableItem);
        }

        #endregion
    }
}
