/*
 * Wraps a framework table-rows collection editor so callers working in the VallaRel wrapper types
 * can use it. Each member unwraps its arguments, calls the same member on the inner editor and,
 * where needed, wraps the result again. Implicit conversions move between this wrapper, the
 * framework editor and ClrObject, mapping null to null in each direction. The one field is set by
 * a constructor and every member forwards to it.
 */
using System;
using System.Drawing.Design;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class TableRowsCollectionEditor : IClrObject
    {
        /// <summary>
        /// The inner editor that every member forwards to. It is never reassigned after
        /// construction; if the first constructor is given null, member calls throw
        /// NullReferenceException.
        /// </summary>
        System.Web.UI.Design.WebControls.TableRowsCollectionEditor _TableRowsCollectionEditor;
        public TableRowsCollectionEditor(System.Web.UI.Design.WebControls.TableRowsCollectionEditor tableRowsCollectionEditor) { this._TableRowsCollectionEditor = tableRowsCollectionEditor; }
        /// <summary>
        /// Builds a new framework editor for the given type, cast to System.Type, rather than
        /// wrapping an existing one.
        /// </summary>
        public TableRowsCollectionEditor(Type type) { this._TableRowsCollectionEditor = new System.Web.UI.Design.WebControls.TableRowsCollectionEditor((System.Type)type); }
        /// <summary>
        /// Takes the inner framework editor out of a CollectionEditor wrapper and hands it to the
        /// first constructor, so both wrappers then share one editor.
        /// </summary>
        public TableRowsCollectionEditor(VallaRel.ComponentModel.Design.CollectionEditor collectioneditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.TableRowsCollectionEditor>(collectioneditor)) { }
        public static implicit operator TableRowsCollectionEditor(System.Web.UI.Design.WebControls.TableRowsCollectionEditor tableRowsCollectionEditor) { return tableRowsCollectionEditor == null ? null : new TableRowsCollectionEditor(tableRowsCollectionEditor); }
        public static implicit operator System.Web.UI.Design.WebControls.TableRowsCollectionEditor(TableRowsCollectionEditor tableRowsCollectionEditor) { return tableRowsCollectionEditor == null ? null : tableRowsCollectionEditor._TableRowsCollectionEditor; }
        /// <summary>
        /// The unwrapped object is cast to the framework editor type, so the conversion fails with
        /// an exception when the ClrObject holds some other type.
        /// </summary>
        public static implicit operator TableRowsCollectionEditor(ClrObject rObject) { return rObject == null ? null : new TableRowsCollectionEditor((System.Web.UI.Design.WebControls.TableRowsCollectionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(TableRowsCollectionEditor tableRowsCollectionEditor) { return tableRowsCollectionEditor == null ? null : VallaRel.Common.ClrUtils.AsClrObject(tableRowsCollectionEditor._TableRowsCollectionEditor); }
        #region Public Methods

        /// <summary>
        /// The DispId values run from 0 to 21, one for each member, so late-bound COM callers can
        /// tell overloads apart. Renumbering them changes what such callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable { get { return this._TableRowsCollectionEditor.IsDropDownResizable; } }

        /// <summary>
        /// Context and provider are unwrapped to their framework interfaces before the call. The
        /// edited value comes back raw, without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
          => this._TableRowsCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));

        /// <summary>
        /// Same call as the object overload, but the result is wrapped with AsClrObject so
        /// ClrObject callers get a ClrObject back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
          => VallaRel.Common.ClrUtils.AsClrObject(this._TableRowsCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));

        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
          => this._TableRowsCollectionEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));

        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
          => this._TableRowsCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
          => VallaRel.Common.ClrUtils.AsClrObject(this._TableRowsCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));

        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
          => this._TableRowsCollectionEditor.GetEditStyle();

        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
          => this._TableRowsCollectionEditor.GetPaintValueSupported();

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
          => this._TableRowsCollectionEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));

        /// <summary>
        /// The VallaRel graphics and rectangle reach the framework painter through explicit
        /// conversions, while the value goes through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
          => this._TableRowsCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);

        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
          => this._TableRowsCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);

        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
          => this._TableRowsCollectionEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
          => this._TableRowsCollectionEditor.ToString();

        /// <summary>
        /// Compares the inner editor with the unwrapped argument, so equality follows the framework
        /// editor's Equals rather than the wrapper's reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
          => this._TableRowsCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
          => this._TableRowsCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Forwarding to the inner editor keeps the hash consistent with Equals, which also
        /// compares the inner editor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
          => this._TableRowsCollectionEditor.GetHashCode();

        /// <summary>
        /// Passes the same inner editor to Wrap to view it as the base CollectionEditor wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ComponentModel.Design.CollectionEditor AsCollectionEditor()
          => VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.CollectionEditor>(this._TableRowsCollectionEditor);

        /// <summary>
        /// Reports the inner editor's runtime type. Because this hides object.GetType without
        /// overriding it, a call through an object reference still returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
          => (Type)this._TableRowsCollectionEditor.GetType();

        /// <summary>
        /// base.GetType() runs object.GetType on this instance, so the result is the runtime type
        /// of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
          => (Type)base.GetType();

        /// <summary>
        /// Returns the inner framework editor itself, as stored in the field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
          => this._TableRowsCollectionEditor;

        /// <summary>
        /// Hands the inner editor, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
          => VallaRel.Common.ClrUtils.AsPointer(this._TableRowsCollectionEditor);

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
          => VallaRel.Common.ClrUtils.AsClrObject(this._TableRowsCollectionEditor);

        #endregion Public Methods
    }
}
