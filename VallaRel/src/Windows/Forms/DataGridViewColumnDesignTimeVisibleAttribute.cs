/*
 * Wraps one Windows Forms attribute that says whether a grid column shows at design time, passing
 * each member on to the held framework instance. Arguments given as object or ClrObject go through
 * UnwrapObject before they reach that instance. Implicit conversions move between the wrapper, the
 * raw attribute and ClrObject, and a helper class exposes the framework's Yes, No and Default
 * instances, with each read producing a fresh wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class DataGridViewColumnDesignTimeVisibleAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors and never replaced; every member reads through it, so
        /// a null passed to the raw-attribute constructor surfaces as NullReferenceException on
        /// first use.
        /// </summary>
        private System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute _DataGridViewColumnDesignTimeVisibleAttribute;

        public DataGridViewColumnDesignTimeVisibleAttribute(System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute dataGridViewColumnDesignTimeVisibleAttribute)
        {
            this._DataGridViewColumnDesignTimeVisibleAttribute = dataGridViewColumnDesignTimeVisibleAttribute;
        }

        public DataGridViewColumnDesignTimeVisibleAttribute(bool visible)
        {
            this._DataGridViewColumnDesignTimeVisibleAttribute = new System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute(visible);
        }

        public DataGridViewColumnDesignTimeVisibleAttribute()
        {
            this._DataGridViewColumnDesignTimeVisibleAttribute = new System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute();
        }

        /// <summary>
        /// Delegates to the raw-attribute constructor with whatever ClrUtils.UnWrap extracts from
        /// the attribute wrapper.
        /// </summary>
        public DataGridViewColumnDesignTimeVisibleAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute>(attribute))
        {
        }



        public static implicit operator DataGridViewColumnDesignTimeVisibleAttribute(System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute dataGridViewColumnDesignTimeVisibleAttribute)
        {
            return dataGridViewColumnDesignTimeVisibleAttribute == null?null:new DataGridViewColumnDesignTimeVisibleAttribute(dataGridViewColumnDesignTimeVisibleAttribute);
        }

        public static implicit operator System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute(DataGridViewColumnDesignTimeVisibleAttribute dataGridViewColumnDesignTimeVisibleAttribute)
        {
            return dataGridViewColumnDesignTimeVisibleAttribute == null?null:dataGridViewColumnDesignTimeVisibleAttribute._DataGridViewColumnDesignTimeVisibleAttribute;
        }

        public static implicit operator DataGridViewColumnDesignTimeVisibleAttribute(ClrObject rObject)
        {
            // The unwrapped payload is cast directly, so a ClrObject holding anything other than
            // this attribute type throws InvalidCastException.
            return rObject == (ClrObject)null?null:new DataGridViewColumnDesignTimeVisibleAttribute((System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DataGridViewColumnDesignTimeVisibleAttribute dataGridViewColumnDesignTimeVisibleAttribute)
        {
            // Unlike the reverse conversion, this produces a ClrObject from the inner framework
            // attribute rather than from the wrapper.
            return dataGridViewColumnDesignTimeVisibleAttribute == null?null:dataGridViewColumnDesignTimeVisibleAttribute._DataGridViewColumnDesignTimeVisibleAttribute.AsClrObject();
        }

        //
        // Summary:
        //     Specifies whether designer controls will be shown in the containing form to enable
        //     editing of the characteristics of the value. Returns true if the value should
        //     be shown; otherwise, false.
        //
        // Returns:
        //     true if the property should be shown in a System.Windows.Forms.PropertyGrid;
        //     otherwise, false.
        [DispId(0)]
        public bool Visible { get { return _DataGridViewColumnDesignTimeVisibleAttribute.Visible; } }


        [DispId(1)]
        public object TypeId { get { return _DataGridViewColumnDesignTimeVisibleAttribute.TypeId; } }


        [DispId(2)]
        public ClrObject TypeId_ { get { return _DataGridViewColumnDesignTimeVisibleAttribute.TypeId.AsClrObject(); } }


        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparison is made with what UnwrapObject
            // yields; the framework attribute compares by type and field values.
            return _DataGridViewColumnDesignTimeVisibleAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Hashes the inner attribute, which keeps it in step with Equals, since both defer to
            // the same instance.
            return _DataGridViewColumnDesignTimeVisibleAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool IsDefaultAttribute()
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.IsDefaultAttribute();
        }

        [DispId(7)]
        public bool Match(object obj)
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public override string ToString()
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.ToString();
        }


        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.Wrap<Runtime.InteropServices._Attribute>();
        }

        [DispId(12)]
        public new Type GetType()
        {
            // Hides object.GetType to report the framework attribute's type; GetWrappedType gives
            // this wrapper's own type.
            return _DataGridViewColumnDesignTimeVisibleAttribute.GetType();
        }

        [DispId(13)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return this._DataGridViewColumnDesignTimeVisibleAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _DataGridViewColumnDesignTimeVisibleAttribute.AsClrObject();
        }


    }

    /// <summary>
    /// Each property builds a new wrapper around the framework's static instance, so two reads of
    /// Yes are different wrapper objects over the same attribute; compare them with Equals, not by
    /// reference.
    /// </summary>
    public class DataGridViewColumnDesignTimeVisibleAttributeHelper
    {

        [DispId(0)]
        public DataGridViewColumnDesignTimeVisibleAttribute Yes { get { return System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute.Yes; } }


        [DispId(1)]
        public DataGridViewColumnDesignTimeVisibleAttribute No { get { return System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute.No; } }


        [DispId(2)]
        public DataGridViewColumnDesignTimeVisibleAttribute Default_ { get { return System.Windows.Forms.DataGridViewColumnDesignTimeVisibleAttribute.Default; } }
    }

}
