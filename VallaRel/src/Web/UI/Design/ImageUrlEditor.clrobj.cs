/*
 * Wraps a framework image URL editor so late-bound callers can use it as a design-time type
 * editor. Unlike the interface wrappers, this class can create its own editor, and it converts
 * implicitly to and from both the framework class and ClrObject. Every editing and painting call
 * unwraps the library wrappers for context, provider, value and drawing arguments, then forwards
 * to the inner editor. Overloads that return ClrObject wrap the result again. Equality, hashing
 * and text come from the inner editor, and AsUrlEditor exposes the same editor through the base
 * editor's wrapper.
 */
using System;
using System.Drawing;         using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;          using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.Serialization;

using VallaRel.Collections;       using VallaRel.ComponentModel;  using VallaRel.Drawing;   using VallaRel.Drawing.Design;
using VallaRel.Resources;         using VallaRel.Web;             using VallaRel.Web.UI;     using VallaRel.Web.UI.Design;
using VallaRel.Diagnostics;       using VallaRel.IO;              using VallaRel.Properties; using VallaRel.Security.AccessControl;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;                      using VallaRel.Data;
using VallaRel.Data.SqlTypes;                             using VallaRel.Globalization;               using VallaRel.Net;
using VallaRel.Runtime.Serialization.Formatters.Binary;   using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.Xml;                                       using VallaRel.Xml.XPath;

namespace VallaRel.Web.UI.Design
{
    public class ImageUrlEditor:
        IClrObject
    {
        /// <summary>
        /// The editor that all members forward to, set by whichever constructor ran.
        /// </summary>
        private System.Web.UI.Design.ImageUrlEditor _ImageUrlEditor;

        public ImageUrlEditor(System.Web.UI.Design.ImageUrlEditor imageUrlEditor)
        {
            _ImageUrlEditor = imageUrlEditor;
        }

        /// <summary>
        /// Creates a fresh framework editor for callers that have none to wrap.
        /// </summary>
        public ImageUrlEditor()
        {
            _ImageUrlEditor = new System.Web.UI.Design.ImageUrlEditor();
        }

        /// <summary>
        /// Unwraps the given UrlEditor wrapper, expects the editor inside to be an ImageUrlEditor,
        /// and stores it through the first constructor.
        /// </summary>
        public ImageUrlEditor(UrlEditor urleditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.ImageUrlEditor>(urleditor)) { }

        /// <summary>
        /// Null converts to null; any other framework editor gets a new wrapper, so repeated
        /// conversions yield distinct wrappers around one editor.
        /// </summary>
        public static implicit operator ImageUrlEditor(System.Web.UI.Design.ImageUrlEditor imageUrlEditor)
        {
            if (imageUrlEditor != null)
            {
                return new ImageUrlEditor(imageUrlEditor);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored editor itself, so the wrapper can be passed wherever the framework
        /// class is required.
        /// </summary>
        public static implicit operator System.Web.UI.Design.ImageUrlEditor(ImageUrlEditor imageUrlEditor)
        {
            if (imageUrlEditor != null)
            {
                return imageUrlEditor._ImageUrlEditor;
            }
            return null;
        }

        /// <summary>
        /// The cast succeeds only if the unwrapped object is a framework ImageUrlEditor.
        /// </summary>
        public static implicit operator ImageUrlEditor(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ImageUrlEditor((System.Web.UI.Design.ImageUrlEditor)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ImageUrlEditor imageUrlEditor)
        {
            if (imageUrlEditor != null)
            {
                return ClrUtils.AsClrObject(imageUrlEditor._ImageUrlEditor);
            }
            return null;
        }

        [DispId(0)]
        public bool IsDropDownResizable { get { return this._ImageUrlEditor.IsDropDownResizable; } }

        /// <summary>
        /// Context and provider are unwrapped to their framework interfaces, and the value to its
        /// underlying object, before the editor sees them; the raw result is returned.
        /// </summary>
        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) { return _ImageUrlEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Makes the same call as the object overload, but wraps the edited value as ClrObject on
        /// the way out.
        /// </summary>
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) { return ClrUtils.AsClrObject(_ImageUrlEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value))); }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ImageUrlEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// Context-free form, in which the editor is called without a descriptor context.
        /// </summary>
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value) { return _ImageUrlEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value)); }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) { return ClrUtils.AsClrObject(_ImageUrlEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value))); }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() { return _ImageUrlEditor.GetEditStyle(); }

        [DispId(7)]
        public bool GetPaintValueSupported() { return _ImageUrlEditor.GetPaintValueSupported(); }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ImageUrlEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// Graphics and Rectangle are cast from the library types to System.Drawing types before
        /// painting.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) { _ImageUrlEditor.PaintValue((object)ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle); }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) { _ImageUrlEditor.PaintValue((object)ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle); }

        /// <summary>
        /// The event arguments are cast to the framework PaintValueEventArgs in one step.
        /// </summary>
        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e) { _ImageUrlEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e); }

        [DispId(12)]
        public override string ToString() { return _ImageUrlEditor.ToString(); }

        /// <summary>
        /// obj is unwrapped before the comparison, so a wrapper is compared by the editor it holds.
        /// For example, a second wrapper built around the same editor reaches the inner Equals as
        /// that editor itself.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) { return _ImageUrlEditor.Equals((object)ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public bool Equals(ClrObject obj) { return _ImageUrlEditor.Equals((object)ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Taken from the inner editor so that it agrees with the Equals overloads above.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode() { return _ImageUrlEditor.GetHashCode(); }

        /// <summary>
        /// Returns the same editor through the UrlEditor wrapper.
        /// </summary>
        [DispId(16)]
        public UrlEditor AsUrlEditor() { return ClrUtils.Wrap<UrlEditor>(this._ImageUrlEditor); }

        [DispId(17)]
        public new Type GetType() { return (Type)this._ImageUrlEditor.GetType(); }

        /// <summary>
        /// Returns this class's own type; GetType returns the inner editor's type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(19)]
        public object Unwrap() { return this._ImageUrlEditor; }

        [DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._ImageUrlEditor); }

        [DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._ImageUrlEditor); }
    }
}
