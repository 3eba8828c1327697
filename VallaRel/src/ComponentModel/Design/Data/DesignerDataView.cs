/*
 * Wraps a framework DesignerDataView. It reads Columns, Name and Owner through the view's
 * DesignerDataTableBase members, wrapping Columns as an ICollection, and forwards ToString,
 * equality and hashing to the view. It can be built from a view or narrowed from a
 * DesignerDataTableBase wrapper, and AsDesignerDataTableBase wraps the same view the other way.
 * Implicit conversions lead to and from the framework type and ClrObject, each mapping null to
 * null.
 */
namespace VallaRel.ComponentModel.Design.Data
{
    using System;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Data;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VallaRel.Collections;
    using VallaRel.Common;

    public class DesignerDataView : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and read without null checks by every forwarding member.
        /// </summary>
        private System.ComponentModel.Design.Data.DesignerDataView _DesignerDataView;

        public DesignerDataView(System.ComponentModel.Design.Data.DesignerDataView designerDataView)
        {
            _DesignerDataView = designerDataView;
        } // DesignerDataView

        /// <summary>
        /// ClrUtils.UnWrap is asked for a framework DesignerDataView, so the table-base wrapper
        /// passed in must hold a view for this to yield one. The result is then stored as in the
        /// first constructor.
        /// </summary>
        public DesignerDataView(DesignerDataTableBase designerdatatablebase) : this(ClrUtils.UnWrap<System.ComponentModel.Design.Data.DesignerDataView>(designerdatatablebase))
        {
        }

        /// <summary>
        /// The cast to Object makes this a reference test, and null converts to null.
        /// </summary>
        public static implicit operator DesignerDataView(System.ComponentModel.Design.Data.DesignerDataView designerDataView)
        {
            if ((Object)designerDataView != null)
            {
                return new DesignerDataView(designerDataView);
            }
            return null;
        } // DesignerDataView

        public static implicit operator System.ComponentModel.Design.Data.DesignerDataView(DesignerDataView designerDataView)
        {
            if (designerDataView != null)
            {
                return designerDataView._DesignerDataView;
            }
            return null;
        } // DesignerDataView

        /// <summary>
        /// Throws InvalidCastException from the explicit cast when the ClrObject holds anything
        /// other than a DesignerDataView.
        /// </summary>
        public static implicit operator DesignerDataView(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new DesignerDataView((System.ComponentModel.Design.Data.DesignerDataView)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        } // DesignerDataView

        public static implicit operator ClrObject(DesignerDataView designerDataView)
        {
            if (designerDataView != null)
            {
                return ClrUtils.AsClrObject(designerDataView._DesignerDataView);
            }
            return null;
        } // ClrObject

        [DispId(0)]
        public ICollection Columns
        {
            get
            {
                // The view is upcast to the framework DesignerDataTableBase before the read. An
                // upcast cannot fail, so Columns, Name and Owner always come from the base-class
                // members.
                return ClrUtils.Wrap<ICollection>(((System.ComponentModel.Design.Data.DesignerDataTableBase)_DesignerDataView).Columns);
            }
        } // Columns


        [DispId(1)]
        public String Name
        {
            get
            {
                return ((System.ComponentModel.Design.Data.DesignerDataTableBase)_DesignerDataView).Name;
            }
        } // Name


        [DispId(2)]
        public String Owner
        {
            get
            {
                return ((System.ComponentModel.Design.Data.DesignerDataTableBase)_DesignerDataView).Owner;
            }
        } // Owner

        [DispId(3)]
        public override String ToString()
        {
            return _DesignerDataView.ToString();
        } // ToString

        /// <summary>
        /// Equality is decided by the held view's Equals after the argument is unwrapped, and
        /// GetHashCode below uses the same view.
        /// </summary>
        [DispId(4)]
        public override Boolean Equals(Object obj)
        {
            return _DesignerDataView.Equals(ClrUtils.UnwrapObject(obj));
        } // Equals

        [DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _DesignerDataView.Equals(ClrUtils.UnwrapObject(obj));
        } // Equals

        [DispId(6)]
        public override Int32 GetHashCode()
        {
            return _DesignerDataView.GetHashCode();
        } // GetHashCode

        /// <summary>
        /// Wraps the same held view as a DesignerDataTableBase wrapper. Together with the
        /// constructor taking a DesignerDataTableBase, this covers both directions between the two
        /// wrapper types.
        /// </summary>
        [DispId(7)]
        public DesignerDataTableBase AsDesignerDataTableBase()
        {
            return ClrUtils.Wrap<DesignerDataTableBase>(_DesignerDataView);
        } // AsDesignerDataTableBase

        /// <summary>
        /// Hides object.GetType and reports the held view's runtime type. A call through an
        /// object-typed variable still reaches object.GetType and reports the wrapper's type.
        /// </summary>
        [DispId(8)]
        public new VallaRel.Type GetType()
        {
            return (Type)_DesignerDataView.GetType();
        } // GetType

        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        } // GetWrappedType

        [DispId(10)]
        public Object Unwrap()
        {
            return _DesignerDataView;
        } // Unwrap

        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DesignerDataView);
        } // AsPointer

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DesignerDataView);
        } // AsClrObject
    }
}
