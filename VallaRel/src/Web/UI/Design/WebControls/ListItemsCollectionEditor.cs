/*
 * Wraps a System.Web.UI.Design.WebControls.ListItemsCollectionEditor so that VallaRel code can use
 * it as a UI type editor. Each editing and painting member casts the held editor to
 * System.Drawing.Design.UITypeEditor and forwards the call. Context, service provider and value
 * arguments are unwrapped through ClrUtils first. The overloads that take or return ClrObject
 * mirror the object? overloads and convert results back through ClrUtils.AsClrObject. Implicit
 * operators map among the wrapper, the raw editor and ClrObject, sending null to null.
 */
namespace VallaRel.Web.UI.Design.WebControls;

public class ListItemsCollectionEditor : IClrObject
{
	/// <summary>
	/// The editor every member forwards to; it is assigned only in the constructors.
	/// </summary>
	private System.Web.UI.Design.WebControls.ListItemsCollectionEditor _ListItemsCollectionEditor;

	public ListItemsCollectionEditor(System.Web.UI.Design.WebControls.ListItemsCollectionEditor listItemsCollectionEditor)
	{
		this._ListItemsCollectionEditor = listItemsCollectionEditor;
	}

	/// <summary>
	/// Builds a new editor for the given collection type, converting VallaRel.Type to System.Type
	/// with an explicit cast.
	/// </summary>
	public ListItemsCollectionEditor(VallaRel.Type type)
	{
		this._ListItemsCollectionEditor = new System.Web.UI.Design.WebControls.ListItemsCollectionEditor((System.Type)type);
	}

	/// <summary>
	/// Unwraps a CollectionEditor wrapper into a ListItemsCollectionEditor and adopts it, so the
	/// two wrappers share one editor.
	/// </summary>
	public ListItemsCollectionEditor(VallaRel.ComponentModel.Design.CollectionEditor collectioneditor)
		: this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ListItemsCollectionEditor>(collectioneditor))
	{
	}

	public static implicit operator VallaRel.Web.UI.Design.WebControls.ListItemsCollectionEditor?(System.Web.UI.Design.WebControls.ListItemsCollectionEditor? listItemsCollectionEditor)
	{
		if (listItemsCollectionEditor != null)
		{
			return new ListItemsCollectionEditor(listItemsCollectionEditor);
		}

		return null;
	}

	public static implicit operator System.Web.UI.Design.WebControls.ListItemsCollectionEditor?(VallaRel.Web.UI.Design.WebControls.ListItemsCollectionEditor? listItemsCollectionEditor)
	{
		if (listItemsCollectionEditor != null)
		{
			return listItemsCollectionEditor._ListItemsCollectionEditor;
		}

		return null;
	}

	/// <summary>
	/// Unwraps and casts the ClrObject. An object of another type makes the cast throw
	/// InvalidCastException, and null returns null.
	/// </summary>
	public static implicit operator VallaRel.Web.UI.Design.WebControls.ListItemsCollectionEditor?(ClrObject? rObject)
	{
		if (!(rObject == null))
		{
			return new ListItemsCollectionEditor((System.Web.UI.Design.WebControls.ListItemsCollectionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		return null;
	}

	public static implicit operator ClrObject?(VallaRel.Web.UI.Design.WebControls.ListItemsCollectionEditor? listItemsCollectionEditor)
	{
		if (listItemsCollectionEditor != null)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(listItemsCollectionEditor._ListItemsCollectionEditor);
		}

		return null;
	}

	[System.Runtime.InteropServices.DispId(0)]
	public bool IsDropDownResizable => ((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).IsDropDownResizable;

	/// <summary>
	/// Unwraps the context and provider with ClrUtils.UnWrap and the value with UnwrapObject, then
	/// returns the editor's result unchanged as object?.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1)]
	public object? EditValue(VallaRel.ComponentModel.ITypeDescriptorContext? context, System.IServiceProvider provider, object? value)
	{
		return ((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// Makes the same call as the object? overload, but passes the edited result through
	/// ClrUtils.AsClrObject, so a caller working in ClrObject values gets one back.
	/// </summary>
	[System.Runtime.InteropServices.DispId(2)]
	public ClrObject? EditValue(VallaRel.ComponentModel.ITypeDescriptorContext? context, System.IServiceProvider provider, ClrObject? value)
	{
		return VallaRel.Common.ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
	}

	/// <summary>
	/// Returns the editing style for the given context; the parameterless overload below asks
	/// without a context.
	/// </summary>
	[System.Runtime.InteropServices.DispId(3)]
	public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext? context)
	{
		return ((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	/// <summary>
	/// This EditValue overload takes no context, so only the provider and value are unwrapped
	/// before the call.
	/// </summary>
	[System.Runtime.InteropServices.DispId(4)]
	public object? EditValue(System.IServiceProvider provider, object? value)
	{
		return ((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(5)]
	public ClrObject? EditValue(System.IServiceProvider provider, ClrObject? value)
	{
		return VallaRel.Common.ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
	}

	[System.Runtime.InteropServices.DispId(6)]
	public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
	{
		return ((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).GetEditStyle();
	}

	[System.Runtime.InteropServices.DispId(7)]
	public bool GetPaintValueSupported()
	{
		return ((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).GetPaintValueSupported();
	}

	/// <summary>
	/// Unwraps the context before asking whether the editor can paint a value for it.
	/// </summary>
	[System.Runtime.InteropServices.DispId(8)]
	public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext? context)
	{
		return ((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	/// <summary>
	/// Unwraps the value and casts the canvas and rectangle to their System.Drawing types before
	/// painting. The ClrObject overload that follows does the same for a wrapped value.
	/// </summary>
	[System.Runtime.InteropServices.DispId(9)]
	public void PaintValue(object? value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
	{
		((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
	}

	[System.Runtime.InteropServices.DispId(10)]
	public void PaintValue(ClrObject? value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
	{
		((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
	}

	/// <summary>
	/// Casts the VallaRel event arguments to System.Drawing.Design.PaintValueEventArgs and forwards
	/// them whole.
	/// </summary>
	[System.Runtime.InteropServices.DispId(11)]
	public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
	{
		((System.Drawing.Design.UITypeEditor)this._ListItemsCollectionEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
	}

	[System.Runtime.InteropServices.DispId(12)]
	public override string ToString()
	{
		return this._ListItemsCollectionEditor.ToString();
	}

	/// <summary>
	/// Compares the held editor against the unwrapped argument, so equality follows the editor's
	/// own Equals.
	/// </summary>
	[System.Runtime.InteropServices.DispId(13)]
	public override bool Equals(object? obj)
	{
		return this._ListItemsCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(14)]
	public bool Equals(ClrObject? obj)
	{
		return this._ListItemsCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(15)]
	public override int GetHashCode()
	{
		return this._ListItemsCollectionEditor.GetHashCode();
	}

	/// <summary>
	/// Re-wraps the same editor as a CollectionEditor wrapper through ClrUtils.Wrap.
	/// </summary>
	[System.Runtime.InteropServices.DispId(16)]
	public VallaRel.ComponentModel.Design.CollectionEditor AsCollectionEditor() => VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.CollectionEditor>(this._ListItemsCollectionEditor);

	/// <summary>
	/// Returns the held editor's runtime type; GetWrappedType below returns this wrapper's type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(17)]
	public VallaRel.Type GetType()
	{
		return (VallaRel.Type)this._ListItemsCollectionEditor.GetType();
	}

	[System.Runtime.InteropServices.DispId(18)]
	public VallaRel.Type GetWrappedType()
	{
		return (VallaRel.Type)base.GetType();
	}

	[System.Runtime.InteropServices.DispId(19)]
	public object? Unwrap() => this._ListItemsCollectionEditor;

	/// <summary>
	/// Obtains the pointer through ClrUtils.AsPointer for the held editor, not for this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispId(20)]
	public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(this._ListItemsCollectionEditor);

	[System.Runtime.InteropServices.DispId(21)]
	public ClrObject? AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(this._ListItemsCollectionEditor);
}
