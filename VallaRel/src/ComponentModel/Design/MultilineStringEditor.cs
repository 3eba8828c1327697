using System;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.Drawing.Design;
using VallaRel.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
  /// <summary>Provides an ICLRObject wrapper class for the VallaRel.ComponentModel.Design.MultilineStringEditor COM visible class.</summary>
	[Guid("D7133D28-A1E2-4D82-8DB2-CFAA5C7C88FF"),
	 ComVisible(true),
	 ProgId("ComponentModel_Design.MultilineStringEditor")]
  public class MultilineStringEditor : IClrObject
  {
    /// <summary>
    /// Every member forwards to this editor instance.
    /// </summary>
    private System.ComponentModel.Design.MultilineStringEditor _MultilineStringEditor;

    /// <summary>Creates a new managed MultilineStringEditor wrapper instance</summary>
    /// <param name="multilineStringEditor">The underlying System.ComponentModel.Design.MultilineStringEditor being wrapped</param>
    public MultilineStringEditor(System.ComponentModel.Design.MultilineStringEditor multilineStringEditor)
    {
      _MultilineStringEditor=multilineStringEditor;
    }

    /// <summary>Creates a new managed MultilineStringEditor wrapper instance</summary>
    public MultilineStringEditor()
    {
      // Creates a fresh System editor for COM clients that have no existing one to wrap.
      _MultilineStringEditor=new System.ComponentModel.Design.MultilineStringEditor();
    }

    /// <summary>Creates a new managed MultilineStringEditor wrapper instance</summary>
    /// <param name="uitypeeditor">The underlying VallaRel.Drawing.Design.UITypeEditor being wrapped</param>
    public MultilineStringEditor(UITypeEditor uitypeeditor)
      :this(ClrUtils.UnWrap<System.ComponentModel.Design.MultilineStringEditor>(uitypeeditor))
    {
    }

    /// <summary>MultilineStringEditor casting implicit overload. Converts a System.ComponentModel.Design.MultilineStringEditor to a VallaRel.ComponentModel.Design.MultilineStringEditor.</summary>
    public static implicit operator MultilineStringEditor(System.ComponentModel.Design.MultilineStringEditor multilineStringEditor)
    {
      // A null System editor maps to a null wrapper.
      if(multilineStringEditor!=null) return new MultilineStringEditor(multilineStringEditor); else return null;
    }

    /// <summary>MultilineStringEditor casting implicit overload. Converts a VallaRel.ComponentModel.Design.MultilineStringEditor to a System.ComponentModel.Design.MultilineStringEditor.</summary>
    public static implicit operator System.ComponentModel.Design.MultilineStringEditor(MultilineStringEditor multilineStringEditor)
    {
      // Returns the inner instance, so converting back keeps the original editor object.
      if(multilineStringEditor!=null) return multilineStringEditor._MultilineStringEditor; else return null;
    }

    /// <summary>MultilineStringEditor casting implicit overload. Converts a VallaRel.ClrObject to a VallaRel.ComponentModel.Design.MultilineStringEditor.</summary>
    public static implicit operator MultilineStringEditor(ClrObject rObject)
    {
      // A ClrObject holding some other type throws InvalidCastException on the cast.
      if(rObject!=null) return new MultilineStringEditor((System.ComponentModel.Design.MultilineStringEditor)ClrUtils.UnwrapObject(rObject));else return null;
    }

    /// <summary>MultilineStringEditor casting implicit overload. Converts a VallaRel.ComponentModel.Design.MultilineStringEditor to a VallaRel.ClrObject.</summary>
    public static implicit operator ClrObject(MultilineStringEditor multilineStringEditor)
    {
      if(multilineStringEditor!=null) return ClrUtils.AsClrObject(multilineStringEditor._MultilineStringEditor);else return null;
    }

    /// <summary>A value indicating whether the drop-down editor is resizable by the user. The default is false.</summary>
    [DispId(0)]
    public bool IsDropDownResizable{
      get{
        return (_MultilineStringEditor.IsDropDownResizable);
      }
    }

    /// <summary>Edits the specified value using the editor style indicated by System.Drawing.Design.UITypeEditor.GetEditStyle().</summary>
    /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that can be used to gain additional context information.</param>
    /// <param name="provider">A System.IServiceProvider that this editor can use to obtain services.</param>
    /// <param name="value">The object to edit.</param>
    /// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
    [DispId(1)]
    public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context,IServiceProvider provider,object value){
      // All three arguments are unwrapped so the editor sees the underlying context, provider and
      // value.
      return (_MultilineStringEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.IServiceProvider>(provider),ClrUtils.UnwrapObject(value)));
    }

    /// <summary>Edits the specified value using the editor style indicated by System.Drawing.Design.UITypeEditor.GetEditStyle().</summary>
    /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that can be used to gain additional context information.</param>
    /// <param name="provider">A System.IServiceProvider that this editor can use to obtain services.</param>
    /// <param name="value">The object to edit.</param>
    /// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
    [DispId(2)]
    public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context,IServiceProvider provider,ClrObject value){
      // The edited result is returned as a ClrObject so clients using ClrObject values get one
      // back.
      return ClrUtils.AsClrObject(_MultilineStringEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.IServiceProvider>(provider),ClrUtils.UnwrapObject(value)));
    }

    /// <summary>Gets the editing style of the Edit method. If the method is not supported, this will return System.Drawing.Design.UITypeEditorEditStyle.None.</summary>
    /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that can be used to gain additional context information.</param>
    /// <returns>A System.Drawing.Design.UITypeEditorEditStyle value that indicates the style of editor used by the VallaRel.Drawing.Design.UITypeEditor.EditValue method. If the VallaRel.Drawing.Design.UITypeEditor does not support this method, then System.Drawing.Design.UITypeEditorEditStyle.None is returned.</returns>
    [DispId(3)]
    public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context){
      return (_MultilineStringEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)));
    }

    /// <summary>Indicates whether the specified context supports painting a representation of an object's value within the specified context.</summary>
    /// <param name="context">An System.ComponentModel.ITypeDescriptorContext that can be used to gain additional context information.</param>
    /// <returns>true if System.Drawing.Design.UITypeEditor.PaintValue(System.Object,System.Drawing.Graphics,System.Drawing.Rectangle) is implemented; otherwise, false.</returns>
    [DispId(4)]
    public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
      return (_MultilineStringEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)));
    }

    /// <summary>Edits the specified value using the editor style indicated by System.Drawing.Design.UITypeEditor.GetEditStyle().</summary>
    /// <param name="provider">A System.IServiceProvider that this editor can use to obtain services.</param>
    /// <param name="value">The object to edit.</param>
    /// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
    [DispId(5)]
    public object EditValue(IServiceProvider provider,object value){
      // The overload without a context passes no context to the editor.
      return (_MultilineStringEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider),ClrUtils.UnwrapObject(value)));
    }

    /// <summary>Edits the specified value using the editor style indicated by System.Drawing.Design.UITypeEditor.GetEditStyle().</summary>
    /// <param name="provider">A System.IServiceProvider that this editor can use to obtain services.</param>
    /// <param name="value">The object to edit.</param>
    /// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
    [DispId(6)]
    public ClrObject EditValue(IServiceProvider provider,ClrObject value){
      // Wraps the edited result as a ClrObject to match the argument type.
      return ClrUtils.AsClrObject(_MultilineStringEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider),ClrUtils.UnwrapObject(value)));
    }

    /// <summary>Gets the editing style of the Edit method.If the method is not supported, this will return System.Drawing.Design.UITypeEditorEditStyle.None.</summary>
    /// <returns>A System.Drawing.Design.UITypeEditorEditStyle value that indicates the style of editor used by the VallaRel.Drawing.Design.UITypeEditor.EditValue method. If the VallaRel.Drawing.Design.UITypeEditor does not support this method, then System.Drawing.Design.UITypeEditorEditStyle.None is returned.</returns>
    [DispId(7)]
    public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(){
      return (_MultilineStringEditor.GetEditStyle());
    }

    /// <summary>Indicates whether the specified context supports painting a representation of an object's value within the specified context.</summary>
    /// <returns>true if System.Drawing.Design.UITypeEditor.PaintValue(System.Object,System.Drawing.Graphics,System.Drawing.Rectangle) is implemented; otherwise, false.</returns>
    [DispId(8)]
    public bool GetPaintValueSupported(){
      return (_MultilineStringEditor.GetPaintValueSupported());
    }

    /// <summary>Paints a representative value of the given object to the provided canvas. Painting should be done within the boundaries of the provided rectangle.</summary>
    /// <param name="value">The object whose value will be painted.</param>
    /// <param name="canvas">The Graphics with which to draw.</param>
    /// <param name="rectangle">The VallaRel.Drawing.Rectangle within which to paint.</param>
    [DispId(9)]
    public void PaintValue(object value,VallaRel.Drawing.Graphics canvas,VallaRel.Drawing.Rectangle rectangle){
      // The graphics and rectangle wrappers are converted to their System types before painting.
      _MultilineStringEditor.PaintValue(ClrUtils.UnwrapObject(value),(System.Drawing.Graphics)(canvas),(System.Drawing.Rectangle)(rectangle));
    }

    /// <summary>Paints a representative value of the given object to the provided canvas. Painting should be done within the boundaries of the provided rectangle.</summary>
    /// <param name="value">The object whose value will be painted.</param>
    /// <param name="canvas">The Graphics with which to draw.</param>
    /// <param name="rectangle">The VallaRel.Drawing.Rectangle within which to paint.</param>
    [DispId(10)]
    public void PaintValue(ClrObject value,VallaRel.Drawing.Graphics canvas,VallaRel.Drawing.Rectangle rectangle){
      _MultilineStringEditor.PaintValue(ClrUtils.UnwrapObject(value),(System.Drawing.Graphics)(canvas),(System.Drawing.Rectangle)(rectangle));
    }

    /// <summary>Paints a representative value of the given object to the provided canvas. Painting should be done within the boundaries of the provided rectangle.</summary>
    /// <param name="e">A VallaRel.Drawing.Design.PaintValueEventArgs that indicates what to paint and where to paint it.</param>
    [DispId(11)]
    public void PaintValue(PaintValueEventArgs e){
      // The event args wrapper is converted to the System PaintValueEventArgs before the call.
      _MultilineStringEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)(e));
    }

    /// <summary>Provides a string representation of the object.</summary>
    /// <returns>a VallaRel.String representing the object.</returns>
    [DispId(12)]
    public override string ToString(){
      return (_MultilineStringEditor.ToString());
    }

    /// <summary>Provides an equality comparison overload for the managed class.</summary>
    [DispId(13)]
    public override bool Equals(object obj){
      // The argument is unwrapped so wrappers around the same editor compare equal.
      return (_MultilineStringEditor.Equals(ClrUtils.UnwrapObject(obj)));
    }

    /// <summary>Provides an equality comparison overload for the managed class.</summary>
    [DispId(14)]
    public bool Equals(ClrObject obj){
      return (_MultilineStringEditor.Equals(ClrUtils.UnwrapObject(obj)));
    }

    /// <summary>Provides the hash code of the object, used in comparisons.</summary>
    [DispId(15)]
    public override int GetHashCode(){
      return (_MultilineStringEditor.GetHashCode());
    }

    /// <summary>Casts the VallaRel.Drawing.Design.UITypeEditor instance to a VallaRel.Drawing.Design.UITypeEditor.</summary>
    /// <returns>A VallaRel.Drawing.Design.UITypeEditor if the VallaRel.Drawing.Design.UITypeEditor supports the type; otherwise, null.</returns>
    [DispId(16)]
    public UITypeEditor AsUITypeEditor()
    {
      // Exposes the same inner editor through the UITypeEditor wrapper.
      return ClrUtils.Wrap<UITypeEditor>(_MultilineStringEditor);
    }

    /// <summary>Gets the System.Type of the current instance.</summary>
    /// <returns>The exact runtime type of the current instance.</returns>
    [DispId(17)]
    public new Type GetType()
    {
      return ((Type)(_MultilineStringEditor.GetType()));
    }

    /// <summary>Gets the wrapped type.</summary>
    /// <returns>The VallaRel.Type directly representing the type wrapped by this object.</returns>
    [DispId(18)]
    public Type GetWrappedType()
    {
      // base.GetType gives the wrapper class, bypassing the hiding GetType above.
      return base.GetType();
    }

    /// <summary>Unwraps the object.</summary>
    /// <returns>the underlying object being wrapped by this class.</returns>
    [DispId(19)]
    public object Unwrap()
    {
      return _MultilineStringEditor;
    }

    /// <summary>Returns a pointer to the VallaRel.System.IClrObject.</summary>
    /// <returns>A System.IntPtr.</returns>
    [DispId(20)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_MultilineStringEditor);
    }

    /// <summary>Returns the VallaRel.Base object as a VallaRel.ClrObject.</summary>
    /// <returns>A VallaRel.ClrObject.</returns>
    [DispId(21)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_MultilineStringEditor);
    }
  }
}
