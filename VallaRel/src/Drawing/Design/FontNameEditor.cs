/*
 * Wraps a System.Drawing.Design.FontNameEditor so it can be used through ClrObject handles and
 * DispId-numbered members. The constructors either store or create the inner editor. Every member
 * then forwards to it, passing VallaRel arguments through ClrUtils on the way in. Overloads that
 * return ClrObject wrap their result with ClrUtils.AsClrObject. The implicit operators convert
 * between the wrapper, the raw editor and ClrObject, and each of them returns null for null input
 * instead of building a wrapper around nothing.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing.Design
{
	public class FontNameEditor : IClrObject
	{
		/// <summary>
		/// This is the only state. Only the constructors set it, so every member acts on the same
		/// editor. If the wrapper is built directly with null, the members that call into it throw
		/// NullReferenceException.
		/// </summary>
		private System.Drawing.Design.FontNameEditor _FontNameEditor;

		public FontNameEditor(System.Drawing.Design.FontNameEditor fontNameEditor)
		{
			_FontNameEditor = fontNameEditor;
		}

		public FontNameEditor()
		{
			_FontNameEditor = new System.Drawing.Design.FontNameEditor();
		}

		/// <summary>
		/// Runs the given UITypeEditor through ClrUtils.UnWrap as a FontNameEditor, then chains to
		/// the wrapping constructor, so a general editor handle can be narrowed to this type.
		/// </summary>
		public FontNameEditor(UITypeEditor uitypeeditor) : this(ClrUtils.UnWrap<System.Drawing.Design.FontNameEditor>(uitypeeditor))
		{
			
		}

		public static implicit operator FontNameEditor(System.Drawing.Design.FontNameEditor fontNameEditor)
		{
			if (fontNameEditor != null) {
				return new FontNameEditor(fontNameEditor);
			}
			return null;
		}

		public static implicit operator System.Drawing.Design.FontNameEditor(FontNameEditor fontNameEditor)
		{
			if (fontNameEditor != null) {
				return fontNameEditor._FontNameEditor;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the System editor type. A non-null ClrObject holding any
		/// other type makes this cast throw InvalidCastException.
		/// </summary>
		public static implicit operator FontNameEditor(ClrObject rObject)
		{
			if (rObject != null) {
				return new FontNameEditor((System.Drawing.Design.FontNameEditor)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(FontNameEditor fontNameEditor)
		{
			if (fontNameEditor != null) {
				return ClrUtils.AsClrObject(fontNameEditor._FontNameEditor);
			}
			return null;
		}

		/// <summary>
		/// Each member, including every overload, gets its own DispId from 0 to 21, and late-bound
		/// callers pick a member by that number. Renumbering changes which member those callers
		/// reach.
		/// </summary>
		[DispId(0)]
		public bool IsDropDownResizable
		{
			get
			{
				return _FontNameEditor.IsDropDownResizable;
			}
		}

		[DispId(1)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _FontNameEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(2)]
		public void PaintValue(PaintValueEventArgs e)
		{
			_FontNameEditor.PaintValue(e);
		}

		[DispId(3)]
		public object EditValue(IServiceProvider provider, object value)
		{
			return _FontNameEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Makes the same call as the object overload, but hands the edited result back as a
		/// ClrObject for callers that work with handles.
		/// </summary>
		[DispId(4)]
		public ClrObject EditValue(IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_FontNameEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
		}

		[DispId(5)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			return _FontNameEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}

		[DispId(6)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_FontNameEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
		}

		[DispId(7)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return _FontNameEditor.GetEditStyle();
		}

		[DispId(8)]
		public bool GetPaintValueSupported()
		{
			return _FontNameEditor.GetPaintValueSupported();
		}

		[DispId(9)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _FontNameEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(10)]
		public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
		{
			_FontNameEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
		}

		[DispId(11)]
		public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
		{
			_FontNameEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
		}

		[DispId(12)]
		public override string ToString()
		{
			return _FontNameEditor.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the inner editor's Equals
		/// compares it. GetHashCode below also comes from the inner editor, so the two stay
		/// consistent.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return _FontNameEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _FontNameEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _FontNameEditor.GetHashCode();
		}

		[DispId(16)]
		public UITypeEditor AsUITypeEditor()
		{
			return ClrUtils.Wrap<UITypeEditor>(_FontNameEditor);
		}

		/// <summary>
		/// This hides object.GetType rather than overriding it and returns the inner editor's type.
		/// A call made through an object-typed reference still reaches object.GetType and gets the
		/// wrapper's type.
		/// </summary>
		[DispId(17)]
		public Type GetType()
		{
			return _FontNameEditor.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType, so this returns the wrapper class's own type, the
		/// reverse of GetType above.
		/// </summary>
		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _FontNameEditor;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FontNameEditor);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FontNameEditor);
		}
	}
}
