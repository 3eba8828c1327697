/*
 * Wraps one framework date-time property editor so that VallaRel code and late-bound COM callers
 * can use it. Every member forwards to that single held editor. On the way in, wrapper arguments
 * are turned back into framework objects with the ClrUtils unwrap helpers. On the way out, the
 * ClrObject overloads wrap framework results again. Implicit conversions let the wrapper, the
 * framework editor and a ClrObject stand in for one another, with null mapped to null in each
 * direction.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using VallaRel.Drawing.Design;
using VallaRel.Drawing;
using VallaRel.Drawing.Drawing2D;

namespace VallaRel.ComponentModel.Design
{
    public class DateTimeEditor : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field. A wrapper built with a null editor keeps null,
        /// and every forwarding member then throws when it dereferences it.
        /// </summary>
        private System.ComponentModel.Design.DateTimeEditor _DateTimeEditor;

        public DateTimeEditor(System.ComponentModel.Design.DateTimeEditor dateTimeEditor)
        {
            this._DateTimeEditor = dateTimeEditor;
        }

        public DateTimeEditor()
        {
            // The parameterless form creates its own fresh framework editor instead of sharing an
            // existing one.
            _DateTimeEditor = new System.ComponentModel.Design.DateTimeEditor();
        }

        /// <summary>
        /// Asks ClrUtils for the UITypeEditor wrapper's underlying object as a DateTimeEditor, then
        /// reuses the first constructor. This reverses AsUITypeEditor.
        /// </summary>
        public DateTimeEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(ClrUtils.UnWrap<System.ComponentModel.Design.DateTimeEditor>(uitypeeditor))
        {
        }

        /// <summary>
        /// Each conversion makes a new wrapper, so converting the same editor twice gives two
        /// distinct wrapper objects around one instance. Equals and GetHashCode still agree for
        /// them because both defer to the held editor.
        /// </summary>
        public static implicit operator DateTimeEditor(System.ComponentModel.Design.DateTimeEditor dateTimeEditor)
        {
            if (dateTimeEditor is null)
                return null;
            else
                return new DateTimeEditor(dateTimeEditor);
        }

        /// <summary>
        /// Hands back the held instance itself, so changes made through either side are seen by
        /// both.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.DateTimeEditor(DateTimeEditor dateTimeEditor)
        {
            if (dateTimeEditor is null)
                return null;
            else
                return dateTimeEditor._DateTimeEditor;
        }

        /// <summary>
        /// The unwrapped value is cast straight to the framework editor type. A ClrObject holding
        /// any other kind of object therefore raises InvalidCastException here.
        /// </summary>
        public static implicit operator DateTimeEditor(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return null;
            else
                return new DateTimeEditor((System.ComponentModel.Design.DateTimeEditor)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DateTimeEditor dateTimeEditor)
        {
            if (dateTimeEditor is null)
                return null;
            else
                return ClrUtils.AsClrObject(dateTimeEditor._DateTimeEditor);
        }

        /// <summary>
        /// DispId values number the members from 0 in declaration order and must stay unique within
        /// the class. Renumbering changes the dispatch IDs that late-bound COM callers bind to.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable
        {
            get
            {
                // The cast to the framework base type only widens, so it always succeeds. Virtual
                // members called through it still run the date-time editor's own overrides.
                return ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).IsDropDownResizable;
            }
        }

        [DispId(1)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Returns the framework result as a plain object. The DispId 2 overload wraps the same
            // result as a ClrObject instead.
            return ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            // The value is unwrapped before the edit and the result is wrapped after it, so a
            // ClrObject goes in and a ClrObject comes out.
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            // The overloads without a context pass only the provider and the unwrapped value to
            // the framework editor.
            return ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Both value-and-rectangle PaintValue overloads convert the VallaRel Graphics and
        /// Rectangle to their System.Drawing counterparts with explicit conversions before drawing.
        /// They differ only in whether the value arrives as an object or a ClrObject.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        /// <summary>
        /// The event-args wrapper is converted to the framework PaintValueEventArgs as a whole, so
        /// the value, graphics and bounds travel together.
        /// </summary>
        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor)this._DateTimeEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [DispId(12)]
        public override string ToString()
        {
            return ((object)this._DateTimeEditor).ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The held editor decides equality against the unwrapped argument. A wrapper therefore
            // equals another wrapper or a raw editor exactly when the framework Equals says so.
            return ((object)this._DateTimeEditor).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return ((object)this._DateTimeEditor).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Hashes the held editor, so the result stays consistent with Equals, which also
            // defers to it.
            return ((object)this._DateTimeEditor).GetHashCode();
        }

        [DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
        {
            // Gives a base-class view of the same instance. The DateTimeEditor(UITypeEditor)
            // constructor reverses it.
            return ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(this._DateTimeEditor);
        }

        [DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType, so callers see the framework editor's runtime type rather than
            // this wrapper's.
            return (Type)((object)this._DateTimeEditor).GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this object, so this returns the wrapper class's
            // own type.
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return this._DateTimeEditor;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            // Yields a pointer for the held editor, not for this wrapper.
            return ClrUtils.AsPointer(this._DateTimeEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DateTimeEditor);
        }
    }
}
