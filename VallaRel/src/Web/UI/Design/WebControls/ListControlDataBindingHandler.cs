/*
 * Wraps a System.Web.UI.Design.WebControls.ListControlDataBindingHandler in the same way as the
 * designer wrapper above. A single field holds the framework handler, and implicit operators
 * convert among the wrapper, the raw handler and ClrObject, mapping null to null. Every member
 * forwards to the handler, and the only data-binding operation is DataBindControl, reached through
 * the DataBindingHandler base class.
 */
namespace VallaRel.Web.UI.Design.WebControls;

public class ListControlDataBindingHandler : IClrObject
{
	/// <summary>
	/// The handler every member forwards to; it is assigned only in the constructors.
	/// </summary>
	private System.Web.UI.Design.WebControls.ListControlDataBindingHandler _ListControlDataBindingHandler;

	public ListControlDataBindingHandler(System.Web.UI.Design.WebControls.ListControlDataBindingHandler listControlDataBindingHandler)
	{
		this._ListControlDataBindingHandler = listControlDataBindingHandler;
	}

	public ListControlDataBindingHandler()
	{
		this._ListControlDataBindingHandler = new System.Web.UI.Design.WebControls.ListControlDataBindingHandler();
	}

	/// <summary>
	/// Unwraps a DataBindingHandler wrapper into a ListControlDataBindingHandler and adopts it, so
	/// both wrappers share one handler.
	/// </summary>
	public ListControlDataBindingHandler(VallaRel.Web.UI.Design.DataBindingHandler databindinghandler)
		: this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ListControlDataBindingHandler>(databindinghandler))
	{
	}

	public static implicit operator VallaRel.Web.UI.Design.WebControls.ListControlDataBindingHandler?(System.Web.UI.Design.WebControls.ListControlDataBindingHandler? listControlDataBindingHandler)
	{
		if (listControlDataBindingHandler != null)
		{
			return new ListControlDataBindingHandler(listControlDataBindingHandler);
		}

		return null;
	}

	public static implicit operator System.Web.UI.Design.WebControls.ListControlDataBindingHandler?(VallaRel.Web.UI.Design.WebControls.ListControlDataBindingHandler? listControlDataBindingHandler)
	{
		if (listControlDataBindingHandler != null)
		{
			return listControlDataBindingHandler._ListControlDataBindingHandler;
		}

		return null;
	}

	/// <summary>
	/// Unwraps and casts the ClrObject. An object of another type makes the cast throw
	/// InvalidCastException, and null returns null.
	/// </summary>
	public static implicit operator VallaRel.Web.UI.Design.WebControls.ListControlDataBindingHandler?(ClrObject? rObject)
	{
		if (!(rObject == null))
		{
			return new ListControlDataBindingHandler((System.Web.UI.Design.WebControls.ListControlDataBindingHandler)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		return null;
	}

	public static implicit operator ClrObject?(VallaRel.Web.UI.Design.WebControls.ListControlDataBindingHandler? listControlDataBindingHandler)
	{
		if (listControlDataBindingHandler != null)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(listControlDataBindingHandler._ListControlDataBindingHandler);
		}

		return null;
	}

	/// <summary>
	/// Unwraps the designer host from its VallaRel interface and casts the control to
	/// System.Web.UI.Control. It then calls DataBindingHandler.DataBindControl on the held handler.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0)]
	public void DataBindControl(VallaRel.ComponentModel.Design.IDesignerHost designerHost, VallaRel.Web.UI.Control? control)
	{
		((System.Web.UI.Design.DataBindingHandler)this._ListControlDataBindingHandler).DataBindControl(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), (System.Web.UI.Control)control);
	}

	[System.Runtime.InteropServices.DispId(1)]
	public override string ToString()
	{
		return this._ListControlDataBindingHandler.ToString();
	}

	/// <summary>
	/// Compares the held handler against the unwrapped argument, so equality follows the handler's
	/// own Equals.
	/// </summary>
	[System.Runtime.InteropServices.DispId(2)]
	public override bool Equals(object? obj)
	{
		return this._ListControlDataBindingHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(3)]
	public bool Equals(ClrObject? obj)
	{
		return this._ListControlDataBindingHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(4)]
	public override int GetHashCode()
	{
		return this._ListControlDataBindingHandler.GetHashCode();
	}

	/// <summary>
	/// Re-wraps the same handler as its base DataBindingHandler wrapper through ClrUtils.Wrap.
	/// </summary>
	[System.Runtime.InteropServices.DispId(5)]
	public VallaRel.Web.UI.Design.DataBindingHandler AsDataBindingHandler() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.DataBindingHandler>(this._ListControlDataBindingHandler);

	/// <summary>
	/// Returns the held handler's runtime type; GetWrappedType below returns this wrapper's type
	/// instead.
	/// </summary>
	[System.Runtime.InteropServices.DispId(6)]
	public VallaRel.Type GetType()
	{
		return (VallaRel.Type)this._ListControlDataBindingHandler.GetType();
	}

	[System.Runtime.InteropServices.DispId(7)]
	public VallaRel.Type GetWrappedType()
	{
		return (VallaRel.Type)base.GetType();
	}

	[System.Runtime.InteropServices.DispId(8)]
	public object? Unwrap() => this._ListControlDataBindingHandler;

	[System.Runtime.InteropServices.DispId(9)]
	public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(this._ListControlDataBindingHandler);

	[System.Runtime.InteropServices.DispId(10)]
	public ClrObject? AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(this._ListControlDataBindingHandler);
}
