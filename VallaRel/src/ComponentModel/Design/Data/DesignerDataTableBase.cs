/*
 * Wraps a framework DesignerDataTableBase and forwards reads of Columns, Name and Owner to it,
 * with Columns wrapped as an ICollection. ToString, equality and hashing also come from the held
 * object, so two wrappers over equal framework objects compare equal. Implicit conversions lead to
 * and from the framework type and ClrObject, each mapping null to null.
 * DesignerDataView.AsDesignerDataTableBase produces instances of this wrapper through
 * ClrUtils.Wrap.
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

    public class DesignerDataTableBase : IClrObject
    {
        /// <summary>
        /// Assigned once, in the constructor. Members use it without a null check, so the
        /// constructor needs a non-null argument.
        /// </summary>
        private System.ComponentModel.Design.Data.DesignerDataTableBase _DesignerDataTableBase;

        public DesignerDataTableBase(System.ComponentModel.Design.Data.DesignerDataTableBase designerDataTableBase)
        {
            _DesignerDataTableBase = designerDataTableBase;
        } // DesignerDataTableBase

        /// <summary>
        /// The Object cast keeps the null test a reference comparison. Null maps to null instead of
        /// an empty wrapper.
        /// </summary>
        public static implicit operator DesignerDataTableBase(System.ComponentModel.Design.Data.DesignerDataTableBase designerDataTableBase)
        {
            if ((Object)designerDataTableBase != null)
            {
                return new DesignerDataTableBase(designerDataTableBase);
            }
            return null;
        } // DesignerDataTableBase

        public static implicit operator System.ComponentModel.Design.Data.DesignerDataTableBase(DesignerDataTableBase designerDataTableBase)
        {
            if (designerDataTableBase != null)
            {
                return designerDataTableBase._DesignerDataTableBase;
            }
            return null;
        } // DesignerDataTableBase

        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped value is not a framework
        /// DesignerDataTableBase.
        /// </summary>
        public static implicit operator DesignerDataTableBase(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new DesignerDataTableBase((System.ComponentModel.Design.Data.DesignerDataTableBase)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        } // DesignerDataTableBase

        public static implicit operator ClrObject(DesignerDataTableBase designerDataTableBase)
        {
            if (designerDataTableBase != null)
            {
                return ClrUtils.AsClrObject(designerDataTableBase._DesignerDataTableBase);
            }
            return null;
        } // ClrObject

        /// <summary>
        /// Each read passes the current Columns collection through ClrUtils.Wrap.
        /// </summary>
        [DispId(0)]
        public ICollection Columns
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(_DesignerDataTableBase.Columns);
            }
        } // Columns


        [DispId(1)]
        public String Name
        {
            get
            {
                return _DesignerDataTableBase.Name;
            }
        } // Name


        [DispId(2)]
        public String Owner
        {
            get
            {
                return _DesignerDataTableBase.Owner;
            }
        } // Owner

        [DispId(3)]
        public override String ToString()
        {
            return _DesignerDataTableBase.ToString();
        } // ToString

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject and is then compared by the held
        /// object's Equals, so the test concerns the framework objects.
        /// </summary>
        [DispId(4)]
        public override Boolean Equals(Object obj)
        {
            return _DesignerDataTableBase.Equals(ClrUtils.UnwrapObject(obj));
        } // Equals

        [DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _DesignerDataTableBase.Equals(ClrUtils.UnwrapObject(obj));
        } // Equals

        [DispId(6)]
        public override Int32 GetHashCode()
        {
            return _DesignerDataTableBase.GetHashCode();
        } // GetHashCode

        /// <summary>
        /// The new keyword hides object.GetType: this form reports the held object's type.
        /// GetWrappedType reports the type of the wrapper itself.
        /// </summary>
        [DispId(7)]
        public new VallaRel.Type GetType()
        {
            return (Type)_DesignerDataTableBase.GetType();
        } // GetType

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        } // GetWrappedType

        /// <summary>
        /// Gives out the held framework object itself, not a copy.
        /// </summary>
        [DispId(9)]
        public Object Unwrap()
        {
            return _DesignerDataTableBase;
        } // Unwrap

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DesignerDataTableBase);
        } // AsPointer

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DesignerDataTableBase);
        } // AsClrObject
    }
}
