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

    /// <summary>
    /// Wraps a framework DesignerDataStoredProcedure behind read-only members. Name and Owner pass
    /// through unchanged, Parameters is wrapped as an ICollection, and ToString, equality and
    /// hashing come from the held procedure. Implicit conversions lead to and from the framework
    /// type and ClrObject, and each maps null to null.
    /// </summary>
    public class DesignerDataStoredProcedure : IClrObject
    {
        /// <summary>
        /// Set only in the constructor. Every member reads it without a null check, so a wrapper
        /// built directly on null fails on its first use.
        /// </summary>
        private System.ComponentModel.Design.Data.DesignerDataStoredProcedure _DesignerDataStoredProcedure;

        public DesignerDataStoredProcedure(System.ComponentModel.Design.Data.DesignerDataStoredProcedure designerDataStoredProcedure)
        {
            _DesignerDataStoredProcedure = designerDataStoredProcedure;
        } // DesignerDataStoredProcedure

        /// <summary>
        /// The cast to Object forces a reference test. A null procedure gives a null wrapper, not a
        /// wrapper around null.
        /// </summary>
        public static implicit operator DesignerDataStoredProcedure(System.ComponentModel.Design.Data.DesignerDataStoredProcedure designerDataStoredProcedure)
        {
            if ((Object)designerDataStoredProcedure != null)
            {
                return new DesignerDataStoredProcedure(designerDataStoredProcedure);
            }
            return null;
        } // DesignerDataStoredProcedure

        /// <summary>
        /// Returns the held procedure itself rather than a copy.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.Data.DesignerDataStoredProcedure(DesignerDataStoredProcedure designerDataStoredProcedure)
        {
            if (designerDataStoredProcedure != null)
            {
                return designerDataStoredProcedure._DesignerDataStoredProcedure;
            }
            return null;
        } // DesignerDataStoredProcedure

        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the ClrObject holds
        /// something other than a DesignerDataStoredProcedure.
        /// </summary>
        public static implicit operator DesignerDataStoredProcedure(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new DesignerDataStoredProcedure((System.ComponentModel.Design.Data.DesignerDataStoredProcedure)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        } // DesignerDataStoredProcedure

        public static implicit operator ClrObject(DesignerDataStoredProcedure designerDataStoredProcedure)
        {
            if (designerDataStoredProcedure != null)
            {
                return ClrUtils.AsClrObject(designerDataStoredProcedure._DesignerDataStoredProcedure);
            }
            return null;
        } // ClrObject

        [DispId(0)]
        public String Name
        {
            get
            {
                return _DesignerDataStoredProcedure.Name;
            }
        } // Name


        [DispId(1)]
        public String Owner
        {
            get
            {
                return _DesignerDataStoredProcedure.Owner;
            }
        } // Owner


        /// <summary>
        /// ClrUtils.Wrap runs on every read, over whatever the procedure's Parameters returns at
        /// that moment.
        /// </summary>
        [DispId(2)]
        public ICollection Parameters
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(_DesignerDataStoredProcedure.Parameters);
            }
        } // Parameters

        [DispId(3)]
        public override String ToString()
        {
            return _DesignerDataStoredProcedure.ToString();
        } // ToString

        /// <summary>
        /// Compares the held procedures, not the wrappers: the argument is unwrapped first.
        /// GetHashCode below is taken from the held procedure as well.
        /// </summary>
        [DispId(4)]
        public override Boolean Equals(Object obj)
        {
            return _DesignerDataStoredProcedure.Equals(ClrUtils.UnwrapObject(obj));
        } // Equals

        [DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _DesignerDataStoredProcedure.Equals(ClrUtils.UnwrapObject(obj));
        } // Equals

        [DispId(6)]
        public override Int32 GetHashCode()
        {
            return _DesignerDataStoredProcedure.GetHashCode();
        } // GetHashCode

        /// <summary>
        /// Hides object.GetType and returns the held procedure's type, while GetWrappedType returns
        /// the wrapper's own type.
        /// </summary>
        [DispId(7)]
        public new VallaRel.Type GetType()
        {
            return (Type)_DesignerDataStoredProcedure.GetType();
        } // GetType

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        } // GetWrappedType

        [DispId(9)]
        public Object Unwrap()
        {
            return _DesignerDataStoredProcedure;
        } // Unwrap

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DesignerDataStoredProcedure);
        } // AsPointer

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DesignerDataStoredProcedure);
        } // AsClrObject
    }
}
