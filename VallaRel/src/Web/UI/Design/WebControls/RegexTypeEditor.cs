using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Data.SqlClient;
using VallaRel.Common;
using VallaRel.Data;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Wraps the framework's RegexTypeEditor for script clients with DispIds 0 to 21. Clients bind
	/// to those numbers, so reordering members breaks them. Every call forwards to the single
	/// wrapped instance.
	/// </summary>
	public class RegexTypeEditor : VallaRel.IClrObject
	{
		private System.Web.UI.Design.WebControls.RegexTypeEditor _RegexTypeEditor;

		public RegexTypeEditor(System.Web.UI.Design.WebControls.RegexTypeEditor regexTypeEditor)
		{
			// A null argument is stored as is, and later member calls then throw
			// NullReferenceException.
			this._RegexTypeEditor = regexTypeEditor;
		}

		public RegexTypeEditor()
		{
			this._RegexTypeEditor = new System.Web.UI.Design.WebControls.RegexTypeEditor();
		}
		/// <summary>
		/// Takes the framework editor out of a UITypeEditor wrapper. What happens when that wrapper
		/// holds some other editor type depends on ClrUtils.UnWrap.
		/// </summary>
		public RegexTypeEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.RegexTypeEditor>(uitypeeditor))
		{
		}

		public static implicit operator RegexTypeEditor(System.Web.UI.Design.WebControls.RegexTypeEditor regexTypeEditor)
		{
			return regexTypeEditor != null ? new RegexTypeEditor(regexTypeEditor) : null;
		}
		public static implicit operator System.Web.UI.Design.WebControls.RegexTypeEditor(RegexTypeEditor regexTypeEditor)
		{
			return regexTypeEditor != null ? regexTypeEditor._RegexTypeEditor : null;
		}
		public static implicit operator RegexTypeEditor(ClrObject rObject)
		{
			// Only a ClrObject in a null state gives null. A ClrObject holding some other type
			// fails at the cast with InvalidCastException.
			return !(rObject == (ClrObject)null) ? new RegexTypeEditor((System.Web.UI.Design.WebControls.RegexTypeEditor)ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(RegexTypeEditor regexTypeEditor)
		{
			// Unlike FormArray, this conversion wraps the inner editor, not this wrapper object.
			return regexTypeEditor != null ? ClrUtils.AsClrObject(regexTypeEditor._RegexTypeEditor) : null;
		}
	#region "Properties"
		/// <summary>
		/// Gets a value indicating whether the drop-down editor is resizable by the user.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsDropDownResizable
		{
			get
			{
				return _RegexTypeEditor.IsDropDownResizable;
			}
		}
		#endregion
		#region "Methods"


		[System.Runtime.InteropServices.DispId(1)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// The context and provider wrappers are unwrapped before the call. The value is
			// unwrapped too, so a ClrObject passed as a plain object arrives as its payload.
			return _RegexTypeEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
		{
			// The DispId 2 overload for ClrObject callers: it wraps the edited result back into a
			// ClrObject.
			return ClrUtils.AsClrObject(_RegexTypeEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
		}

		/// <summary>
		/// Gets the editing style of the Edit method.
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that can be used to gain additional context information.</param>
		/// <returns>A UITypeEditorEditStyle value that indicates the style of editor used by the EditValue method. If the UITypeEditor does not support this method, then GetEditStyle will return None.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _RegexTypeEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public object EditValue(IServiceProvider provider, object value)
		{
			return _RegexTypeEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject EditValue(IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_RegexTypeEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return _RegexTypeEditor.GetEditStyle();
		}

		/// <summary>
		/// Indicates whether the specified context and editor support painting a representation of a property value.
		/// </summary>
		/// <returns>true if PaintValue is supported; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public bool GetPaintValueSupported()
		{
			return _RegexTypeEditor.GetPaintValueSupported();
		}

		/// <summary>
		/// Indicates whether the specified context and editor support painting a representation of a property value using the PaintValue method.
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that can be used to gain additional context information.</param>
		/// <returns>true if PaintValue is supported; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _RegexTypeEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Paints a representation of the specified value on the specified canvas within the specified rectangle.
		/// </summary>
		/// <param name="value">The object whose value this type editor will display.</param>
		/// <param name="canvas">A drawing canvas on which to paint the representation of the object's value.</param>
		/// <param name="rectangle">A Rectangle within whose boundaries to paint the value.</param>
		[System.Runtime.InteropServices.DispId(9)]
		public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			_RegexTypeEditor.PaintValue(ClrUtils.UnwrapObject(value),(System.Drawing.Graphics)canvas,(System.Drawing.Rectangle)rectangle);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			_RegexTypeEditor.PaintValue(ClrUtils.UnwrapObject(value),(System.Drawing.Graphics)canvas,(System.Drawing.Rectangle)rectangle);
		}

		/// <summary>
		/// Paints a representation of the value of an Object using the specified PaintValueEventArgs.
		/// </summary>
		/// <param name="e">A PaintValueEventArgs that indicates what to paint and where to paint it.</param>
		[System.Runtime.InteropServices.DispId(11)]
		public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
		{
			_RegexTypeEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)(e));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return _RegexTypeEditor.ToString();
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		///<param name="obj">Another object to compare to.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped editor, against the unwrapped obj. Two wrappers
			// around one editor are therefore only equal if the comparison passes a wrapper that
			// ClrUtils.UnwrapObject can unwrap.
			return _RegexTypeEditor.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _RegexTypeEditor.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			// Uses the same wrapped editor as Equals, so equal wrappers give equal hash codes.
			return _RegexTypeEditor.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
		{
			return ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_RegexTypeEditor);
		}

		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Type GetType()
		{
			// The cast to Object picks the runtime type of the wrapped editor, not of this
			// wrapper.
			return (VallaRel.Type)((Object)_RegexTypeEditor).GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Type GetWrappedType()
		{
			// Reports the wrapper class itself. GetType above reports the editor inside it.
			return (VallaRel.Type)(base.GetType());
		}

		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _RegexTypeEditor;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RegexTypeEditor);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RegexTypeEditor);
		}
	#endregion
	}
}
