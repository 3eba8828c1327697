#pragma warning disable CS1591
using Common = VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    public class CollectionEditor : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never changed afterwards, so every forwarded call
        /// reaches the same editor.
        /// </summary>
        private System.ComponentModel.Design.CollectionEditor _CollectionEditor;

	/// <summary>
	/// Stores the argument without a null check; if it is null, the first forwarded call throws
	/// NullReferenceException.
	/// </summary>
	public CollectionEditor(System.ComponentModel.Design.CollectionEditor collectionEditor)
	{
	    _CollectionEditor = collectionEditor;
	}

	/// <summary>
	/// The explicit cast turns the VallaRel Type into the System.Type that the framework
	/// constructor needs for the edited collection's type.
	/// </summary>
	public CollectionEditor(Type type)
	{
	    _CollectionEditor = new System.ComponentModel.Design.CollectionEditor((System.Type)type);
	}

	/// <summary>
	/// Gets the framework editor from a UITypeEditor wrapper through ClrUtils.UnWrap and chains to
	/// the storing constructor with it.
	/// </summary>
	public CollectionEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(Common.ClrUtils.UnWrap<System.ComponentModel.Design.CollectionEditor> (uitypeeditor))
	{
	}

	/// <summary>
	/// Allocates a fresh wrapper on each conversion, so converting one editor twice gives two
	/// distinct wrapper objects around it.
	/// </summary>
	public static implicit operator CollectionEditor(System.ComponentModel.Design.CollectionEditor collectionEditor)
	{
	    return collectionEditor == null ? null : new CollectionEditor(collectionEditor);
	}

	public static implicit operator System.ComponentModel.Design.CollectionEditor (CollectionEditor collectionEditor)
	{
	    return collectionEditor == null ? null : collectionEditor._CollectionEditor;
	}
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds an object that is not a
        /// CollectionEditor.
        /// </summary>
        public static implicit operator CollectionEditor(ClrObject rObject)
        {
	    return rObject == null ? null : new CollectionEditor((System.ComponentModel.Design.CollectionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CollectionEditor collectionEditor)
        {
	    return collectionEditor == null ? null : Common.ClrUtils.AsClrObject(collectionEditor._CollectionEditor);
        }

	#region CollectionEditor Members

	#region Properties

	/// <summary>
	/// Dispatch IDs run from 0 to 21 in declaration order, one per member and one per overload.
	/// Late-bound COM clients may cache them, so renumbering changes what existing callers invoke.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0)]
	public bool IsDropDownResizable
	{
	    get { return _CollectionEditor.IsDropDownResizable; }
	}

	#endregion

	#region Functions

	/// <summary>
	/// Unwraps value so the framework editor receives the underlying object. This overload returns
	/// the result raw, while the ClrObject overload below wraps it with AsClrObject.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1)]
	public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
	{
	    return _CollectionEditor.EditValue(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(2)]
	public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
	{
	    return Common.ClrUtils.AsClrObject(_CollectionEditor.EditValue(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
	}

	[System.Runtime.InteropServices.DispId(3)]
	public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
	{
	    return _CollectionEditor.GetEditStyle(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	[System.Runtime.InteropServices.DispId(4)]
	public object EditValue(IServiceProvider provider, object value)
	{
	    return _CollectionEditor.EditValue(Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(5)]
	public ClrObject EditValue(IServiceProvider provider, ClrObject value)
	{
	    return Common.ClrUtils.AsClrObject(_CollectionEditor.EditValue(Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
	}

	[System.Runtime.InteropServices.DispId(6)]
	public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
	{
	    return _CollectionEditor.GetEditStyle();
	}

	[System.Runtime.InteropServices.DispId(7)]
	public bool GetPaintValueSupported()
	{
	    return _CollectionEditor.GetPaintValueSupported();
	}

	[System.Runtime.InteropServices.DispId(8)]
	public bool GetPaintValueSupported(ITypeDescriptorContext context)
	{
	    return _CollectionEditor.GetPaintValueSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	/// <summary>
	/// The VallaRel Graphics and Rectangle are converted to their System.Drawing types by explicit
	/// casts before painting.
	/// </summary>
	[System.Runtime.InteropServices.DispId(9)]
	public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
	{
	    _CollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
	}

	[System.Runtime.InteropServices.DispId(10)]
	public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
	{
	    _CollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
	}

	[System.Runtime.InteropServices.DispId(11)]
	public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
	{
	    _CollectionEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
	}

	[System.Runtime.InteropServices.DispId(12)]
	public override string ToString()
	{
	    return _CollectionEditor.ToString();
	}

	/// <summary>
	/// Compares the inner editor with the unwrapped argument. GetHashCode below also comes from the
	/// inner editor, so both follow the framework object's own equality.
	/// </summary>
	[System.Runtime.InteropServices.DispId(13)]
	public override bool Equals(object obj)
	{
	    return _CollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(14)]
	public bool Equals(ClrObject obj)
	{
	    return _CollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(15)]
	public override int GetHashCode()
	{
	    return _CollectionEditor.GetHashCode();
	}

	[System.Runtime.InteropServices.DispId(16)]
	public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
	{
	    return Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_CollectionEditor);
	}

	/// <summary>
	/// Hides object.GetType with new and reports the inner editor's type. A call through an
	/// object-typed reference still yields this wrapper's type instead.
	/// </summary>
	[System.Runtime.InteropServices.DispId(17)]
	public new Type GetType()
	{
	    return (Type)_CollectionEditor.GetType();
	}

	/// <summary>
	/// base.GetType() runs object.GetType on this instance, so it returns the wrapper class's type,
	/// not the inner editor's.
	/// </summary>
	[System.Runtime.InteropServices.DispId(18)]
	public Type GetWrappedType()
	{
	    return (Type)base.GetType();
	}

	[System.Runtime.InteropServices.DispId(19)]
	public object Unwrap()
	{
	    return _CollectionEditor;
	}

	[System.Runtime.InteropServices.DispId(20)]
	public VallaRel.IntPtr AsPointer()
	{
	    return Common.ClrUtils.AsPointer(_CollectionEditor);
	}

	[System.Runtime.InteropServices.DispId(21)]
	public ClrObject AsClrObject()
	{
	    return Common.ClrUtils.AsClrObject(_CollectionEditor);
	}

	#endregion
	#endregion
    }
}
#pragma warning restore CS1591
