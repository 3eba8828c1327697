/*
 * Gives late-bound callers read-only access to one framework
 * System.Xml.Serialization.XmlMemberMapping, which describes how a single member maps to XML. The
 * only constructor takes an existing framework instance, and nothing here creates a new mapping.
 * The XmlMembersMapping indexer produces these wrappers through the implicit operator below. Every
 * property and method forwards to the wrapped instance, and no member changes it.
 */
using System;
using VallaRel.CodeDom.Compiler;
using VallaRel.Common;
using VallaRel.Security;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Serialization
{
    public class XmlMemberMapping : IClrObject
    {
        #region Data
        /// <summary>
        /// The one framework mapping all members read. It is set only by the constructor and never
        /// reassigned.
        /// </summary>
        private System.Xml.Serialization.XmlMemberMapping _XmlMemberMapping;
        #endregion

        #region Constructors
        /// <summary>
        /// A null argument is stored as is, and every later member access then throws
        /// NullReferenceException.
        /// </summary>
        public XmlMemberMapping(System.Xml.Serialization.XmlMemberMapping xmlMemberMapping)
        {
            _XmlMemberMapping = xmlMemberMapping;
        }
        #endregion

        #region Operators
        /// <summary>
        /// Called by the XmlMembersMapping indexer. Each call creates a new wrapper, and null stays
        /// null.
        /// </summary>
        public static implicit operator XmlMemberMapping(System.Xml.Serialization.XmlMemberMapping xmlMemberMapping)
        {
            return xmlMemberMapping != null ? new XmlMemberMapping(xmlMemberMapping) : null;
        }

        public static implicit operator System.Xml.Serialization.XmlMemberMapping(XmlMemberMapping xmlMemberMapping)
        {
            return xmlMemberMapping != null ? xmlMemberMapping._XmlMemberMapping : null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework type, so an object of any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator XmlMemberMapping(ClrObject rObject)
        {
            return rObject != null ? new XmlMemberMapping((System.Xml.Serialization.XmlMemberMapping)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlMemberMapping xmlMemberMapping)
        {
            return xmlMemberMapping != null ? ClrUtils.AsClrObject(xmlMemberMapping._XmlMemberMapping) : null;
        }
        #endregion

        #region Members
        /// <summary>
        /// Like the other properties here, this has only a getter and reads the wrapped mapping on
        /// each access.
        /// </summary>
        [DispId(0)]
        public bool Any
        {
            get { return _XmlMemberMapping.Any; }
        }

        [DispId(1)]
        public string ElementName
        {
            get { return _XmlMemberMapping.ElementName; }
        }

        [DispId(2)]
        public string XsdElementName
        {
            get { return _XmlMemberMapping.XsdElementName; }
        }

        [DispId(3)]
        public string Namespace
        {
            get { return _XmlMemberMapping.Namespace; }
        }

        [DispId(4)]
        public string MemberName
        {
            get { return _XmlMemberMapping.MemberName; }
        }

        [DispId(5)]
        public string TypeName
        {
            get { return _XmlMemberMapping.TypeName; }
        }

        [DispId(6)]
        public string TypeNamespace
        {
            get { return _XmlMemberMapping.TypeNamespace; }
        }

        [DispId(7)]
        public string TypeFullName 
        {
            get { return _XmlMemberMapping.TypeFullName; }
        }

        [DispId(8)]
        public bool CheckSpecified 
        {
            get { return _XmlMemberMapping.CheckSpecified; }
        }

        /// <summary>
        /// The codeProvider argument reaches the framework method unchanged, so it must convert
        /// implicitly to the framework CodeDomProvider. The returned type name comes from that
        /// provider.
        /// </summary>
        [DispId(9)]
        public string GenerateTypeName(CodeDomProvider codeProvider)
        {
            return _XmlMemberMapping.GenerateTypeName(codeProvider);
        }

        #region Overloads

        #region Object
        [DispId(10)]
        public override string ToString()
        {
            return _XmlMemberMapping.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework Equals runs. Two
        /// wrappers around the same framework mapping are compared by that underlying object, not
        /// by wrapper identity.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _XmlMemberMapping.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _XmlMemberMapping.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the wrapped mapping so the hash agrees with the delegated Equals.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _XmlMemberMapping.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the framework mapping's type.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return _XmlMemberMapping.GetType();
        }

        /// <summary>
        /// base.GetType() is the wrapper's own runtime type.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public Object Unwrap()
        {
            return _XmlMemberMapping;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlMemberMapping);
        }
        /// <summary>
        /// Same ClrUtils call as the ClrObject implicit operator, minus its null check, because
        /// this instance always exists.
        /// </summary>
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlMemberMapping);
        }
        #endregion
        #endregion
        #endregion
    }
}
