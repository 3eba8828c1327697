/*
 * Wraps a WinForms ListViewInsertionMark so dispatch-based callers can read and move a list view's
 * insertion mark. The wrapper holds one instance, and every member forwards to it under a fixed
 * DispId. Implicit conversions to and from the WinForms type and ClrObject map null to null, so a
 * missing mark passes through as null rather than as an empty wrapper.
 */
namespace VallaRel.Windows.Forms
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Drawing;
    using VallaRel.Collections;

    public class ListViewInsertionMark : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor, with no null check, so every later member call depends
        /// on it being set.
        /// </summary>
        private System.Windows.Forms.ListViewInsertionMark _ListViewInsertionMark;

        public ListViewInsertionMark(System.Windows.Forms.ListViewInsertionMark listViewInsertionMark)
        {
            _ListViewInsertionMark = listViewInsertionMark;
        }

        #region Type Operator

        public static implicit operator ListViewInsertionMark(System.Windows.Forms.ListViewInsertionMark listViewInsertionMark)
        {
            if (null != listViewInsertionMark)
                return new ListViewInsertionMark(listViewInsertionMark);

            return null;
        }

        public static implicit operator System.Windows.Forms.ListViewInsertionMark(ListViewInsertionMark listViewInsertionMark)
        {
            if (null != listViewInsertionMark)
                return listViewInsertionMark._ListViewInsertionMark;

            return null;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException when the ClrObject holds anything
        /// other than a WinForms insertion mark.
        /// </summary>
        public static implicit operator ListViewInsertionMark(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ListViewInsertionMark((System.Windows.Forms.ListViewInsertionMark)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ListViewInsertionMark listViewInsertionMark)
        {
            if (null != listViewInsertionMark)
                return ClrUtils.AsClrObject(listViewInsertionMark._ListViewInsertionMark);

            return null;
        }

        #endregion
        #region ListViewInsertionMark Property

        /// <summary>
        /// Setting this changes which side of the item at Index the mark is drawn on; the mark does
        /// not move to another item.
        /// </summary>
        [DispId(0)]
        public bool AppearsAfterItem
        {
            get
            {
                return _ListViewInsertionMark.AppearsAfterItem;
            }
            set
            {
                _ListViewInsertionMark.AppearsAfterItem = value;
            }
        }

        /// <summary>
        /// Read-only because the bounds follow from Index, AppearsAfterItem and the owner's layout,
        /// so there is nothing here to set them.
        /// </summary>
        [DispId(1)]
        public Rectangle Bounds
        {
            get
            {
                return _ListViewInsertionMark.Bounds;
            }
        }

        [DispId(2)]
        public Color Color
        {
            get
            {
                return _ListViewInsertionMark.Color;
            }
            set
            {
                _ListViewInsertionMark.Color = value;
            }
        }

        /// <summary>
        /// Writes go straight to the WinForms mark, which repositions it on the owning list view;
        /// any range check is left to WinForms.
        /// </summary>
        [DispId(3)]
        public int Index
        {
            get
            {
                return _ListViewInsertionMark.Index;
            }
            set
            {
                _ListViewInsertionMark.Index = value;
            }
        }

        #endregion
        #region ListViewInsertionMark Function

        /// <summary>
        /// The Point is passed on without conversion, so this method shares the WinForms coordinate
        /// space of the owning list view.
        /// </summary>
        [DispId(4)]
        public int NearestIndex(Point pt)
        {
            return _ListViewInsertionMark.NearestIndex(pt);
        }

        #endregion
        #region Object Function

        [DispId(5)]
        public override string ToString()
        {
            return _ListViewInsertionMark.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so comparing a wrapper with the mark it holds comes down to
        /// the WinForms mark's own Equals.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _ListViewInsertionMark.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ListViewInsertionMark.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _ListViewInsertionMark.GetHashCode();
        }

        #endregion
        #region IClrObject

        /// <summary>
        /// Hides object.GetType for calls through this class and reports the wrapped mark's type as
        /// VallaRel.Type.
        /// </summary>
        [DispId(9)]
        new public VallaRel.Type GetType()
        {
            return _ListViewInsertionMark.GetType();
        }

        /// <summary>
        /// Returns object.GetType for this wrapper, which is ListViewInsertionMark in this
        /// namespace, not the WinForms type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held WinForms instance itself, so changes made through it show through this
        /// wrapper too.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _ListViewInsertionMark;
        }

        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return _ListViewInsertionMark.AsPointer();
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _ListViewInsertionMark.AsClrObject();
        }

        #endregion
    }
}
