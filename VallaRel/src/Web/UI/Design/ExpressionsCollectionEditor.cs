/*
 * Wraps one System.Web.UI.Design.ExpressionsCollectionEditor and exposes its members under fixed
 * dispatch IDs. Before each call, arguments are converted from VallaRel wrapper types to framework
 * types with UnWrap or UnwrapObject. The ClrObject overloads then wrap their results back with
 * AsClrObject. Instances come from the constructors or from the implicit conversions to and from
 * the framework type and ClrObject. All of these share the single held editor.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing.Design;
using VallaRel.Drawing;
using SD = System.Drawing;

namespace VallaRel.Web.UI.Design {
	public class ExpressionsCollectionEditor : IClrObject {
		/// <summary>
		/// The editor that most members forward to; the constructor stores it as given and nothing
		/// reassigns it.
		/// </summary>
		private System.Web.UI.Design.ExpressionsCollectionEditor _ExpressionsCollectionEditor;
		public ExpressionsCollectionEditor(System.Web.UI.Design.ExpressionsCollectionEditor expressionsCollectionEditor) {
		    _ExpressionsCollectionEditor = expressionsCollectionEditor;
		}
		/// <summary>
		/// Creates a fresh framework editor and hands it to the wrapping constructor.
		/// </summary>
		public ExpressionsCollectionEditor() 
		: this(new System.Web.UI.Design.ExpressionsCollectionEditor()) {}

		/// <summary>
		/// Extracts the framework editor held inside a UITypeEditor wrapper through UnWrap.
		/// </summary>
		public ExpressionsCollectionEditor(UITypeEditor uitypeeditor) 
		: this(uitypeeditor.UnWrap<System.Web.UI.Design.ExpressionsCollectionEditor>()) {}
		/// <summary>
		/// Maps null to null; each non-null conversion allocates a new wrapper, so converting the
		/// same editor twice yields two distinct wrapper objects around one instance.
		/// </summary>
		public static implicit operator ExpressionsCollectionEditor(System.Web.UI.Design.ExpressionsCollectionEditor expressionsCollectionEditor) {
			return expressionsCollectionEditor == null? null : new ExpressionsCollectionEditor(expressionsCollectionEditor);
		}
		public static implicit operator System.Web.UI.Design.ExpressionsCollectionEditor(ExpressionsCollectionEditor expressionsCollectionEditor) {
			return expressionsCollectionEditor == null? null : expressionsCollectionEditor._ExpressionsCollectionEditor;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is non-null but not an
		/// ExpressionsCollectionEditor.
		/// </summary>
		public static implicit operator ExpressionsCollectionEditor(ClrObject rObject) {
			return rObject == null? null : new ExpressionsCollectionEditor((System.Web.UI.Design.ExpressionsCollectionEditor) rObject.UnwrapObject());
		}
		public static implicit operator ClrObject(ExpressionsCollectionEditor expressionsCollectionEditor) {
			return expressionsCollectionEditor == null? null : expressionsCollectionEditor._ExpressionsCollectionEditor.AsClrObject();
		}
		
		
		/// <summary>
		/// Each overload gets its own DispId, so callers pick an overload by number rather than by
		/// signature.
		/// </summary>
		[DispId(0)]
		public bool IsDropDownResizable {
			get {
				return _ExpressionsCollectionEditor.IsDropDownResizable;
			}
		}
		[DispId(1)]
		public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {
			return _ExpressionsCollectionEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
		}
		[DispId(2)]
		public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) {
			return _ExpressionsCollectionEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
		}
		[DispId(3)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) {
			return _ExpressionsCollectionEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
		}
		[DispId(4)]
		public object EditValue(IServiceProvider provider, object value) {
			return _ExpressionsCollectionEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
		}
		[DispId(5)]
		public ClrObject EditValue(IServiceProvider provider, ClrObject value) {
			return _ExpressionsCollectionEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
		}
		[DispId(6)]
		public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() {
			return _ExpressionsCollectionEditor.GetEditStyle();
		}
		[DispId(7)]
		public bool GetPaintValueSupported() {
			return _ExpressionsCollectionEditor.GetPaintValueSupported();
		}
		[DispId(8)]
		public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
			return _ExpressionsCollectionEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
		}
		[DispId(9)]
		public void PaintValue(object value, Graphics canvas, Rectangle rectangle) {
			_ExpressionsCollectionEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
		}
		[DispId(10)]
		public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle) {
			_ExpressionsCollectionEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
		}
		[DispId(11)]
		public void PaintValue(PaintValueEventArgs e) {
			_ExpressionsCollectionEditor.PaintValue(e);
		}
		[DispId(12)]
		public override string ToString() {
			return _ExpressionsCollectionEditor.ToString();
		}
		[DispId(13)]
		public override bool Equals(object obj) {
			return _ExpressionsCollectionEditor.Equals(obj.UnwrapObject());
		}
		[DispId(14)]
		public bool Equals(ClrObject obj) {
			return _ExpressionsCollectionEditor.Equals(obj.UnwrapObject());
		}
		[DispId(15)]
		public override int GetHashCode() {
			return _ExpressionsCollectionEditor.GetHashCode();
		}
		[DispId(16)]
		public UITypeEditor AsUITypeEditor() {
			return _ExpressionsCollectionEditor.Wrap<UITypeEditor>();
		}
		[DispId(17)]
		public new Type GetType() {
			return _ExpressionsCollectionEditor.GetType();
		}
		[DispId(18)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(19)]
		public object Unwrap() {
			return _ExpressionsCollectionEditor;
		}
		[DispId(20)]
		public IntPtr AsPointer() {
			return _ExpressionsCollectionEditor.AsPointer();
		}
		[DispId(21)]
		public ClrObject AsClrObject() {
			return _ExpressionsCollectionEditor.AsClrObject();
		}	}
}
