/*
 * Wraps a System.Xml.Serialization.XmlReflectionImporter in a VallaRel type that dispatch callers
 * can use to build XML serialization mappings from CLR types. Each constructor either adopts an
 * existing importer or creates a new one. Every later call forwards to that single inner instance,
 * casting VallaRel arguments to their System counterparts and returning results through the
 * declared return types. Four implicit operators move values between the wrapper, the raw importer
 * and ClrObject, and each returns null for a null input. The numbered DispId attributes fix the
 * dispatch identifiers that late-bound callers use, so renumbering or reordering them changes the
 * exposed interface.
 */
using VallaRel.Xml.Serialization.Advanced;
using VallaRel.Reflection;
using VallaRel.Common;
using System;

namespace VallaRel.Xml.Serialization
{
   public class XmlReflectionImporter:IClrObject
    {
        /// <summary>
        /// The only state is the library importer that every member delegates to, and nothing in
        /// this class checks it for null.
        /// </summary>
        private System.Xml.Serialization.XmlReflectionImporter _XmlReflectionImporter;
        /// <summary>
        /// Stores the given importer by reference without copying or checking it; if null is
        /// passed, every forwarding member throws NullReferenceException on first use.
        /// </summary>
        public XmlReflectionImporter(System.Xml.Serialization.XmlReflectionImporter xmlReflectionImporter)
        {
            this._XmlReflectionImporter =  xmlReflectionImporter;
        }
        
        /// <summary>
        /// Creates a fresh library importer with its default settings.
        /// </summary>
        public XmlReflectionImporter()
        {
            this._XmlReflectionImporter =  new System.Xml.Serialization.XmlReflectionImporter();
        }
        
        /// <summary>
        /// The namespace is handed to the library importer as the default for the mappings it
        /// imports.
        /// </summary>
        public XmlReflectionImporter(string defaultNamespace)
        {
            this._XmlReflectionImporter =  new System.Xml.Serialization.XmlReflectionImporter(defaultNamespace);
        }
        
        /// <summary>
        /// The overrides wrapper is cast to the library XmlAttributeOverrides before construction,
        /// so it must convert to one.
        /// </summary>
        public XmlReflectionImporter(XmlAttributeOverrides attributeOverrides)
        {
            this._XmlReflectionImporter =  new System.Xml.Serialization.XmlReflectionImporter((System.Xml.Serialization.XmlAttributeOverrides)attributeOverrides);
        }
        
        public XmlReflectionImporter(XmlAttributeOverrides attributeOverrides, string defaultNamespace)
        {
            this._XmlReflectionImporter =  new System.Xml.Serialization.XmlReflectionImporter((System.Xml.Serialization.XmlAttributeOverrides)attributeOverrides, defaultNamespace);
        }
        
        /// <summary>
        /// Each call builds a new wrapper around the same importer, so two conversions of one
        /// importer give distinct wrappers that share its state; the cast to object keeps the null
        /// test a plain reference check.
        /// </summary>
        public static implicit operator XmlReflectionImporter(System.Xml.Serialization.XmlReflectionImporter xmlReflectionImporter)
        {
            if((object)xmlReflectionImporter!=null)
                return new XmlReflectionImporter((System.Xml.Serialization.XmlReflectionImporter)xmlReflectionImporter);
            return null;
        }
        /// <summary>
        /// Returns the inner instance itself, so the System importer and every wrapper around it
        /// are one object.
        /// </summary>
        public static implicit operator System.Xml.Serialization.XmlReflectionImporter(XmlReflectionImporter xmlReflectionImporter)
        {
            if((object)xmlReflectionImporter!=null)
                return xmlReflectionImporter._XmlReflectionImporter;
            return null;
        }
        /// <summary>
        /// The unwrapped object is cast to the library importer type, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator XmlReflectionImporter(ClrObject rObject)
        {
            if(rObject!=null)
                return new XmlReflectionImporter((System.Xml.Serialization.XmlReflectionImporter)ClrUtils.UnwrapObject((ClrObject)rObject));
            return null;
        }
        /// <summary>
        /// Converts from the inner importer rather than from the wrapper, so the ClrObject refers
        /// to the library object.
        /// </summary>
        public static implicit operator ClrObject(XmlReflectionImporter xmlReflectionImporter)
        {
            if(xmlReflectionImporter!=null)
                return ClrUtils.AsClrObject((object)xmlReflectionImporter._XmlReflectionImporter);
            return null;
        }
        #region public methods
        /// <summary>
        /// The provider goes through ClrUtils.UnWrap rather than a cast before the library scans it
        /// for types to include.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public void IncludeTypes( VallaRel.Reflection.ICustomAttributeProvider provider) {
            _XmlReflectionImporter.IncludeTypes(ClrUtils.UnWrap<System.Reflection.ICustomAttributeProvider>(provider));
        }
        [System.Runtime.InteropServices.DispId(1)] public void IncludeType(Type type) {
            _XmlReflectionImporter.IncludeType((System.Type)type);
        }
        /// <summary>
        /// The ImportTypeMapping overloads differ only in which optional root and namespace
        /// arguments reach the library; the library mapping is returned through the declared
        /// XmlTypeMapping type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public XmlTypeMapping ImportTypeMapping(Type type) {
            return _XmlReflectionImporter.ImportTypeMapping((System.Type)type);
        }
        [System.Runtime.InteropServices.DispId(3)] public XmlTypeMapping ImportTypeMapping(Type type, string defaultNamespace) {
            return _XmlReflectionImporter.ImportTypeMapping((System.Type)type, defaultNamespace);
        }
        [System.Runtime.InteropServices.DispId(4)] public XmlTypeMapping ImportTypeMapping(Type type, XmlRootAttribute root) {
            return _XmlReflectionImporter.ImportTypeMapping((System.Type)type, (System.Xml.Serialization.XmlRootAttribute)root);
        }
        [System.Runtime.InteropServices.DispId(5)] public XmlTypeMapping ImportTypeMapping(Type type, XmlRootAttribute root, string defaultNamespace) {
            return _XmlReflectionImporter.ImportTypeMapping((System.Type)type, (System.Xml.Serialization.XmlRootAttribute)root, defaultNamespace);
        }
        /// <summary>
        /// The members array is cast as a whole to the library XmlReflectionMember[]. The overloads
        /// below pass hasWrapperElement, rpc, openModel and access through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public XmlMembersMapping ImportMembersMapping(string elementName, string ns, XmlReflectionMemberArray members, bool hasWrapperElement) {
            return _XmlReflectionImporter.ImportMembersMapping(elementName, ns, (System.Xml.Serialization.XmlReflectionMember[])members, hasWrapperElement);
        }
        [System.Runtime.InteropServices.DispId(7)] public XmlMembersMapping ImportMembersMapping(string elementName, string ns, XmlReflectionMemberArray members, bool hasWrapperElement, bool rpc) {
            return _XmlReflectionImporter.ImportMembersMapping(elementName, ns, (System.Xml.Serialization.XmlReflectionMember[])members, hasWrapperElement, rpc);
        }
        [System.Runtime.InteropServices.DispId(8)] public XmlMembersMapping ImportMembersMapping(string elementName, string ns, XmlReflectionMemberArray members, bool hasWrapperElement, bool rpc, bool openModel) {
            return _XmlReflectionImporter.ImportMembersMapping(elementName, ns, (System.Xml.Serialization.XmlReflectionMember[])members, hasWrapperElement, rpc, openModel);
        }
        [System.Runtime.InteropServices.DispId(9)] public XmlMembersMapping ImportMembersMapping(string elementName, string ns, XmlReflectionMemberArray members, bool hasWrapperElement, bool rpc, bool openModel, System.Xml.Serialization.XmlMappingAccess access) {
            return _XmlReflectionImporter.ImportMembersMapping(elementName, ns, (System.Xml.Serialization.XmlReflectionMember[])members, hasWrapperElement, rpc, openModel, access);
        }
        [System.Runtime.InteropServices.DispId(10)] public override string ToString() {
            return _XmlReflectionImporter.ToString();
        }
        /// <summary>
        /// Equality is decided by the inner importer against ClrUtils.UnwrapObject(obj), and
        /// GetHashCode below also uses the inner object, so both describe the wrapped instance
        /// rather than the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)] public override bool Equals(object obj) {
            return _XmlReflectionImporter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) {
            return _XmlReflectionImporter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return _XmlReflectionImporter.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType with new so callers see the inner importer's type; GetWrappedType
        /// reports the wrapper's own type, and a call through an object-typed reference still
        /// reaches object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]new public Type GetType()
        {
            return _XmlReflectionImporter.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _XmlReflectionImporter;
        }
        /// <summary>
        /// AsPointer and AsClrObject both act on the inner importer, not on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlReflectionImporter);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlReflectionImporter);
        }
        #endregion
    }
}
