/*
 * Wraps the Windows Forms dock editor, the UI type editor for Dock values, and forwards its
 * editing, edit-style and painting calls to one framework instance. Before each call, VallaRel
 * arguments are unwrapped through ClrUtils or converted by cast. Results come back raw, or wrapped
 * again in the ClrObject overloads. The instance comes from a framework object, a UITypeEditor
 * wrapper or a new default editor. AsUITypeEditor returns that same instance as a UITypeEditor
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using RDrw = VallaRel.Drawing;
using RDrwD = VallaRel.Drawing.Design;
using RIo = VallaRel.IO;
using RCmpM = VallaRel.ComponentModel;
using RCmpMD = VallaRel.ComponentModel.Design;
using RCol = VallaRel.Collections;
using RClr = VallaRel.Common;
using RReflec = VallaRel.Reflection;

namespace VallaRel.Windows.Forms.Design
{
	#region DockEditor

	public class DockEditor:
		IClrObject
	{
		/// <summary>
		/// Every member except GetWrappedType works on this one framework editor.
		/// </summary>
		private global::System.Windows.Forms.Design.DockEditor _DockEditor;

		public DockEditor(
			global::System.Windows.Forms.Design.DockEditor dockEditor)
		{
			_DockEditor = dockEditor;
		}

		public DockEditor()
		{
			_DockEditor = new global::System.Windows.Forms.Design.DockEditor();
		}

		/// <summary>
		/// Unwraps the UITypeEditor as a framework DockEditor and chains to the storing
		/// constructor, which makes it the counterpart of AsUITypeEditor.
		/// </summary>
		public DockEditor(
			RDrwD.UITypeEditor uitypeeditor)
			: this(RClr.ClrUtils.UnWrap<global::System.Windows.Forms.Design.DockEditor>(uitypeeditor)) {}

		#region Operators

		public static implicit operator DockEditor(
			global::System.Windows.Forms.Design.DockEditor dockEditor)
		{
			if (dockEditor != null) {
				return new DockEditor(dockEditor);
			} else {
				return null;
			}
		}
		public static implicit operator global::System.Windows.Forms.Design.DockEditor(
			DockEditor dockEditor)
		{
			if (dockEditor != null) {
				return dockEditor._DockEditor;
			} else {
				return null;
			}
		}
		public static implicit operator DockEditor(
			ClrObject rObject)
		{
			if (rObject != null) {
				// The cast throws InvalidCastException when the unwrapped value is a different
				// kind of editor.
				return new DockEditor((global::System.Windows.Forms.Design.DockEditor)RClr.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}
		public static implicit operator ClrObject(
			DockEditor dockEditor)
		{
			if (dockEditor != null) {
				return RClr.ClrUtils.AsClrObject(dockEditor._DockEditor);
			} else {
				return null;
			}
		}

		#endregion Operators


		#region Properties

		/// <summary>
		/// DispIds restart at 0 in each wrapper class and follow declaration order, so adding a
		/// member in the middle shifts every later id.
		/// </summary>
		[DispId(0)]
		public bool IsDropDownResizable
		{
			get { 
				return _DockEditor.IsDropDownResizable;
			}
		}

		#endregion Properties


		#region Methods

		/// <summary>
		/// The paired EditValue overloads differ only in how the value is returned: this one
		/// returns the framework result as a plain object, and the ClrObject overload passes the
		/// same result through AsClrObject.
		/// </summary>
		[DispId(1)]
		public object EditValue(
			RCmpM.ITypeDescriptorContext context,
			IServiceProvider provider,
			object value)
		{
			// Context and provider are unwrapped to their framework interfaces, and the value
			// through UnwrapObject, before the framework editor runs.
			return _DockEditor.EditValue(RClr.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), RClr.ClrUtils.UnWrap<System.IServiceProvider>(provider), RClr.ClrUtils.UnwrapObject(value));
		}

		[DispId(2)]
		public ClrObject EditValue(
			RCmpM.ITypeDescriptorContext context,
			IServiceProvider provider,
			ClrObject value)
		{
			return RClr.ClrUtils.AsClrObject(_DockEditor.EditValue(RClr.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), RClr.ClrUtils.UnWrap<System.IServiceProvider>(provider), RClr.ClrUtils.UnwrapObject(value)));
		}

		[DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(
			RCmpM.ITypeDescriptorContext context)
		{
			return _DockEditor.GetEditStyle(RClr.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// This overload takes no context; the framework UITypeEditor base forwards it to the
		/// three-argument form with a null context.
		/// </summary>
		[DispId(4)]
		public object EditValue(
			IServiceProvider provider, object value)
		{
			return _DockEditor.EditValue(RClr.ClrUtils.UnWrap<System.IServiceProvider>(provider), RClr.ClrUtils.UnwrapObject(value));
		}

		[DispId(5)]
		public ClrObject EditValue(
			IServiceProvider provider, ClrObject value)
		{
			return RClr.ClrUtils.AsClrObject(_DockEditor.EditValue(RClr.ClrUtils.UnWrap<System.IServiceProvider>(provider), RClr.ClrUtils.UnwrapObject(value)));
		}

		[DispId(6)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
		{
			return _DockEditor.GetEditStyle();
		}

		[DispId(7)]
		public bool GetPaintValueSupported()
		{
			return _DockEditor.GetPaintValueSupported();
		}

		[DispId(8)]
		public bool GetPaintValueSupported(
			RCmpM.ITypeDescriptorContext context)
		{
			return _DockEditor.GetPaintValueSupported(RClr.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(9)]
		public void PaintValue(
			object value, RDrw.Graphics canvas, RDrw.Rectangle rectangle)
		{
			// Graphics and Rectangle go through casts to their System.Drawing types, and the value
			// is unwrapped as in EditValue.
			_DockEditor.PaintValue(RClr.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}

		[DispId(10)]
		public void PaintValue(
			ClrObject value, RDrw.Graphics canvas, RDrw.Rectangle rectangle)
		{
			_DockEditor.PaintValue(RClr.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
		}

		[DispId(11)]
		public void PaintValue(
			RDrwD.PaintValueEventArgs e)
		{
			// The event arguments are converted as a whole by cast, so no separate unwrapping of
			// the value happens here.
			_DockEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
		}

		[DispId(12)]
		public override string ToString()
		{
			return _DockEditor.ToString();
		}

		[DispId(13)]
		public override bool Equals(
			object obj)
		{
			return _DockEditor.Equals(RClr.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(
			ClrObject obj)
		{
			return _DockEditor.Equals(RClr.ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _DockEditor.GetHashCode();
		}

		/// <summary>
		/// Returns the same framework editor through the UITypeEditor wrapper, for callers that
		/// expect the base editor type.
		/// </summary>
		[DispId(16)]
		public RDrwD.UITypeEditor AsUITypeEditor()
		{
			return RClr.ClrUtils.Wrap<RDrwD.UITypeEditor>(_DockEditor);
		}

		[DispId(17)]
		public Type GetType()
		{
			return _DockEditor.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			// This returns the wrapper class's type, not the framework editor's type, which
			// GetType reports.
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _DockEditor;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return RClr.ClrUtils.AsPointer(_DockEditor);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return RClr.ClrUtils.AsClrObject(_DockEditor);
		}

		#endregion Methods
	}

	#endregion DockEditor
}
