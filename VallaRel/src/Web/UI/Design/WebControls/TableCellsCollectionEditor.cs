/*
 * Wraps a System.Web.UI.Design.WebControls.TableCellsCollectionEditor so it can be handled as an
 * IClrObject whose members carry dispatch identifiers. Each member forwards to the one inner
 * editor held in the private field. VallaRel arguments are first converted with ClrUtils.UnWrap or
 * UnwrapObject, and overloads typed with ClrObject pass their result back through
 * ClrUtils.AsClrObject. Implicit operators convert between the wrapper, the framework editor and
 * ClrObject, and each turns null into null. Unwrap, AsPointer and AsClrObject hand out the inner
 * editor itself rather than the wrapper.
 */
using System;
using System.Web.UI;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls
{
	public class TableCellsCollectionEditor : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this, and the wrapper keeps no other state, so every
		/// forwarded call reaches this one editor.
		/// </summary>
		private System.Web.UI.Design.WebControls.TableCellsCollectionEditor _TableCellsCollectionEditor;

		/// <summary>
		/// The editor is stored without a null check, so a wrapper built around null throws
		/// NullReferenceException from the first member that reaches into the field.
		/// </summary>
		public TableCellsCollectionEditor(System.Web.UI.Design.WebControls.TableCellsCollectionEditor tableCellsCollectionEditor)
		{
			_TableCellsCollectionEditor = tableCellsCollectionEditor;
		}

		/// <summary>
		/// Creates a new framework editor for the given type instead of wrapping an existing one.
		/// </summary>
		public TableCellsCollectionEditor(Type type)
		{
			_TableCellsCollectionEditor = new System.Web.UI.Design.WebControls.TableCellsCollectionEditor(type);
		}

		/// <summary>
		/// Gets the framework editor out of a VallaRel CollectionEditor with ClrUtils.UnWrap, then
		/// chains to the first constructor, so the same storage rule applies.
		/// </summary>
		public TableCellsCollectionEditor(VallaRel.ComponentModel.Design.CollectionEditor collectioneditor)
			: this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.TableCellsCollectionEditor>(collectioneditor))
		{
		}

		public static implicit operator TableCellsCollectionEditor(System.Web.UI.Design.WebControls.TableCellsCollectionEditor tableCellsCollectionEditor)
		{
			// The cast to object makes this a plain reference comparison against null.
			if ((object)tableCellsCollectionEditor != null)
			{
				return new TableCellsCollectionEditor(tableCellsCollectionEditor);
			}
			return null;
		}

		public static implicit operator System.Web.UI.Design.WebControls.TableCellsCollectionEditor(TableCellsCollectionEditor tableCellsCollectionEditor)
		{
			if (tableCellsCollectionEditor != null)
			{
				return tableCellsCollectionEditor._TableCellsCollectionEditor;
			}
			return null;
		}

		public static implicit operator TableCellsCollectionEditor(ClrObject rObject)
		{
			if (rObject != null)
			{
				// This is an explicit cast, so an unwrapped object of any other type throws
				// InvalidCastException instead of yielding null.
				return new TableCellsCollectionEditor((System.Web.UI.Design.WebControls.TableCellsCollectionEditor)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(TableCellsCollectionEditor tableCellsCollectionEditor)
		{
			if (tableCellsCollectionEditor != null)
			{
				return ClrUtils.AsClrObject(tableCellsCollectionEditor._TableCellsCollectionEditor);
			}
			return null;
		}

        /// <summary>
        /// Dispatch identifiers run upward from 0, one per member, and each overload gets its own.
        /// Renumbering changes what callers bound by identifier invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable => _TableCellsCollectionEditor.IsDropDownResizable;


        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return _TableCellsCollectionEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Makes the same call as the object overload, but the result goes through
        /// ClrUtils.AsClrObject, so the caller receives a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_TableCellsCollectionEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }


        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _TableCellsCollectionEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return _TableCellsCollectionEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }


        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_TableCellsCollectionEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }


        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _TableCellsCollectionEditor.GetEditStyle();
        }


        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return _TableCellsCollectionEditor.GetPaintValueSupported();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _TableCellsCollectionEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        /// <summary>
        /// canvas and rectangle are passed on as they are, which relies on conversions from the
        /// VallaRel.Drawing types to the parameter types of the framework method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            _TableCellsCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            _TableCellsCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }


        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            _TableCellsCollectionEditor.PaintValue(e);
        }


        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _TableCellsCollectionEditor.ToString();
        }


        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the comparison is decided by
        /// the inner editor's Equals. GetHashCode forwards to the same object, which keeps the two
        /// consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return _TableCellsCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _TableCellsCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _TableCellsCollectionEditor.GetHashCode();
        }


        /// <summary>
        /// Passes the same inner editor to ClrUtils.Wrap as a VallaRel CollectionEditor, the
        /// reverse of the CollectionEditor constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ComponentModel.Design.CollectionEditor AsCollectionEditor()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.CollectionEditor>(_TableCellsCollectionEditor);
        }


        /// <summary>
        /// Hides object.GetType, so callers see the inner editor's runtime type. GetWrappedType
        /// returns this wrapper class's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return _TableCellsCollectionEditor.GetType();
        }


        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _TableCellsCollectionEditor;
        }


        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TableCellsCollectionEditor);
        }


        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TableCellsCollectionEditor);
        }
	}
}
