/*
 * Exposes a System.Drawing.Design.BitmapEditor to callers through a wrapper whose members all
 * forward to one private framework instance. Arguments arrive as wrapper types and are converted
 * to framework types through ClrUtils or casts on the way in. Results either come back raw or, in
 * the ClrObject overloads, pass through ClrUtils.AsClrObject. Implicit operators move between the
 * wrapper, the framework type and ClrObject, and map null to null in each direction.
 */
using System;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using System.Drawing.Design;


namespace VallaRel.Drawing.Design
{
    public class BitmapEditor : IClrObject
    {

        #region Wrapping

        /// <summary>
        /// The framework editor that every member below forwards to; only the constructors assign
        /// it, and nothing replaces it afterwards.
        /// </summary>
        private System.Drawing.Design.BitmapEditor _BitmapEditor;

		/// <summary>
		/// The argument is stored as given, with no null check, so a wrapper built around null
		/// throws NullReferenceException on its first member call.
		/// </summary>
		public BitmapEditor(System.Drawing.Design.BitmapEditor bitmapEditor)
		{
			_BitmapEditor = bitmapEditor;
		}

		/// <summary>
		/// Creates a fresh framework editor that nothing else references yet.
		/// </summary>
		public BitmapEditor() 
		{
			_BitmapEditor = new System.Drawing.Design.BitmapEditor();
		}

		/// <summary>
		/// Chains to the wrapping constructor with what ClrUtils.UnWrap yields for the BitmapEditor
		/// type, so a wrapper held as the base ImageEditor can be narrowed back to this class.
		/// </summary>
		public BitmapEditor(ImageEditor mageeditor):this(ClrUtils.UnWrap<System.Drawing.Design.BitmapEditor>(mageeditor))
		{

		}



        #endregion


        #region Conversion

		/// <summary>
		/// Null stays null rather than becoming a wrapper around null; every non-null editor gets a
		/// new wrapper on each conversion.
		/// </summary>
		public static implicit operator VallaRel.Drawing.Design.BitmapEditor(System.Drawing.Design.BitmapEditor bitmapEditor)
		{
			if (bitmapEditor != null)
			{
				return new VallaRel.Drawing.Design.BitmapEditor(bitmapEditor);
			}
			return null;
		}

		/// <summary>
		/// Hands back the wrapped instance itself, not a copy, so changes made through the result
		/// are seen by this wrapper too.
		/// </summary>
		public static implicit operator System.Drawing.Design.BitmapEditor(VallaRel.Drawing.Design.BitmapEditor bitmapEditor)
		{
			if (bitmapEditor != null)
			{
				return bitmapEditor._BitmapEditor;
			}
			return null;
		}

		/// <summary>
		/// Casting null to ClrObject keeps the comparison on ClrObject operands. The unwrapped
		/// object must be a System.Drawing.Design.BitmapEditor, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.Drawing.Design.BitmapEditor(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new VallaRel.Drawing.Design.BitmapEditor((System.Drawing.Design.BitmapEditor)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// The null check comes first because reading the field through a null wrapper would throw.
		/// </summary>
		public static implicit operator ClrObject(VallaRel.Drawing.Design.BitmapEditor bitmapEditor)
		{
			if (bitmapEditor != null)
			{
				return ClrUtils.AsClrObject(bitmapEditor._BitmapEditor);
			}
			return null;
		}

        #endregion




		/// <summary>
		/// DispId values count up from 0 in declaration order. Each member needs its own number,
		/// and overloads get separate numbers too, because late-bound callers select a member by
		/// its id rather than by its signature.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsDropDownResizable
		{
			get
			{
				return _BitmapEditor.IsDropDownResizable;
			}
		}

		/// <summary>
		/// Context and provider are converted with ClrUtils.UnWrap and the value with
		/// ClrUtils.UnwrapObject before the call; the edited value comes back unconverted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			return _BitmapEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Performs the same edit as the object overload, but passes the result through
		/// ClrUtils.AsClrObject; the object cast binds the framework's object-typed parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_BitmapEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value)));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return (System.Drawing.Design.UITypeEditorEditStyle)_BitmapEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _BitmapEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// The argument is cast to the framework event-args type before painting.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void PaintValue(PaintValueEventArgs e)
		{
			_BitmapEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
		}

		/// <summary>
		/// Context-free edit; provider and value are converted the same way as in the
		/// three-argument form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object EditValue(IServiceProvider provider, object value)
		{
			return _BitmapEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject EditValue(IServiceProvider provider, ClrObject value)
		{
			return ClrUtils.AsClrObject(_BitmapEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value)));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return (System.Drawing.Design.UITypeEditorEditStyle)_BitmapEditor.GetEditStyle();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool GetPaintValueSupported()
		{
			return _BitmapEditor.GetPaintValueSupported();
		}

		/// <summary>
		/// Canvas and rectangle are cast to the framework Graphics and Rectangle before the
		/// framework editor paints.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			_BitmapEditor.PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
		{
			_BitmapEditor.PaintValue((object)ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return _BitmapEditor.ToString();
		}

		/// <summary>
		/// Compares the wrapped editor with the unwrapped argument, so equality is decided by the
		/// framework object and not by wrapper identity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj)
		{
			return _BitmapEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _BitmapEditor.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the wrapped editor, which keeps hash codes in step with Equals above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			return _BitmapEditor.GetHashCode();
		}

		/// <summary>
		/// Passes the same framework editor to ClrUtils.Wrap to view it as the base ImageEditor
		/// wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Drawing.Design.ImageEditor AsImageEditor()
		{
			return ClrUtils.Wrap<VallaRel.Drawing.Design.ImageEditor>(_BitmapEditor);
		}

		/// <summary>
		/// Reports the wrapped framework object's type; GetWrappedType below reports this wrapper's
		/// own type through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Type GetType()
		{
			return (VallaRel.Type)_BitmapEditor.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _BitmapEditor;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_BitmapEditor);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_BitmapEditor);
		}
	}
}
