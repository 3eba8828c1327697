/*
 * Wraps a System.Web.UI.Design.XmlDocumentSchema so the data-source view schemas built from an XML
 * document can be read through the ClrObject and DispId surface. It either wraps an existing
 * schema or builds one from a document and an XPath expression. Implicit operators convert to and
 * from the inner schema and ClrObject, mapping null to null. Equality and hashing forward to the
 * inner schema.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.Web.UI.Design {
  public class XmlDocumentSchema : IClrObject {
    private System.Web.UI.Design.XmlDocumentSchema _XmlDocumentSchema;

    public XmlDocumentSchema(System.Web.UI.Design.XmlDocumentSchema xmlDocumentSchema) {
      _XmlDocumentSchema = xmlDocumentSchema;
    }

    public XmlDocumentSchema(VallaRel.Xml.XmlDocument xmlDocument, string xPath) {
      // The VallaRel XmlDocument is passed to the inner constructor through an implicit
      // conversion, together with the XPath string that picks the nodes the schema describes.
      _XmlDocumentSchema = new System.Web.UI.Design.XmlDocumentSchema(xmlDocument, xPath);
    }

    public static implicit operator XmlDocumentSchema(System.Web.UI.Design.XmlDocumentSchema xmlDocumentSchema) {
      if (xmlDocumentSchema != null) return new XmlDocumentSchema(xmlDocumentSchema);
      return null;
    }

    public static implicit operator System.Web.UI.Design.XmlDocumentSchema(XmlDocumentSchema xmlDocumentSchema) {
      if (xmlDocumentSchema != null) 
        return xmlDocumentSchema._XmlDocumentSchema;
      return null;
    }

    public static implicit operator XmlDocumentSchema(ClrObject rObject) {
      if (rObject != null) 
        return new XmlDocumentSchema((System.Web.UI.Design.XmlDocumentSchema)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(XmlDocumentSchema xmlDocumentSchema) {
      if (xmlDocumentSchema != null)
        return ClrUtils.AsClrObject(xmlDocumentSchema._XmlDocumentSchema);
      return null;
    }

    [DispId(0)]
    public IDataSourceViewSchemaArray GetViews() {
      // The inner schema returns a System array of view schemas, which becomes an
      // IDataSourceViewSchemaArray through an implicit conversion.
      return _XmlDocumentSchema.GetViews();
    }

    [DispId(1)]
    public override string ToString() {
      return _XmlDocumentSchema.ToString();
    }

    [DispId(2)]
    public override bool Equals(object obj) {
      // The argument is unwrapped first, so comparing against another wrapper compares the inner
      // schemas.
      return _XmlDocumentSchema.Equals(obj.UnwrapObject());
    }

    [DispId(3)]
    public bool Equals(ClrObject obj) {
      return _XmlDocumentSchema.Equals(obj.UnwrapObject());
    }

    [DispId(4)]
    public override int GetHashCode() {
      return _XmlDocumentSchema.GetHashCode();
    }

    //Type casters for the .NET compatible interfaces
    [DispId(5)]
    public IDataSourceSchema AsIDataSourceSchema() {
      // Wraps the same inner schema as its IDataSourceSchema interface wrapper.
      return _XmlDocumentSchema.Wrap<IDataSourceSchema>();
    }

    //Type functions
    [DispId(6)]
    public new Type GetType() {
      return _XmlDocumentSchema.GetType();
    }

    [DispId(7)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(8)]
    public object Unwrap() {
      return _XmlDocumentSchema;
    }

    [DispId(9)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_XmlDocumentSchema);
    }

    [DispId(10)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_XmlDocumentSchema);
    }
  }
}
