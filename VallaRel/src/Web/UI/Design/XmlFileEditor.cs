/*
 * Exposes a System.Web.UI.Design.XmlFileEditor through VallaRel and ClrObject types so code built
 * on those types can drive it. One private field holds the framework editor, and each member
 * forwards to it. On the way in, ClrUtils turns VallaRel arguments into framework ones; on the way
 * out, the ClrObject overloads rewrap the result with ClrUtils.AsClrObject. Implicit operators
 * convert between this wrapper, the framework editor and ClrObject, and each one maps null to
 * null. Each public method and property carries a DispId so late-bound COM clients reach it by a
 * fixed number.
 */
using System;

using System.Drawing;
using System.Drawing.Design;
using System.Web.UI.Design;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
	public class XmlFileEditor : IClrObject
	{
		/// <summary>
		/// Set only by a constructor and never reassigned; a wrapper built around null throws
		/// NullReferenceException from each member that calls into this field.
		/// </summary>
		private System.Web.UI.Design.XmlFileEditor _XmlFileEditor;

		public XmlFileEditor(System.Web.UI.Design.XmlFileEditor xmlFileEditor) { _XmlFileEditor = xmlFileEditor; }
		public XmlFileEditor()                                                 { _XmlFileEditor = new System.Web.UI.Design.XmlFileEditor(); }
		/// <summary>
		/// Asks ClrUtils.UnWrap for the framework XmlFileEditor inside a general VallaRel
		/// UITypeEditor wrapper, then chains to the storing constructor with it.
		/// </summary>
		public XmlFileEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(ClrUtils.UnWrap<System.Web.UI.Design.XmlFileEditor>(uitypeeditor)) {}
		/// <summary>
		/// Returns null for null input rather than a wrapper around null, so this conversion never
		/// yields an instance whose members would throw.
		/// </summary>
		public static implicit operator XmlFileEditor(System.Web.UI.Design.XmlFileEditor xmlFileEditor)
		{ if (xmlFileEditor != null) return new XmlFileEditor(xmlFileEditor); return null; }

		/// <summary>
		/// Yields the same inner instance, not a copy, so state changed through one reference shows
		/// through the other.
		/// </summary>
		public static implicit operator System.Web.UI.Design.XmlFileEditor(XmlFileEditor xmlFileEditor)
		{ if (xmlFileEditor != null) return xmlFileEditor._XmlFileEditor; return null; }

		/// <summary>
		/// Casts what ClrUtils.UnwrapObject returns to the framework XmlFileEditor; if it holds
		/// another type, the cast throws InvalidCastException at the conversion.
		/// </summary>
		public static implicit operator XmlFileEditor(ClrObject rObject)
		{ if (rObject != null) return new XmlFileEditor((System.Web.UI.Design.XmlFileEditor)ClrUtils.UnwrapObject(rObject)); return null; }

		public static implicit operator ClrObject(XmlFileEditor xmlFileEditor)
		{ if (xmlFileEditor != null) return ClrUtils.AsClrObject(xmlFileEditor._XmlFileEditor); return null; }




        /// <summary>
        /// The DispId numbers are what late-bound callers bind to, so changing one redirects such
        /// callers to a different member even if the C# signature stays the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            get { return _XmlFileEditor.IsDropDownResizable;}
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Context and provider go through ClrUtils.UnWrap to their System interfaces, and
            // value goes through UnwrapObject; the edited value comes back unwrapped, whereas the
            // DispId 2 overload rewraps it as a ClrObject.
            return _XmlFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				                            VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider),
				                            VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                                                     VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider),
                                                                                     VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Passes the unwrapped context, while the DispId 6 overload asks the inner editor with
            // no context at all.
            return _XmlFileEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return _XmlFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlFileEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _XmlFileEditor.GetEditStyle();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return _XmlFileEditor.GetPaintValueSupported();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _XmlFileEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            // Only value is unwrapped; canvas and rectangle are handed over as VallaRel types,
            // relying on a conversion to the System.Drawing types the framework PaintValue takes.
            _XmlFileEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            _XmlFileEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            _XmlFileEditor.PaintValue(e);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _XmlFileEditor.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the inner editor
            // compares, so comparing against a wrapper uses what that call yields rather than the
            // wrapper object itself.
            return _XmlFileEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XmlFileEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _XmlFileEditor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
        {
            // Hands the inner editor to ClrUtils.Wrap to obtain a VallaRel UITypeEditor, the type
            // the UITypeEditor-taking constructor accepts.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_XmlFileEditor);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType rather than overriding it, so this reports the framework
            // editor's type only when called through an XmlFileEditor reference; through an object
            // reference the wrapper's own type comes back.
            return (Type)_XmlFileEditor.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() reports this wrapper class, the counterpart to GetType, which reports
            // the inner editor's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _XmlFileEditor;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlFileEditor);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlFileEditor);
        }

    }
}
