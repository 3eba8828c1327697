/*
 * Wraps a framework URL editor so late-bound callers can use it as a design-time type editor. It
 * can create its own editor or take one from a framework object, a ClrObject or a UITypeEditor
 * wrapper. It converts implicitly back to the framework class and to ClrObject. Editing and
 * painting calls unwrap their library-typed arguments and forward to the inner editor, and the
 * ClrObject overloads wrap the result. Text, equality and hashing come from the inner editor, and
 * AsUITypeEditor exposes it through the base type editor's wrapper.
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
    public class UrlEditor:
        IClrObject
    {
        /// <summary>
        /// The one editor that every member uses; a constructor assigns it and nothing changes it
        /// afterwards.
        /// </summary>
        private System.Web.UI.Design.UrlEditor _UrlEditor;

        public UrlEditor(System.Web.UI.Design.UrlEditor urlEditor)
        {
            _UrlEditor = urlEditor;
        }

        /// <summary>
        /// Builds a new framework editor when the caller has none to wrap.
        /// </summary>
        public UrlEditor()
        {
            _UrlEditor = new System.Web.UI.Design.UrlEditor();
        }

        /// <summary>
        /// Unwraps the UITypeEditor wrapper, expects its inner editor to be a framework UrlEditor,
        /// and hands it to the first constructor.
        /// </summary>
        public UrlEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.UrlEditor>(uitypeeditor)) { }

        /// <summary>
        /// A non-null framework editor gets a new wrapper on each conversion; null stays null.
        /// </summary>
        public static implicit operator UrlEditor(System.Web.UI.Design.UrlEditor urlEditor)
        {
            if (urlEditor != null)
            {
                return new UrlEditor(urlEditor);
            }
            return null;
        }

        /// <summary>
        /// Returns the held editor so the wrapper works wherever the framework UrlEditor is
        /// expected.
        /// </summary>
        public static implicit operator System.Web.UI.Design.UrlEditor(UrlEditor urlEditor)
        {
            if (urlEditor != null)
            {
                return urlEditor._UrlEditor;
            }
            return null;
        }

        /// <summary>
        /// The cast requires the unwrapped object to be a framework UrlEditor.
        /// </summary>
        public static implicit operator UrlEditor(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new UrlEditor((System.Web.UI.Design.UrlEditor)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(UrlEditor urlEditor)
        {
            if (urlEditor != null)
            {
                return ClrUtils.AsClrObject(urlEditor._UrlEditor);
            }
            return null;
        }

        /// <summary>
        /// Read from the inner editor on each access.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable { get { return this._UrlEditor.IsDropDownResizable; } }

        /// <summary>
        /// context and provider become framework interfaces, and value becomes its underlying
        /// object; the editor's result is returned without wrapping.
        /// </summary>
        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) { return _UrlEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Wraps the edited value as ClrObject but is otherwise identical to the object overload.
        /// </summary>
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) { return ClrUtils.AsClrObject(_UrlEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value))); }

        /// <summary>
        /// Asks the inner editor which edit style applies for the given context.
        /// </summary>
        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _UrlEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value) { return _UrlEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value)); }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) { return ClrUtils.AsClrObject(_UrlEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), (object)ClrUtils.UnwrapObject(value))); }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() { return _UrlEditor.GetEditStyle(); }

        [DispId(7)]
        public bool GetPaintValueSupported() { return _UrlEditor.GetPaintValueSupported(); }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _UrlEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// The library Graphics and Rectangle are cast to their System.Drawing forms before the
        /// editor paints.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) { _UrlEditor.PaintValue((object)ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle); }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) { _UrlEditor.PaintValue((object)ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle); }

        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e) { _UrlEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e); }

        [DispId(12)]
        public override string ToString() { return _UrlEditor.ToString(); }

        /// <summary>
        /// Unwrapping obj first means a wrapper is compared by the editor inside it, not by wrapper
        /// identity.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) { return _UrlEditor.Equals((object)ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public bool Equals(ClrObject obj) { return _UrlEditor.Equals((object)ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Comes from the inner editor so that it stays consistent with Equals.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode() { return _UrlEditor.GetHashCode(); }

        /// <summary>
        /// Returns the same editor through the library's UITypeEditor wrapper.
        /// </summary>
        [DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor() { return ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(this._UrlEditor); }

        [DispId(17)]
        public new Type GetType() { return (Type)this._UrlEditor.GetType(); }

        /// <summary>
        /// Returns this wrapper class's type; GetType returns the inner editor's type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(19)]
        public object Unwrap() { return this._UrlEditor; }

        /// <summary>
        /// The pointer and ClrObject forms are both derived from the inner editor.
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._UrlEditor); }

        [DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._UrlEditor); }
    }
}
