/*
 * Wraps a framework System.ComponentModel.Design.BinaryEditor in the same way as the other editor
 * wrappers: each member forwards to the one instance in _BinaryEditor. Arguments of wrapper types
 * are unwrapped before each call. Overloads taking ClrObject return their results rewrapped as
 * ClrObject. Implicit operators move between this wrapper, the framework editor and ClrObject, and
 * return null for null input.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
  public class BinaryEditor : IClrObject
  {
    /// <summary>
    /// The framework editor that all members call; it is assigned only in the constructors.
    /// </summary>
    private System.ComponentModel.Design.BinaryEditor _BinaryEditor;

    public BinaryEditor(System.ComponentModel.Design.BinaryEditor binaryEditor)
    {
      _BinaryEditor = binaryEditor;
    }

    /// <summary>
    /// Creates a fresh framework BinaryEditor, so this wrapper owns an editor not shared with any
    /// other wrapper.
    /// </summary>
    public BinaryEditor()
    {
      _BinaryEditor = new System.ComponentModel.Design.BinaryEditor();
    }

    /// <summary>
    /// Extracts a BinaryEditor from a UITypeEditor wrapper with UnWrap&lt;T&gt; and chains to the
    /// first constructor with it.
    /// </summary>
    public BinaryEditor(Drawing.Design.UITypeEditor uitypeeditor)
      : this(uitypeeditor.UnWrap<System.ComponentModel.Design.BinaryEditor>())
    { }

    public static implicit operator BinaryEditor(System.ComponentModel.Design.BinaryEditor binaryEditor)
    {
      if (binaryEditor != null)
        return new BinaryEditor(binaryEditor);
      return null;
    }

    public static implicit operator System.ComponentModel.Design.BinaryEditor(BinaryEditor binaryEditor)
    {
      if (binaryEditor != null)
        return binaryEditor._BinaryEditor;
      return null;
    }

    /// <summary>
    /// Casts the result of UnwrapObject explicitly, so a non-null object of another type throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator BinaryEditor(ClrObject rObject)
    {
      if (rObject != null)
        return new BinaryEditor((System.ComponentModel.Design.BinaryEditor)rObject.UnwrapObject());
      return null;
    }

    /// <summary>
    /// Converts the held framework editor, not this wrapper object, to ClrObject.
    /// </summary>
    public static implicit operator ClrObject(BinaryEditor binaryEditor)
    {
      if (binaryEditor != null)
        return binaryEditor._BinaryEditor.AsClrObject();
      return null;
    }

    /// <summary>
    /// DispId values run from 0 to 21 in declaration order, giving each overload its own dispatch
    /// number.
    /// </summary>
    [DispId(0)]
    public bool IsDropDownResizable
    {
      get
      {
        return _BinaryEditor.IsDropDownResizable;
      }
    }

    /// <summary>
    /// Context and provider are unwrapped to their framework interfaces and value through
    /// UnwrapObject; the raw result is returned.
    /// </summary>
    [DispId(1)]
    public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      return _BinaryEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
    }

    /// <summary>
    /// Same forwarding as the overload above, with the result wrapped by AsClrObject so the caller
    /// gets a ClrObject back.
    /// </summary>
    [DispId(2)]
    public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
    {
      return _BinaryEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
    }

    [DispId(3)]
    public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      return _BinaryEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
    }

    /// <summary>
    /// Skips the context argument and forwards only the unwrapped provider and value.
    /// </summary>
    [DispId(4)]
    public object EditValue(IServiceProvider provider, object value)
    {
      return _BinaryEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
    }

    [DispId(5)]
    public ClrObject EditValue(IServiceProvider provider, ClrObject value)
    {
      return _BinaryEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
    }

    [DispId(6)]
    public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
    {
      return _BinaryEditor.GetEditStyle();
    }

    [DispId(7)]
    public bool GetPaintValueSupported()
    {
      return _BinaryEditor.GetPaintValueSupported();
    }

    [DispId(8)]
    public bool GetPaintValueSupported(ITypeDescriptorContext context)
    {
      return _BinaryEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
    }

    /// <summary>
    /// value is unwrapped; canvas and rectangle are passed on as given.
    /// </summary>
    [DispId(9)]
    public void PaintValue(object value, Drawing.Graphics canvas, Drawing.Rectangle rectangle)
    {
      _BinaryEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
    }

    [DispId(10)]
    public void PaintValue(ClrObject value, Drawing.Graphics canvas, Drawing.Rectangle rectangle)
    {
      _BinaryEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
    }

    [DispId(11)]
    public void PaintValue(Drawing.Design.PaintValueEventArgs e)
    {
      _BinaryEditor.PaintValue(e);
    }

    [DispId(12)]
    public override string ToString()
    {
      return _BinaryEditor.ToString();
    }

    /// <summary>
    /// The argument is unwrapped before comparison, and GetHashCode uses the same held editor, so
    /// the two agree.
    /// </summary>
    [DispId(13)]
    public override bool Equals(object obj)
    {
      return _BinaryEditor.Equals(obj.UnwrapObject());
    }

    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _BinaryEditor.Equals(obj.UnwrapObject());
    }

    [DispId(15)]
    public override int GetHashCode()
    {
      return _BinaryEditor.GetHashCode();
    }

    /// <summary>
    /// Builds a UITypeEditor wrapper over the held editor with Wrap&lt;T&gt;; this is the reverse
    /// of the UITypeEditor constructor.
    /// </summary>
    [DispId(16)]
    public Drawing.Design.UITypeEditor AsUITypeEditor()
    {
      return _BinaryEditor.Wrap<Drawing.Design.UITypeEditor>();
    }

    /// <summary>
    /// Because new hides object.GetType, only calls through this class return the framework
    /// editor's type.
    /// </summary>
    [DispId(17)]
    public new Type GetType()
    {
      return _BinaryEditor.GetType();
    }

    /// <summary>
    /// Returns the runtime type of this wrapper itself.
    /// </summary>
    [DispId(18)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Hands back the held framework editor, typed as object.
    /// </summary>
    [DispId(19)]
    public object Unwrap()
    {
      return _BinaryEditor;
    }

    [DispId(20)]
    public IntPtr AsPointer()
    {
      return _BinaryEditor.AsPointer();
    }

    [DispId(21)]
    public ClrObject AsClrObject()
    {
      return _BinaryEditor.AsClrObject();
    }

  }
}
