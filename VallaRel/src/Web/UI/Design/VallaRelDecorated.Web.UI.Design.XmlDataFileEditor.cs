/*
 * Wraps a System.Web.UI.Design.XmlDataFileEditor, a UITypeEditor, so that value editing, edit
 * style and value painting can be used through the ClrObject and DispId surface. It can wrap an
 * existing editor, build a new one, or take the inner object of a UrlEditor wrapper. Arguments
 * that arrive as VallaRel wrappers are unwrapped before each forwarded call. Most methods come in
 * two forms: one takes and returns plain objects, and the other takes and returns ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.ComponentModel;
using System.Drawing.Design;
using VallaRel.Drawing.Design;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design {
  public class XmlDataFileEditor : IClrObject {
    private System.Web.UI.Design.XmlDataFileEditor _XmlDataFileEditor;

    public XmlDataFileEditor(System.Web.UI.Design.XmlDataFileEditor xmlDataFileEditor) {
      _XmlDataFileEditor = xmlDataFileEditor;
    }

    public XmlDataFileEditor() {
      // The parameterless constructor creates and owns a fresh inner editor.
      _XmlDataFileEditor = new System.Web.UI.Design.XmlDataFileEditor();
    }

    /// <summary>
    /// Takes the UrlEditor's inner object as an XmlDataFileEditor and hands it to the wrapping
    /// constructor above, so both wrappers then refer to one editor.
    /// </summary>
    public XmlDataFileEditor(UrlEditor urleditor) : this(urleditor.UnWrap<System.Web.UI.Design.XmlDataFileEditor>()) {}

    public static implicit operator XmlDataFileEditor(System.Web.UI.Design.XmlDataFileEditor xmlDataFileEditor) {
      if (xmlDataFileEditor != null) return new XmlDataFileEditor(xmlDataFileEditor);
      return null;
    }

    public static implicit operator System.Web.UI.Design.XmlDataFileEditor(XmlDataFileEditor xmlDataFileEditor) {
      if (xmlDataFileEditor != null) 
        return xmlDataFileEditor._XmlDataFileEditor;
      return null;
    }

    public static implicit operator XmlDataFileEditor(ClrObject rObject) {
      if (rObject != null) 
        return new XmlDataFileEditor((System.Web.UI.Design.XmlDataFileEditor)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(XmlDataFileEditor xmlDataFileEditor) {
      if (xmlDataFileEditor != null)
        return ClrUtils.AsClrObject(xmlDataFileEditor._XmlDataFileEditor);
      return null;
    }

    [DispId(0)]
    public bool IsDropDownResizable {
      get {
        return _XmlDataFileEditor.IsDropDownResizable;
      }
    }

    [DispId(1)]
    public object EditValue(
      ITypeDescriptorContext context,
      IServiceProvider provider,
      object value
    ) {
      // Context and provider are unwrapped to their System interfaces and value is unwrapped to
      // its inner object. The edited result is returned as a plain object.
      return _XmlDataFileEditor.EditValue(
        context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(),
        provider.UnWrap<System.IServiceProvider>(),
        value.UnwrapObject()
      );
    }

    [DispId(2)]
    public ClrObject EditValue(
      ITypeDescriptorContext context,
      IServiceProvider provider,
      ClrObject value
    ) {
      // Does the same unwrapping as the overload above, but wraps the edited result as a
      // ClrObject.
      return ClrUtils.AsClrObject(_XmlDataFileEditor.EditValue(
        context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(),
        provider.UnWrap<System.IServiceProvider>(),
        value.UnwrapObject()
      ));
    }

    [DispId(3)]
    public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
      return _XmlDataFileEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
    }

    [DispId(4)]
    public object EditValue(IServiceProvider provider, object value) {
      // The overload without a context passes only the provider and value through to the inner
      // editor.
      return _XmlDataFileEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
    }

    [DispId(5)]
    public ClrObject EditValue(IServiceProvider provider, ClrObject value) {
      return ClrUtils.AsClrObject(_XmlDataFileEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()));
    }

    [DispId(6)]
    public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() {
      return _XmlDataFileEditor.GetEditStyle();
    }

    [DispId(7)]
    public bool GetPaintValueSupported() {
      return _XmlDataFileEditor.GetPaintValueSupported();
    }

    [DispId(8)]
    public bool GetPaintValueSupported(ITypeDescriptorContext context) {
      return _XmlDataFileEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
    }

    [DispId(9)]
    public void PaintValue(
      object value,
      VallaRel.Drawing.Graphics canvas,
      VallaRel.Drawing.Rectangle rectangle
    ) {
      // The canvas and rectangle are VallaRel types; they reach the inner PaintValue only through
      // implicit conversions to their System.Drawing counterparts.
      _XmlDataFileEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
    }

    [DispId(10)]
    public void PaintValue(
      ClrObject value,
      VallaRel.Drawing.Graphics canvas,
      VallaRel.Drawing.Rectangle rectangle
    ) {
      _XmlDataFileEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
    }

    [DispId(11)]
    public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e) {
      // The VallaRel event args likewise go to the inner editor through an implicit conversion.
      _XmlDataFileEditor.PaintValue(e);
    }

    [DispId(12)]
    public override string ToString() {
      return _XmlDataFileEditor.ToString();
    }

    [DispId(13)]
    public override bool Equals(object obj) {
      return _XmlDataFileEditor.Equals(obj.UnwrapObject());
    }

    [DispId(14)]
    public bool Equals(ClrObject obj) {
      return _XmlDataFileEditor.Equals(obj.UnwrapObject());
    }

    [DispId(15)]
    public override int GetHashCode() {
      return _XmlDataFileEditor.GetHashCode();
    }

    //Type casters for the CLR parent object(s)
    [DispId(16)]
    public UrlEditor AsUrlEditor() {
      // Wraps the same inner editor as its UrlEditor parent type, which the UrlEditor constructor
      // overload accepts back.
      return _XmlDataFileEditor.Wrap<UrlEditor>();
    }

    //Type functions
    [DispId(17)]
    public new Type GetType() {
      return _XmlDataFileEditor.GetType();
    }

    [DispId(18)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(19)]
    public object Unwrap() {
      return _XmlDataFileEditor;
    }

    [DispId(20)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_XmlDataFileEditor);
    }

    [DispId(21)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_XmlDataFileEditor);
    }
  }
}
