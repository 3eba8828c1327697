/*
 * Adapts a System.Web.UI.Design.XmlUrlEditor to the VallaRel type system. The wrapper keeps the
 * framework editor in one private field. Each editing, painting and equality member calls straight
 * into that field after ClrUtils has turned VallaRel contexts, providers and values into their
 * framework forms. Overloads taking ClrObject also pass the result back through
 * ClrUtils.AsClrObject. Conversions to and from the framework editor and ClrObject are implicit
 * and turn null into null, and fixed DispId values give COM late binding a stable number for each
 * method and property.
 */
using System;

using System.Drawing;
using System.Drawing.Design;
using System.Web.UI.Design;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
	public class XmlUrlEditor : IClrObject
	{
		/// <summary>
		/// Holds the wrapped framework editor; a constructor assigns it and nothing changes it
		/// later, so all members of one wrapper act on the same instance.
		/// </summary>
		private System.Web.UI.Design.XmlUrlEditor _XmlUrlEditor;

		public XmlUrlEditor(System.Web.UI.Design.XmlUrlEditor xmlUrlEditor) { _XmlUrlEditor = xmlUrlEditor; }
		public XmlUrlEditor()                                                { _XmlUrlEditor = new System.Web.UI.Design.XmlUrlEditor(); }
		/// <summary>
		/// Takes the VallaRel UrlEditor wrapper, extracts a framework XmlUrlEditor from it with
		/// ClrUtils.UnWrap, and stores that through the first constructor; AsUrlEditor produces a
		/// value of this parameter's type.
		/// </summary>
		public XmlUrlEditor(UrlEditor urleditor) : this(ClrUtils.UnWrap<System.Web.UI.Design.XmlUrlEditor>(urleditor)) {}
		public static implicit operator XmlUrlEditor(System.Web.UI.Design.XmlUrlEditor xmlUrlEditor)
		{ if (xmlUrlEditor != null) return new XmlUrlEditor(xmlUrlEditor); return null; }

		public static implicit operator System.Web.UI.Design.XmlUrlEditor(XmlUrlEditor xmlUrlEditor)
		{ if (xmlUrlEditor != null) return xmlUrlEditor._XmlUrlEditor; return null; }

		/// <summary>
		/// A cast follows ClrUtils.UnwrapObject, so a ClrObject holding anything other than an
		/// XmlUrlEditor makes this implicit conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator XmlUrlEditor(ClrObject rObject)
		{ if (rObject != null) return new XmlUrlEditor((System.Web.UI.Design.XmlUrlEditor)ClrUtils.UnwrapObject(rObject)); return null; }

		/// <summary>
		/// A null wrapper gives a null ClrObject; otherwise ClrUtils.AsClrObject is given the inner
		/// editor, not the wrapper.
		/// </summary>
		public static implicit operator ClrObject(XmlUrlEditor xmlUrlEditor)
		{ if (xmlUrlEditor != null) return ClrUtils.AsClrObject(xmlUrlEditor._XmlUrlEditor); return null; }




        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            get { return _XmlUrlEditor.IsDropDownResizable;}
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return _XmlUrlEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				                           VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider),
				                           VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            // The three arguments are unwrapped as in the DispId 1 overload; the only difference
            // is that the result goes back through ClrUtils.AsClrObject before returning.
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlUrlEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                                                                                    VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider),
                                                                                    VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _XmlUrlEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            // The provider-only overload sends no context to the inner editor; provider and value
            // are unwrapped the same way as in the three-argument forms.
            return _XmlUrlEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlUrlEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _XmlUrlEditor.GetEditStyle();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return _XmlUrlEditor.GetPaintValueSupported();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _XmlUrlEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            _XmlUrlEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            // Both value-taking PaintValue overloads unwrap value through the same
            // ClrUtils.UnwrapObject call, so this one differs only in its parameter type; canvas
            // and rectangle are passed as given.
            _XmlUrlEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            // Forwards e without any ClrUtils call, depending on a conversion from the VallaRel
            // PaintValueEventArgs to the framework one.
            _XmlUrlEditor.PaintValue(e);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _XmlUrlEditor.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the inner editor after the argument has passed through
            // ClrUtils.UnwrapObject; the ClrObject overload at DispId 14 does the same.
            return _XmlUrlEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XmlUrlEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _XmlUrlEditor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public UrlEditor AsUrlEditor()
        {
            // Asks ClrUtils.Wrap for the VallaRel UrlEditor form of the inner editor, the type the
            // UrlEditor-taking constructor accepts.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.UrlEditor>(_XmlUrlEditor);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Because this method hides object.GetType, calls through an XmlUrlEditor reference
            // get the framework editor's type, while calls through object get this wrapper's type.
            return (Type)_XmlUrlEditor.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _XmlUrlEditor;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            // Passes the inner editor, not this wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_XmlUrlEditor);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlUrlEditor);
        }

    }
}
