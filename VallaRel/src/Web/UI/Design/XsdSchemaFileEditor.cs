/*
 * Lets VallaRel code use a System.Web.UI.Design.XsdSchemaFileEditor as if it were one of its own
 * types. A single private field carries the framework editor, and constructors fill it. Implicit
 * operators move between the wrapper, the framework editor and ClrObject, with null staying null.
 * Each remaining member hands its call to that field after ClrUtils unwraps the VallaRel
 * arguments. The ClrObject-returning overloads rewrap results with ClrUtils.AsClrObject, and
 * DispId attributes number each method and property for COM late binding.
 */
using System;

using System.Drawing;
using System.Drawing.Design;
using System.Web.UI.Design;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
	public class XsdSchemaFileEditor : IClrObject
	{
		/// <summary>
		/// Assigned once in a constructor; members such as IsDropDownResizable, EditValue and
		/// PaintValue dereference it, so a null here surfaces as NullReferenceException on the
		/// first such call.
		/// </summary>
		private System.Web.UI.Design.XsdSchemaFileEditor _XsdSchemaFileEditor;

		/// <summary>
		/// Stores the given editor as is, null included; the implicit conversion from the framework
		/// type screens out null before calling here.
		/// </summary>
		public XsdSchemaFileEditor(System.Web.UI.Design.XsdSchemaFileEditor xsdSchemaFileEditor) { _XsdSchemaFileEditor = xsdSchemaFileEditor; }
		public XsdSchemaFileEditor()                                                              { _XsdSchemaFileEditor = new System.Web.UI.Design.XsdSchemaFileEditor(); }
		/// <summary>
		/// Builds from a VallaRel UrlEditor by asking ClrUtils.UnWrap for an XsdSchemaFileEditor
		/// inside it, then delegating to the storing constructor; AsUrlEditor produces a value of
		/// this parameter's type.
		/// </summary>
		public XsdSchemaFileEditor(UrlEditor urleditor) : this(ClrUtils.UnWrap<System.Web.UI.Design.XsdSchemaFileEditor>(urleditor)) {}
		public static implicit operator XsdSchemaFileEditor(System.Web.UI.Design.XsdSchemaFileEditor xsdSchemaFileEditor)
		{ if (xsdSchemaFileEditor != null) return new XsdSchemaFileEditor(xsdSchemaFileEditor); return null; }

		public static implicit operator System.Web.UI.Design.XsdSchemaFileEditor(XsdSchemaFileEditor xsdSchemaFileEditor)
		{ if (xsdSchemaFileEditor != null) return xsdSchemaFileEditor._XsdSchemaFileEditor; return null; }

		/// <summary>
		/// After ClrUtils.UnwrapObject, the result is cast to the framework XsdSchemaFileEditor, so
		/// a ClrObject around an unrelated type fails here with InvalidCastException.
		/// </summary>
		public static implicit operator XsdSchemaFileEditor(ClrObject rObject)
		{ if (rObject != null) return new XsdSchemaFileEditor((System.Web.UI.Design.XsdSchemaFileEditor)ClrUtils.UnwrapObject(rObject)); return null; }

		/// <summary>
		/// Null gives null; otherwise ClrUtils.AsClrObject receives the inner editor rather than
		/// this wrapper.
		/// </summary>
		public static implicit operator ClrObject(XsdSchemaFileEditor xsdSchemaFileEditor)
		{ if (xsdSchemaFileEditor != null) return ClrUtils.AsClrObject(xsdSchemaFileEditor._XsdSchemaFileEditor); return null; }




        /// <summary>
        /// Overloads such as the four EditValue forms each get their own number here, which is how
        /// a late-bound client picks one of them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            get { return _XsdSchemaFileEditor.IsDropDownResizable;}
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Context and provider are unwrapped to their System.ComponentModel and System
            // interfaces, and value goes through UnwrapObject; whatever the inner editor returns
            // is passed back untouched.
            return _XsdSchemaFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				                                  VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider),
				                                  VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            // Same call as DispId 1, except the result is rewrapped with ClrUtils.AsClrObject so
            // ClrObject callers get a ClrObject back.
            return VallaRel.Common.ClrUtils.AsClrObject(_XsdSchemaFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                                                           VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider),
                                                                                           VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Unwraps the context first; the DispId 6 overload calls the inner GetEditStyle with
            // no context.
            return _XsdSchemaFileEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return _XsdSchemaFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XsdSchemaFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _XsdSchemaFileEditor.GetEditStyle();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return _XsdSchemaFileEditor.GetPaintValueSupported();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _XsdSchemaFileEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            // The value is unwrapped, while canvas and rectangle go to the framework PaintValue
            // without a ClrUtils call and rely on converting to System.Drawing types.
            _XsdSchemaFileEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            _XsdSchemaFileEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            _XsdSchemaFileEditor.PaintValue(e);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _XsdSchemaFileEditor.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // Compares via the inner editor using what ClrUtils.UnwrapObject returns for obj, so
            // this wrapper's own identity plays no part.
            return _XsdSchemaFileEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XsdSchemaFileEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Matches Equals by asking the same inner editor, keeping hash codes consistent with
            // the equality this wrapper reports.
            return _XsdSchemaFileEditor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public UrlEditor AsUrlEditor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.UrlEditor>(_XsdSchemaFileEditor);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // As a hiding method, not an override, this returns the framework editor's type only
            // through an XsdSchemaFileEditor reference; GetWrappedType returns the wrapper's type
            // via base.GetType().
            return (Type)_XsdSchemaFileEditor.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _XsdSchemaFileEditor;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XsdSchemaFileEditor);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XsdSchemaFileEditor);
        }

    }
}
