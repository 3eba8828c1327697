/*
 * Wraps a framework System.ComponentModel.Design.ArrayEditor so it can be used through VallaRel
 * wrapper types. Every member forwards to the single editor held in _ArrayEditor. Wrapper-typed
 * arguments are first unwrapped with UnWrap<T> or UnwrapObject. Depending on the overload, the
 * result is returned raw or rewrapped with AsClrObject. Implicit operators convert between this
 * wrapper, the framework editor and ClrObject in both directions, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
  public class ArrayEditor : IClrObject
  {
    /// <summary>
    /// The editor that every member delegates to; only the constructors assign it.
    /// </summary>
    private System.ComponentModel.Design.ArrayEditor _ArrayEditor;

    public ArrayEditor(System.ComponentModel.Design.ArrayEditor arrayEditor)
    {
      _ArrayEditor = arrayEditor;
    }

    public ArrayEditor(Type type)
    {
      _ArrayEditor = new System.ComponentModel.Design.ArrayEditor(type);
    }

    /// <summary>
    /// Chains to the first constructor with whatever UnWrap&lt;T&gt; extracts from the
    /// CollectionEditor wrapper.
    /// </summary>
    public ArrayEditor(CollectionEditor collectioneditor)
      : this(collectioneditor.UnWrap<System.ComponentModel.Design.ArrayEditor>())
    { }

    public static implicit operator ArrayEditor(System.ComponentModel.Design.ArrayEditor arrayEditor)
    {
      if (arrayEditor != null)
        return new ArrayEditor(arrayEditor);
      return null;
    }

    public static implicit operator System.ComponentModel.Design.ArrayEditor(ArrayEditor arrayEditor)
    {
      if (arrayEditor != null)
        return arrayEditor._ArrayEditor;
      return null;
    }

    /// <summary>
    /// The unwrapped object goes through an explicit cast, so an object that is not an ArrayEditor
    /// throws InvalidCastException instead of giving null.
    /// </summary>
    public static implicit operator ArrayEditor(ClrObject rObject)
    {
      if (rObject != null)
        return new ArrayEditor((System.ComponentModel.Design.ArrayEditor)rObject.UnwrapObject());
      return null;
    }

    /// <summary>
    /// Yields the ClrObject form of the held framework editor, not of this wrapper.
    /// </summary>
    public static implicit operator ClrObject(ArrayEditor arrayEditor)
    {
      if (arrayEditor != null)
        return arrayEditor._ArrayEditor.AsClrObject();
      return null;
    }

    /// <summary>
    /// Each member has its own DispId, 0 to 21 in declaration order, so each overload gets a
    /// distinct fixed dispatch number.
    /// </summary>
    [DispId(0)]
    public bool IsDropDownResizable
    {
      get
      {
        return _ArrayEditor.IsDropDownResizable;
      }
    }

    /// <summary>
    /// Unwraps context, provider and value, then returns the editor's result as a plain object
    /// without rewrapping it.
    /// </summary>
    [DispId(1)]
    public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      return _ArrayEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
    }

    /// <summary>
    /// Makes the same call as the overload above, but wraps the result with AsClrObject.
    /// </summary>
    [DispId(2)]
    public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
    {
      return _ArrayEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
    }

    [DispId(3)]
    public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      return _ArrayEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
    }

    /// <summary>
    /// The two-argument forms pass no context, only the unwrapped provider and value.
    /// </summary>
    [DispId(4)]
    public object EditValue(IServiceProvider provider, object value)
    {
      return _ArrayEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
    }

    [DispId(5)]
    public ClrObject EditValue(IServiceProvider provider, ClrObject value)
    {
      return _ArrayEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
    }

    [DispId(6)]
    public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
    {
      return _ArrayEditor.GetEditStyle();
    }

    [DispId(7)]
    public bool GetPaintValueSupported()
    {
      return _ArrayEditor.GetPaintValueSupported();
    }

    [DispId(8)]
    public bool GetPaintValueSupported(ITypeDescriptorContext context)
    {
      return _ArrayEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
    }

    /// <summary>
    /// Only value is unwrapped; canvas and rectangle are handed on with no explicit unwrap call.
    /// </summary>
    [DispId(9)]
    public void PaintValue(object value, Drawing.Graphics canvas, Drawing.Rectangle rectangle)
    {
      _ArrayEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
    }

    [DispId(10)]
    public void PaintValue(ClrObject value, Drawing.Graphics canvas, Drawing.Rectangle rectangle)
    {
      _ArrayEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
    }

    [DispId(11)]
    public void PaintValue(Drawing.Design.PaintValueEventArgs e)
    {
      _ArrayEditor.PaintValue(e);
    }

    [DispId(12)]
    public override string ToString()
    {
      return _ArrayEditor.ToString();
    }

    /// <summary>
    /// Unwraps the argument first, so the framework editor's Equals compares it against the
    /// underlying object; GetHashCode uses the same instance.
    /// </summary>
    [DispId(13)]
    public override bool Equals(object obj)
    {
      return _ArrayEditor.Equals(obj.UnwrapObject());
    }

    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _ArrayEditor.Equals(obj.UnwrapObject());
    }

    [DispId(15)]
    public override int GetHashCode()
    {
      return _ArrayEditor.GetHashCode();
    }

    [DispId(16)]
    public CollectionEditor AsCollectionEditor()
    {
      return _ArrayEditor.Wrap<CollectionEditor>();
    }

    /// <summary>
    /// Hides object.GetType with new, so only calls made through this class report the framework
    /// editor's type; calls through an object reference still report the wrapper type.
    /// </summary>
    [DispId(17)]
    public new Type GetType()
    {
      return _ArrayEditor.GetType();
    }

    /// <summary>
    /// Returns this wrapper's own runtime type, the opposite of GetType above.
    /// </summary>
    [DispId(18)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(19)]
    public object Unwrap()
    {
      return _ArrayEditor;
    }

    [DispId(20)]
    public IntPtr AsPointer()
    {
      return _ArrayEditor.AsPointer();
    }

    [DispId(21)]
    public ClrObject AsClrObject()
    {
      return _ArrayEditor.AsClrObject();
    }

  }
}
