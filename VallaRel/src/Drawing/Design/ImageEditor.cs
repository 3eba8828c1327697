/*
 * Wraps a System.Drawing.Design.ImageEditor so callers reach it through wrapper types, with each
 * member forwarding to a single private framework editor. Incoming wrapper arguments are turned
 * into framework objects by ClrUtils or by casts. Outgoing results are returned raw or, in the
 * ClrObject overloads, passed through ClrUtils.AsClrObject. Implicit operators convert among the
 * wrapper, the framework editor and ClrObject and turn null into null. AsUITypeEditor and the
 * UITypeEditor constructor move between this wrapper and the base-class wrapper.
 */
using System;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using System.Drawing.Design;


namespace VallaRel.Drawing.Design
{
    public class ImageEditor : IClrObject
    {

        #region Wrapping

        /// <summary>
        /// Target of every forwarded call; only the constructors assign it.
        /// </summary>
        private System.Drawing.Design.ImageEditor _ImageEditor;

		/// <summary>
		/// Takes the editor as given; if it is null, the first member call throws
		/// NullReferenceException.
		/// </summary>
		public ImageEditor(System.Drawing.Design.ImageEditor imageEditor)
		{
			_ImageEditor = imageEditor;
		}

		/// <summary>
		/// Creates a new framework editor that nothing else references yet.
		/// </summary>
		public ImageEditor()
		{
			_ImageEditor = new System.Drawing.Design.ImageEditor();
		}

		/// <summary>
		/// Chains to the wrapping constructor with what ClrUtils.UnWrap yields for the ImageEditor
		/// type, so a wrapper held as UITypeEditor can be narrowed to this class.
		/// </summary>
		public ImageEditor(UITypeEditor uitypeeditor):this(ClrUtils.UnWrap<System.Drawing.Design.ImageEditor>(uitypeeditor))
		{

		}



        #endregion


        #region Conversion

		/// <summary>
		/// Returns null for null instead of a wrapper around null, and a new wrapper for each
		/// non-null editor.
		/// </summary>
		public static implicit operator VallaRel.Drawing.Design.ImageEditor(System.Drawing.Design.ImageEditor imageEditor)
		{
			if (imageEditor != null)
			{
				return new VallaRel.Drawing.Design.ImageEditor(imageEditor);
			}
			return null;
		}

		/// <summary>
		/// Yields the wrapped instance itself, so both sides act on one editor.
		/// </summary>
		public static implicit operator System.Drawing.Design.ImageEditor(VallaRel.Drawing.Design.ImageEditor imageEditor)
		{
			if (imageEditor != null)
			{
				return imageEditor._ImageEditor;
			}
			return null;
		}

		/// <summary>
		/// The null literal is typed as ClrObject so the comparison uses ClrObject operands. A
		/// payload that is not an ImageEditor makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.Drawing.Design.ImageEditor(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new VallaRel.Drawing.Design.ImageEditor((System.Drawing.Design.ImageEditor)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// The null check guards the field read, which would throw on a null wrapper.
		/// </summary>
		public static implicit operator ClrObject(VallaRel.Drawing.Design.ImageEditor imageEditor)
		{
			if (imageEditor != null)
			{
				return ClrUtils.AsClrObject(imageEditor._ImageEditor);
			}
			return null;
		}

        #endregion




		/// <summary>
		/// Members carry DispIds 0 to 21 in declaration order. Each id must stay unique in the
		/// class, including across overloads, since late-bound callers dispatch by id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsDropDownResizable
		{
			get
			{
				return _ImageEditor.IsDropDownResizable;
			}
		}

		/// <summary>
		/// Unwraps context, provider and value before calling the framework editor, and returns its
		/// result unconverted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			return _ImageEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// ClrObject form of the same call: the result is passed through ClrUtils.AsClrObject, and
		/// the object cast binds the framework's object parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_ImageEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value)));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return (System.Drawing.Design.UITypeEditorEditStyle)_ImageEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _ImageEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// The event args are cast to the framework type before painting.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void PaintValue(PaintValueEventArgs e)
		{
			_ImageEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
		}

		/// <summary>
		/// Context-free edit; provider and value are converted as in the three-argument form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object EditValue(IServiceProvider provider, object value)
		{
			return _ImageEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject EditValue(IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_ImageEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value)));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return (System.Drawing.Design.UITypeEditorEditStyle)_ImageEditor.GetEditStyle();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool GetPaintValueSupported()
		{
			return _ImageEditor.GetPaintValueSupported();
		}

		/// <summary>
		/// Canvas and rectangle are cast to the framework Graphics and Rectangle types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			_ImageEditor.PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			_ImageEditor.PaintValue((object)ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return _ImageEditor.ToString();
		}

		/// <summary>
		/// Equality follows the framework editor, compared with the unwrapped argument, and not the
		/// wrapper instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj)
		{
			return _ImageEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _ImageEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the framework editor so the hash agrees with Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			return _ImageEditor.GetHashCode();
		}

		/// <summary>
		/// Presents the framework editor through ClrUtils.Wrap as the base UITypeEditor wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
		{
			return ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_ImageEditor);
		}

		/// <summary>
		/// Returns the framework editor's type; GetWrappedType returns the wrapper's own type
		/// through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Type GetType()
		{
			return (VallaRel.Type)_ImageEditor.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// Returns the field itself, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _ImageEditor;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ImageEditor);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ImageEditor);
		}
	}
}
