/*
 * Exposes a System.Xml.Serialization.XmlMapping, the framework's description of how a type or set
 * of members maps to XML, to late-bound callers through an IClrObject wrapper. XmlMapping is
 * abstract, so the wrapper only holds an existing subclass instance handed to it and never creates
 * one. The properties read the element name, XSD element name and namespace straight from the
 * wrapped mapping, and SetKey writes to it.
 */
namespace VallaRel.Xml.Serialization
{
    using VallaRel.Common;
    using System;
    using System.Data.Services.Common;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using Type = VallaRel.Type;

    /// <summary>
    /// Represents the mapping between an object and a Serialization.XmlSchema object.
    /// </summary>
    /// <seealso cref="VallaRel.Common.IClrObject" />
    public class XmlMapping : IClrObject
    {
        /// <summary>
        /// The mapping every member forwards to; because the field has the abstract base type, it
        /// can hold an XmlTypeMapping or an XmlMembersMapping.
        /// </summary>
        private System.Xml.Serialization.XmlMapping _XmlMapping;
        public XmlMapping(System.Xml.Serialization.XmlMapping xmlMapping)
        {
            this._XmlMapping = xmlMapping;
        }

        #region Conversion Operators
        public static implicit operator XmlMapping(System.Xml.Serialization.XmlMapping xmlMapping)
        {
            if (xmlMapping != null)
                return new XmlMapping(xmlMapping);
            return null;
        }
        public static implicit operator System.Xml.Serialization.XmlMapping(XmlMapping xmlMapping)
        {
            if (xmlMapping != null)
                return xmlMapping._XmlMapping;
            return null;
        }
        public static implicit operator XmlMapping(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlMapping((System.Xml.Serialization.XmlMapping)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlMapping xmlMapping)
        {
            if (xmlMapping != null)
                return ClrUtils.AsClrObject(xmlMapping._XmlMapping);
            return null;
        }
        #endregion

        [DispId(0)]
        public string ElementName
        {
            get { return _XmlMapping.ElementName; }
        }

        [DispId(1)]
        public string XsdElementName
        {
            get { return _XmlMapping.XsdElementName; }
        }

        [DispId(2)]
        public string Namespace
        {
            get { return _XmlMapping.Namespace; }
        }

        [DispId(3)]
        public void SetKey(string key)
        {
            // Sets the key the framework uses to look up this mapping; the change lands on the
            // wrapped mapping, which is shared with any code holding the raw object.
            _XmlMapping.SetKey(key);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _XmlMapping.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _XmlMapping.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _XmlMapping.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _XmlMapping.GetHashCode();
        }

        [DispId(8)]
        public Type GetType()
        {
            // Returns the concrete mapping's type, for example XmlTypeMapping, not the wrapper's
            // type.
            return _XmlMapping.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _XmlMapping;
        }
        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlMapping);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlMapping);
        }
    }
}
