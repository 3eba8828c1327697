/*
 * Wraps a System.Drawing.Design.IconEditor in the same way. The constructors fix the inner editor,
 * and every member forwards to it after ClrUtils unwraps any VallaRel arguments. Overloads that
 * return ClrObject wrap their results with ClrUtils.AsClrObject, and the implicit operators return
 * null for null input.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing.Design
{
	public class IconEditor : IClrObject
	{
		/// <summary>
		/// This is the only state, set solely by the constructors. If it was built with null, the
		/// members that call into it throw NullReferenceException.
		/// </summary>
		private System.Drawing.Design.IconEditor _IconEditor;

		public IconEditor(System.Drawing.Design.IconEditor iconEditor)
		{
			_IconEditor = iconEditor;
		}

		public IconEditor()
		{
			_IconEditor = new System.Drawing.Design.IconEditor();
		}

		/// <summary>
		/// Narrows a general UITypeEditor handle through ClrUtils.UnWrap, then chains to the
		/// wrapping constructor.
		/// </summary>
		public IconEditor(UITypeEditor uitypeeditor) : this(ClrUtils.UnWrap<System.Drawing.Design.IconEditor>(uitypeeditor))
		{
			
		}

		public static implicit operator IconEditor(System.Drawing.Design.IconEditor iconEditor)
		{
			if (iconEditor != null) {
				return new IconEditor(iconEditor);
			}
			return null;
		}

		public static implicit operator System.Drawing.Design.IconEditor(IconEditor iconEditor)
		{
			if (iconEditor != null) {
				return iconEditor._IconEditor;
			}
			return null;
		}

		/// <summary>
		/// A non-null ClrObject whose unwrapped object is not an IconEditor makes this cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator IconEditor(ClrObject rObject)
		{
			if (rObject != null) {
				return new IconEditor((System.Drawing.Design.IconEditor)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(IconEditor iconEditor)
		{
			if (iconEditor != null) {
				return ClrUtils.AsClrObject(iconEditor._IconEditor);
			}
			return null;
		}

		[DispId(0)]
		public bool IsDropDownResizable
		{
			get
			{
				return _IconEditor.IsDropDownResizable;
			}
		}

		/// <summary>
		/// DispId numbers belong to this class alone. This EditValue overload is 1 here but 5 in
		/// FontNameEditor, so late-bound callers must use the ids of the class they actually hold.
		/// </summary>
		[DispId(1)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			return _IconEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}

		[DispId(2)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_IconEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
		}

		[DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _IconEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(4)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _IconEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(5)]
		public void PaintValue(PaintValueEventArgs e)
		{
			_IconEditor.PaintValue(e);
		}

		[DispId(6)]
		public object EditValue(IServiceProvider provider, object value)
		{
			return _IconEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}

		[DispId(7)]
		public ClrObject EditValue(IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_IconEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
		}

		[DispId(8)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return _IconEditor.GetEditStyle();
		}

		[DispId(9)]
		public bool GetPaintValueSupported()
		{
			return _IconEditor.GetPaintValueSupported();
		}

		[DispId(10)]
		public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
		{
			_IconEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
		}

		/// <summary>
		/// Both PaintValue overloads pass value through ClrUtils.UnwrapObject, so an object and a
		/// ClrObject handle reach the inner editor the same way. canvas and rectangle are passed as
		/// they are.
		/// </summary>
		[DispId(11)]
		public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
		{
			_IconEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
		}

		[DispId(12)]
		public override string ToString()
		{
			return _IconEditor.ToString();
		}

		[DispId(13)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before the inner editor compares it. GetHashCode also
			// comes from the inner editor, which keeps equality and hashing consistent.
			return _IconEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _IconEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _IconEditor.GetHashCode();
		}

		[DispId(16)]
		public UITypeEditor AsUITypeEditor()
		{
			return ClrUtils.Wrap<UITypeEditor>(_IconEditor);
		}

		[DispId(17)]
		public Type GetType()
		{
			// Hides object.GetType and returns the inner editor's type. Calls through an
			// object-typed reference still get the wrapper's type.
			return _IconEditor.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			// object.GetType via base, so this returns the wrapper class rather than the editor.
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _IconEditor;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IconEditor);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IconEditor);
		}
	}
}
