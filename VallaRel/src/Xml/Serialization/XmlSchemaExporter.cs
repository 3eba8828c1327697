/*
 * Wraps a System.Xml.Serialization.XmlSchemaExporter so dispatch callers can turn serialization
 * mappings into XML schema definitions. The inner exporter is built over the XmlSchemas given to
 * the constructor. The void export calls add their output to that collection instead of returning
 * it. Mappings are cast to the library XmlTypeMapping or XmlMembersMapping before each call. The
 * wrapper holds only the inner exporter, and its implicit operators convert to and from the
 * library type and ClrObject, returning null for a null input.
 */
using VallaRel.Xml.Schema;
using VallaRel.Common;
using System;

namespace VallaRel.Xml.Serialization
{
   public class XmlSchemaExporter:IClrObject
    {
        /// <summary>
        /// The single exporter that every method forwards to; it holds the schemas collection that
        /// the exports write into.
        /// </summary>
        private System.Xml.Serialization.XmlSchemaExporter _XmlSchemaExporter;
        public XmlSchemaExporter(System.Xml.Serialization.XmlSchemaExporter xmlSchemaExporter)
        {
            this._XmlSchemaExporter =  xmlSchemaExporter;
        }
        
        /// <summary>
        /// The schemas are cast to the library XmlSchemas, and exported definitions accumulate
        /// there across calls.
        /// </summary>
        public XmlSchemaExporter(XmlSchemas schemas)
        {
            this._XmlSchemaExporter =  new System.Xml.Serialization.XmlSchemaExporter((System.Xml.Serialization.XmlSchemas)schemas);
        }
        
        /// <summary>
        /// Wraps the same exporter without copying, so exports through any of its wrappers land in
        /// one collection.
        /// </summary>
        public static implicit operator XmlSchemaExporter(System.Xml.Serialization.XmlSchemaExporter xmlSchemaExporter)
        {
            if((object)xmlSchemaExporter!=null)
                return new XmlSchemaExporter((System.Xml.Serialization.XmlSchemaExporter)xmlSchemaExporter);
            return null;
        }
        public static implicit operator System.Xml.Serialization.XmlSchemaExporter(XmlSchemaExporter xmlSchemaExporter)
        {
            if((object)xmlSchemaExporter!=null)
                return xmlSchemaExporter._XmlSchemaExporter;
            return null;
        }
        /// <summary>
        /// A ClrObject wrapping anything other than a library exporter fails the cast with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemaExporter(ClrObject rObject)
        {
            if(rObject!=null)
                return new XmlSchemaExporter((System.Xml.Serialization.XmlSchemaExporter)ClrUtils.UnwrapObject((ClrObject)rObject));
            return null;
        }
        public static implicit operator ClrObject(XmlSchemaExporter xmlSchemaExporter)
        {
            if(xmlSchemaExporter!=null)
                return ClrUtils.AsClrObject((object)xmlSchemaExporter._XmlSchemaExporter);
            return null;
        }
        #region public methods
        /// <summary>
        /// Exports into the schemas collection and returns nothing; read the results from that
        /// collection afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] public void ExportTypeMapping(XmlTypeMapping xmlTypeMapping) {
            _XmlSchemaExporter.ExportTypeMapping((System.Xml.Serialization.XmlTypeMapping)xmlTypeMapping);
        }
        /// <summary>
        /// This overload takes a members mapping and returns the qualified name of the exported
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public XmlQualifiedName ExportTypeMapping(XmlMembersMapping xmlMembersMapping) {
            return _XmlSchemaExporter.ExportTypeMapping((System.Xml.Serialization.XmlMembersMapping)xmlMembersMapping);
        }
        [System.Runtime.InteropServices.DispId(2)] public void ExportMembersMapping(XmlMembersMapping xmlMembersMapping) {
            _XmlSchemaExporter.ExportMembersMapping((System.Xml.Serialization.XmlMembersMapping)xmlMembersMapping);
        }
        /// <summary>
        /// exportEnclosingType is passed unchanged to the matching library overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public void ExportMembersMapping(XmlMembersMapping xmlMembersMapping, bool exportEnclosingType) {
            _XmlSchemaExporter.ExportMembersMapping((System.Xml.Serialization.XmlMembersMapping)xmlMembersMapping, exportEnclosingType);
        }
        /// <summary>
        /// Both ExportAnyType overloads return the name that the library exporter assigns, as a
        /// plain string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)] public string ExportAnyType(string ns) {
            return _XmlSchemaExporter.ExportAnyType(ns);
        }
        [System.Runtime.InteropServices.DispId(5)] public string ExportAnyType(XmlMembersMapping members) {
            return _XmlSchemaExporter.ExportAnyType((System.Xml.Serialization.XmlMembersMapping)members);
        }
        [System.Runtime.InteropServices.DispId(6)] public override string ToString() {
            return _XmlSchemaExporter.ToString();
        }
        /// <summary>
        /// Equality and hashing belong to the inner exporter, which is compared against the
        /// unwrapped argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] public override bool Equals(object obj) {
            return _XmlSchemaExporter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj) {
            return _XmlSchemaExporter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode() {
            return _XmlSchemaExporter.GetHashCode();
        }
        /// <summary>
        /// Reports the inner exporter's type; GetWrappedType reports the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]new public Type GetType()
        {
            return _XmlSchemaExporter.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _XmlSchemaExporter;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSchemaExporter);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSchemaExporter);
        }
        #endregion
    }
}
