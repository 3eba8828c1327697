/*
 * Wraps a System.Web.Services.Description.FaultBinding, which in the library derives from
 * MessageBinding. Each member forwards to the held object, converting XML and extension values by
 * casts. AsMessageBinding and the MessageBinding constructor move between this wrapper and the
 * base-type wrapper through ClrUtils. The implicit conversions map null to null.
 */
using System;
using System.Web.Services.Description;
using VallaRel.Collections;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Services.Description
{
    public class FaultBinding : IClrObject
    {
        #region ReflectedObject
        /// <summary>
        /// The fully qualified name is needed because, inside this namespace, the simple name
        /// FaultBinding means this wrapper class.
        /// </summary>
        private System.Web.Services.Description.FaultBinding _FaultBinding;

        public FaultBinding(System.Web.Services.Description.FaultBinding faultBinding)
        {
            _FaultBinding = faultBinding;
        }

        /// <summary>
        /// Unlike the wrappers of abstract library types, this one can create its own library
        /// object: a new, unnamed FaultBinding not yet attached to any operation.
        /// </summary>
        public FaultBinding()
        {
            _FaultBinding = new System.Web.Services.Description.FaultBinding();
        }

        /// <summary>
        /// Accepts the base-type wrapper and asks ClrUtils.UnWrap for the library FaultBinding
        /// inside it, so the result shares that object instead of copying it.
        /// </summary>
        public FaultBinding(MessageBinding messagebinding)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.Services.Description.FaultBinding>(messagebinding))
        { }

        #region Implicit Type Conversions
        public static implicit operator FaultBinding(System.Web.Services.Description.FaultBinding faultBinding)
        { if (faultBinding != null) { return new FaultBinding(faultBinding); } else { return null; } }

        public static implicit operator System.Web.Services.Description.FaultBinding(FaultBinding faultBinding)
        { if (faultBinding != null) { return faultBinding._FaultBinding; } else { return null; } }

        /// <summary>
        /// The explicit cast throws InvalidCastException when UnwrapObject yields something that is
        /// not a library FaultBinding.
        /// </summary>
        public static implicit operator FaultBinding(ClrObject rObject) { if (rObject != (ClrObject)null) { return new FaultBinding((System.Web.Services.Description.FaultBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(FaultBinding faultBinding) { if (faultBinding != null) { return VallaRel.Common.ClrUtils.AsClrObject(faultBinding._FaultBinding); } else { return null; } }

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// DispId values are explicit and unique within this class; changing one changes the id
        /// that late-bound COM callers use.
        /// </summary>
        [DispId(0)]
        public ServiceDescriptionFormatExtensionCollection Extensions
        {
            get { return (ServiceDescriptionFormatExtensionCollection)_FaultBinding.Extensions; }
        }

        /// <summary>
        /// Read-only here; the library sets the owning operation binding when the fault binding is
        /// added to one, so a freshly constructed instance reports none.
        /// </summary>
        [DispId(1)]
        public OperationBinding OperationBinding
        {
            get { return (OperationBinding)_FaultBinding.OperationBinding; }
        }

        [DispId(2)]
        public string Name
        {
            get { return _FaultBinding.Name; }
            set { _FaultBinding.Name = value; }
        }

        [DispId(3)]
        public string Documentation
        {
            get { return _FaultBinding.Documentation; }
            set { _FaultBinding.Documentation = value; }
        }

        [DispId(4)]
        public XmlElement DocumentationElement
        {
            get { return (XmlElement)_FaultBinding.DocumentationElement; }
            set { _FaultBinding.DocumentationElement = (System.Xml.XmlElement)value; }
        }

        [DispId(5)]
        public XmlAttributeArray ExtensibleAttributes
        {
            get { return (XmlAttributeArray)_FaultBinding.ExtensibleAttributes; }
            set { _FaultBinding.ExtensibleAttributes = (System.Xml.XmlAttribute[])value; }
        }

        [DispId(6)]
        public XmlSerializerNamespaces Namespaces
        {
            get { return (XmlSerializerNamespaces)_FaultBinding.Namespaces; }
            set { _FaultBinding.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value; }
        }

        [DispId(7)]
        public override string ToString()
        {
            return _FaultBinding.ToString();
        }

        /// <summary>
        /// The argument passes through UnwrapObject first, so a wrapper argument is compared by
        /// what UnwrapObject returns for it. GetHashCode below uses the held object's hash to
        /// match.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _FaultBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _FaultBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _FaultBinding.GetHashCode();
        }

        /// <summary>
        /// Passes the same held FaultBinding to ClrUtils.Wrap, giving a base-type view of one
        /// object rather than a copy made here.
        /// </summary>
        [DispId(11)]
        public MessageBinding AsMessageBinding()
        {
            return VallaRel.Common.ClrUtils.Wrap<MessageBinding>(_FaultBinding);
        }

        /// <summary>
        /// Hides object.GetType and returns the held object's type. A call through a variable typed
        /// object still reaches object.GetType and yields this wrapper's type.
        /// </summary>
        [DispId(12)]
        public new Type GetType() { return (Type)_FaultBinding.GetType(); }

        [DispId(13)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(14)]
        public object Unwrap() { return _FaultBinding; }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FaultBinding);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FaultBinding);
        }

        #endregion
    }

}
