/*
 * Wraps a System.Xml.Serialization.XmlSerializerAssemblyAttribute, the attribute that names the
 * assembly, and optionally the code base, holding pregenerated serializers, and exposes it as an
 * IClrObject. Properties and the attribute methods Equals, Match and IsDefaultAttribute forward to
 * the inner attribute, after unwrapping any argument. Conversions to and from the System type and
 * ClrObject map null to null and share the inner instance. AsAttribute and AsIAttribute return
 * other wrapped views of that same attribute.
 */
using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Xml.Serialization
{
    public class XmlSerializerAssemblyAttribute : IClrObject
    {
        /// <summary>
        /// Unwrap and the implicit conversion to the System type hand out this instance, not a copy
        /// of it.
        /// </summary>
        private System.Xml.Serialization.XmlSerializerAssemblyAttribute _XmlSerializerAssemblyAttribute;

        public XmlSerializerAssemblyAttribute(System.Xml.Serialization.XmlSerializerAssemblyAttribute xmlSerializerAssemblyAttribute) { _XmlSerializerAssemblyAttribute = xmlSerializerAssemblyAttribute; }
        public XmlSerializerAssemblyAttribute() { _XmlSerializerAssemblyAttribute = new System.Xml.Serialization.XmlSerializerAssemblyAttribute(); }
        /// <summary>
        /// These constructors create a new inner attribute by passing the assembly name, and the
        /// code base if given, to the matching System constructor.
        /// </summary>
        public XmlSerializerAssemblyAttribute(string assemblyName) { _XmlSerializerAssemblyAttribute = new System.Xml.Serialization.XmlSerializerAssemblyAttribute(assemblyName); }
        public XmlSerializerAssemblyAttribute(string assemblyName, string codeBase) { _XmlSerializerAssemblyAttribute = new System.Xml.Serialization.XmlSerializerAssemblyAttribute(assemblyName, codeBase); }
        /// <summary>
        /// Turns a general attribute back into this wrapper: ClrUtils.UnWrap extracts the inner
        /// XmlSerializerAssemblyAttribute, and then the wrapping constructor stores it.
        /// </summary>
        public XmlSerializerAssemblyAttribute(Attribute attribute) :
            this(ClrUtils.UnWrap<System.Xml.Serialization.XmlSerializerAssemblyAttribute>(attribute))
        { }

        public static implicit operator XmlSerializerAssemblyAttribute(System.Xml.Serialization.XmlSerializerAssemblyAttribute xmlSerializerAssemblyAttribute)
        {
            if (xmlSerializerAssemblyAttribute != null) return new XmlSerializerAssemblyAttribute(xmlSerializerAssemblyAttribute);
            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlSerializerAssemblyAttribute(XmlSerializerAssemblyAttribute xmlSerializerAssemblyAttribute)
        {
            if (xmlSerializerAssemblyAttribute != null) return xmlSerializerAssemblyAttribute._XmlSerializerAssemblyAttribute;
            return null;
        }

        /// <summary>
        /// Casts whatever UnwrapObject returns, so a ClrObject holding a different type fails here
        /// with InvalidCastException.
        /// </summary>
        public static implicit operator XmlSerializerAssemblyAttribute(ClrObject rObject)
        {
            if (rObject != null) return new XmlSerializerAssemblyAttribute((System.Xml.Serialization.XmlSerializerAssemblyAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(XmlSerializerAssemblyAttribute xmlSerializerAssemblyAttribute)
        {
            if (xmlSerializerAssemblyAttribute != null) return ClrUtils.AsClrObject(xmlSerializerAssemblyAttribute._XmlSerializerAssemblyAttribute);
            return null;
        }

        /// <summary>
        /// Both string properties read and write the inner attribute directly, so anyone holding
        /// the unwrapped attribute sees a change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string CodeBase
        {
            get { return _XmlSerializerAssemblyAttribute.CodeBase; }
            set { _XmlSerializerAssemblyAttribute.CodeBase = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string AssemblyName
        {
            get { return _XmlSerializerAssemblyAttribute.AssemblyName; }
            set { _XmlSerializerAssemblyAttribute.AssemblyName = value; }
        }

        /// <summary>
        /// Returns the raw TypeId object. TypeId_ below returns the same value wrapped as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId { get { return _XmlSerializerAssemblyAttribute.TypeId; } }
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_XmlSerializerAssemblyAttribute.TypeId); } }

        /// <summary>
        /// Unwrapping first means that comparing with another wrapper compares the two inner
        /// attributes, using Attribute's field-based equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        { return _XmlSerializerAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        { return _XmlSerializerAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() { return _XmlSerializerAssemblyAttribute.GetHashCode(); }

        /// <summary>
        /// Both Match overloads unwrap their argument before handing it to the inner attribute, so
        /// wrappers and raw objects are treated alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        { return _XmlSerializerAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        { return _XmlSerializerAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute() { return _XmlSerializerAssemblyAttribute.IsDefaultAttribute(); }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() { return _XmlSerializerAssemblyAttribute.ToString(); }

        /// <summary>
        /// Both views wrap the same inner attribute, so they report the same property values as
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_XmlSerializerAssemblyAttribute); }

        [System.Runtime.InteropServices.DispId(12)]
        public _Attribute AsIAttribute() { return ClrUtils.Wrap<_Attribute>(_XmlSerializerAssemblyAttribute); }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType() { return _XmlSerializerAssemblyAttribute.GetType(); }

        /// <summary>
        /// Returns the wrapper class's runtime type, while GetType above returns the inner
        /// attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() { return _XmlSerializerAssemblyAttribute; }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_XmlSerializerAssemblyAttribute); }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_XmlSerializerAssemblyAttribute); }
    }
}
