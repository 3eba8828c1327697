/*
 * Wraps a System.Web.Services.Description.MessageBinding, the library's abstract base for input,
 * output and fault bindings. The name, documentation, XML and extension members forward to the
 * held object with casts between wrapper and library types. The NamedItem constructor and
 * AsNamedItem move to and from the base-type wrapper through ClrUtils. The implicit conversions
 * map null to null.
 */
using System;
using System.Web.Services.Description;
using VallaRel.Collections;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Services.Description
{
    public class MessageBinding : IClrObject
    {
        #region ReflectedObject
        /// <summary>
        /// The library class is abstract, so the held object is always a derived binding. That is
        /// why no parameterless constructor exists and why GetType reports a derived type.
        /// </summary>
        private System.Web.Services.Description.MessageBinding _MessageBinding;

        /// <summary>
        /// Keeps the caller's reference; there is no null check, so with null each member that
        /// reads the field throws NullReferenceException.
        /// </summary>
        public MessageBinding(System.Web.Services.Description.MessageBinding messageBinding)
        {
            _MessageBinding = messageBinding;
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the library MessageBinding held by the NamedItem wrapper, so
        /// both wrappers end up sharing that object.
        /// </summary>
        public MessageBinding(NamedItem nameditem)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.Services.Description.MessageBinding>(nameditem))
        { }

        #region Implicit Type Conversions
        public static implicit operator MessageBinding(System.Web.Services.Description.MessageBinding messageBinding)
        { if (messageBinding != null) { return new MessageBinding(messageBinding); } else { return null; } }

        public static implicit operator System.Web.Services.Description.MessageBinding(MessageBinding messageBinding)
        { if (messageBinding != null) { return messageBinding._MessageBinding; } else { return null; } }

        /// <summary>
        /// The explicit cast throws InvalidCastException when UnwrapObject yields something that is
        /// not a library MessageBinding.
        /// </summary>
        public static implicit operator MessageBinding(ClrObject rObject) { if (rObject != (ClrObject)null) { return new MessageBinding((System.Web.Services.Description.MessageBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(MessageBinding messageBinding) { if (messageBinding != null) { return VallaRel.Common.ClrUtils.AsClrObject(messageBinding._MessageBinding); } else { return null; } }

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// DispId values are explicit and unique within this class; changing one changes the id
        /// that late-bound COM callers use. There is no setter: the owning operation binding is set
        /// by the library.
        /// </summary>
        [DispId(0)]
        public OperationBinding OperationBinding
        {
            get { return (OperationBinding)_MessageBinding.OperationBinding; }
        }

        [DispId(1)]
        public string Name
        {
            get { return _MessageBinding.Name; }
            set { _MessageBinding.Name = value; }
        }

        [DispId(2)]
        public string Documentation
        {
            get { return _MessageBinding.Documentation; }
            set { _MessageBinding.Documentation = value; }
        }

        [DispId(3)]
        public XmlElement DocumentationElement
        {
            get { return (XmlElement)_MessageBinding.DocumentationElement; }
            set { _MessageBinding.DocumentationElement = (System.Xml.XmlElement)value; }
        }

        [DispId(4)]
        public XmlAttributeArray ExtensibleAttributes
        {
            get { return (XmlAttributeArray)_MessageBinding.ExtensibleAttributes; }
            set { _MessageBinding.ExtensibleAttributes = (System.Xml.XmlAttribute[])value; }
        }

        [DispId(5)]
        public XmlSerializerNamespaces Namespaces
        {
            get { return (XmlSerializerNamespaces)_MessageBinding.Namespaces; }
            set { _MessageBinding.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }

        /// <summary>
        /// The library declares Extensions abstract on MessageBinding, so the collection returned
        /// comes from the derived binding's implementation.
        /// </summary>
        [DispId(6)]
        public ServiceDescriptionFormatExtensionCollection Extensions
        {
            get { return (ServiceDescriptionFormatExtensionCollection)_MessageBinding.Extensions; }
        }

        [DispId(7)]
        public override string ToString()
        {
            return _MessageBinding.ToString();
        }

        /// <summary>
        /// The argument passes through UnwrapObject first, so a wrapper argument is compared by
        /// what UnwrapObject returns for it. GetHashCode below uses the held object's hash to
        /// match.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _MessageBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _MessageBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _MessageBinding.GetHashCode();
        }

        /// <summary>
        /// Passes the same held MessageBinding to ClrUtils.Wrap, giving a NamedItem view of that
        /// object.
        /// </summary>
        [DispId(11)]
        public NamedItem AsNamedItem()
        {
            return VallaRel.Common.ClrUtils.Wrap<NamedItem>(_MessageBinding);
        }

        /// <summary>
        /// Hides object.GetType and returns the held object's type. GetWrappedType returns this
        /// wrapper class type via object.GetType.
        /// </summary>
        [DispId(12)]
        public new Type GetType() { return (Type)_MessageBinding.GetType(); }

        [DispId(13)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(14)]
        public object Unwrap() { return _MessageBinding; }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_MessageBinding);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MessageBinding);
        }

        #endregion
    }

}
