/*
 * Wraps a framework System.Xml.Serialization.XmlMembersMapping, the member set that
 * SoapReflectionImporter.ImportMembersMapping returns through this type's implicit operator. It
 * exposes the set's names, Count and an indexer that hands out XmlMemberMapping wrappers. The set
 * can be viewed as its XmlMapping base through AsXmlMapping, and a constructor reverses that view.
 * SetKey is the one member that changes the wrapped mapping. All others only read it.
 */
using System;
using VallaRel.Security;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Serialization
{
    public class XmlMembersMapping : IClrObject
    {
        #region Data
        /// <summary>
        /// The single framework mapping behind the indexer, properties and both conversion
        /// directions.
        /// </summary>
        private System.Xml.Serialization.XmlMembersMapping _XmlMembersMapping;
        #endregion

        #region Constructors
        public XmlMembersMapping(System.Xml.Serialization.XmlMembersMapping xmlMembersMapping)
        {
            _XmlMembersMapping = xmlMembersMapping;
        }

        /// <summary>
        /// Inverse of AsXmlMapping. The XmlMapping wrapper is unwrapped to the framework
        /// XmlMembersMapping by ClrUtils.UnWrap before it is stored.
        /// </summary>
        public XmlMembersMapping(XmlMapping xmlmapping)
            : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlMembersMapping>(xmlmapping))
        { }
        #endregion

        #region Operators
        public static implicit operator XmlMembersMapping(System.Xml.Serialization.XmlMembersMapping xmlMembersMapping)
        {
            return xmlMembersMapping != null ? new XmlMembersMapping(xmlMembersMapping) : null;
        }

        public static implicit operator System.Xml.Serialization.XmlMembersMapping(XmlMembersMapping xmlMembersMapping)
        {
            return xmlMembersMapping != null ? xmlMembersMapping._XmlMembersMapping : null;
        }

        /// <summary>
        /// Casts the unwrapped object to the framework members mapping, so any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlMembersMapping(ClrObject rObject)
        {
            return rObject != null ? new XmlMembersMapping((System.Xml.Serialization.XmlMembersMapping)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlMembersMapping xmlMembersMapping)
        {
            return xmlMembersMapping != null ? ClrUtils.AsClrObject(xmlMembersMapping._XmlMembersMapping) : null;
        }
        #endregion

        #region Members
        [DispId(0)]
        public string TypeName
        {
            get { return _XmlMembersMapping.TypeName; }
        }

        [DispId(1)]
        public string TypeNamespace
        {
            get { return _XmlMembersMapping.TypeNamespace; }
        }

        /// <summary>
        /// The index is passed unchecked to the framework indexer. The cast goes through
        /// XmlMemberMapping's implicit operator, which builds a new wrapper on every read. Reading
        /// this[0] twice therefore gives two distinct wrapper objects that are equal only through
        /// the delegated Equals.
        /// </summary>
        [DispId(2)]
        public XmlMemberMapping this[int index]
        {
            get { return (XmlMemberMapping)_XmlMembersMapping[index]; }
        }
        /// <summary>
        /// Bounds the indexer. With Count 3, the valid indexes are 0, 1 and 2.
        /// </summary>
        [DispId(3)]
        public int Count
        {
            get { return _XmlMembersMapping.Count; }
        }
        [DispId(4)]
        public string ElementName
        {
            get { return _XmlMembersMapping.ElementName; }
        }

        [DispId(5)]
        public string XsdElementName
        {
            get { return _XmlMembersMapping.XsdElementName; }
        }


        [DispId(6)]
        public string Namespace
        {
            get { return _XmlMembersMapping.Namespace; }
        }


        /// <summary>
        /// Passes the key straight to the wrapped mapping, which it changes for every holder of the
        /// framework instance.
        /// </summary>
        [DispId(7)]
        public void SetKey(string key)
        {
            _XmlMembersMapping.SetKey(key);
        }

        [DispId(8)]
        public override string ToString()
        {
            return _XmlMembersMapping.ToString();
        }

        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject before being compared with the
        /// wrapped mapping.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _XmlMembersMapping.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _XmlMembersMapping.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public override int GetHashCode()
        {
            return _XmlMembersMapping.GetHashCode();
        }
        /// <summary>
        /// Wraps the same framework instance as its XmlMapping base, not a copy.
        /// </summary>
        [DispId(12)]
        public XmlMapping AsXmlMapping()
        {
            return ClrUtils.Wrap<XmlMapping>(_XmlMembersMapping);
        }
        /// <summary>
        /// Hides object.GetType and reports the framework mapping's type.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return _XmlMembersMapping.GetType();
        }
        /// <summary>
        /// base.GetType() here is the wrapper's own runtime type.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the stored framework reference itself.
        /// </summary>
        [DispId(15)]
        public Object Unwrap()
        {
            return _XmlMembersMapping;
        }
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlMembersMapping);
        }
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlMembersMapping);
        }
        #endregion
    }
}
