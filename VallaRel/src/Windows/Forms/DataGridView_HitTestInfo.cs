using System;
using System.Net.Http;
using System.Device;
using System.Management;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Linq;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
namespace VallaRel.Windows.Forms
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps one native hit-test result for late-bound hosts. There is no parameterless
    /// constructor, so an instance comes only from a native result or a ClrObject. All members
    /// forward to the native result and throw if it is null.
    /// </summary>
    public class DataGridView_HitTestInfo : IClrObject
    {
        /// <summary>
        /// Defines the <strong>_HitTestInfo</strong> as <see cref="System.Windows.Forms.DataGridView.HitTestInfo"/>
        /// </summary>
        private System.Windows.Forms.DataGridView.HitTestInfo _HitTestInfo = null;
        /// <summary>
        /// The DataGridView_HitTestInfo
        /// </summary>
        /// <param name="dataGridView_HitTestInfo">The dataGridView_HitTestInfo <see cref="System.Windows.Forms.DataGridView.HitTestInfo"/></param>
        public DataGridView_HitTestInfo(System.Windows.Forms.DataGridView.HitTestInfo dataGridView_HitTestInfo)
        {
            // Stored as given with no null check. A null argument fails on the first property
            // read.
            _HitTestInfo = dataGridView_HitTestInfo;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="System.Windows.Forms.DataGridView.HitTestInfo"/> to <see cref="DataGridView_HitTestInfo"/>.
        /// </summary>
        /// <param name="dataGridView_HitTestInfo">The dataGridView_HitTestInfo<see cref="System.Windows.Forms.DataGridView.HitTestInfo"/></param>
        /// <returns>The result of the conversion<see cref="DataGridView_HitTestInfo"/></returns>
        public static implicit operator DataGridView_HitTestInfo(System.Windows.Forms.DataGridView.HitTestInfo dataGridView_HitTestInfo)
        {
            // A null result maps to a null wrapper. Each call creates a new wrapper, even for the
            // same native result.
            if (dataGridView_HitTestInfo != null)
            {
                return new DataGridView_HitTestInfo(dataGridView_HitTestInfo);
            }
            else
                return null;
        }
        /// <summary>
        /// The GetNativeType
        /// </summary>
        /// <returns>The <see cref="System.Windows.Forms.DataGridView.HitTestInfo"/></returns>
        public System.Windows.Forms.DataGridView.HitTestInfo GetNativeType()
        {
            // Returns the held native result itself.
            return _HitTestInfo;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="DataGridView_HitTestInfo"/> to <see cref="System.Windows.Forms.DataGridView.HitTestInfo"/>.
        /// </summary>
        /// <param name="dataGridView_HitTestInfo">The dataGridView_HitTestInfo<see cref="DataGridView_HitTestInfo"/></param>
        /// <returns>The result of the conversion<see cref="System.Windows.Forms.DataGridView.HitTestInfo"/></returns>
        public static implicit operator System.Windows.Forms.DataGridView.HitTestInfo(DataGridView_HitTestInfo dataGridView_HitTestInfo)
        {
            // A null wrapper converts to null instead of throwing.
            if (dataGridView_HitTestInfo != null)
                return dataGridView_HitTestInfo._HitTestInfo;
            else
                return null;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="DataGridView_HitTestInfo"/>.
        /// </summary>
        /// <param name="rObject">The rObject<see cref="ClrObject"/></param>
        /// <returns>The result of the conversion<see cref="DataGridView_HitTestInfo"/></returns>
        public static implicit operator DataGridView_HitTestInfo(ClrObject rObject)
        {
            // The null test is decided by the ClrObject type's own equality rules.
            if (rObject != (ClrObject)null)
            {
                // The explicit cast throws an InvalidCastException if the unwrapped object is not
                // a native hit-test result. A null unwrap result yields a wrapper around null.
                return new DataGridView_HitTestInfo((System.Windows.Forms.DataGridView.HitTestInfo)ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="DataGridView_HitTestInfo"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="dataGridView_HitTestInfo">The dataGridView_HitTestInfo<see cref="DataGridView_HitTestInfo"/></param>
        /// <returns>The result of the conversion<see cref="ClrObject"/></returns>
        public static implicit operator ClrObject(DataGridView_HitTestInfo dataGridView_HitTestInfo)
        {
            // A null wrapper converts to a null ClrObject.
            if (dataGridView_HitTestInfo != null)
                return ClrUtils.AsClrObject(dataGridView_HitTestInfo._HitTestInfo);
            else
                return null;
        }

        #region Properties
        /// <summary>
        /// Gets the ColumnIndex
        /// </summary>
        [DispId(0)]
        public int ColumnIndex { get { return _HitTestInfo.ColumnIndex; } }

        /// <summary>
        /// Gets the RowIndex
        /// </summary>
        [DispId(1)]
        public int RowIndex { get { return _HitTestInfo.RowIndex; } }

        /// <summary>
        /// Gets the ColumnX
        /// </summary>
        [DispId(2)]
        public int ColumnX { get { return _HitTestInfo.ColumnX; } }

        /// <summary>
        /// Gets the RowY
        /// </summary>
        [DispId(3)]
        public int RowY { get { return _HitTestInfo.RowY; } }

        /// <summary>
        /// Gets the Type
        /// </summary>
        [DispId(4)]
        public System.Windows.Forms.DataGridViewHitTestType Type { get { return _HitTestInfo.Type; } }

        #endregion

        #region Methods
        /// <summary>
        /// The Equals
        /// </summary>
        /// <param name="value">The value <see cref="object"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [DispId(5)]
        public override bool Equals(object value)
        {
            // Equality is delegated to the native result with the argument unwrapped first, so the
            // outcome follows the native comparison rules, not wrapper identity.
            bool value_ = _HitTestInfo.Equals(ClrUtils.UnwrapObject(value));
            return value_;
        }
        /// <summary>
        /// The Equals
        /// </summary>
        /// <param name="value">The value <see cref="ClrObject"/></param>
        /// <returns>The <see cref="bool"/></returns>
        [DispId(6)]
        public bool Equals(ClrObject value)
        {
            // Same comparison as Equals(object), for hosts that pass a ClrObject.
            bool value_ = _HitTestInfo.Equals(ClrUtils.UnwrapObject(value));
            return value_;
        }
        /// <summary>
        /// The GetHashCode
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        [DispId(7)]
        public override int GetHashCode()
        {
            // The hash comes from the native result, keeping it consistent with the delegated
            // Equals.
            int value = _HitTestInfo.GetHashCode();
            return value;
        }
        /// <summary>
        /// The ToString
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        [DispId(8)]
        public override string ToString()
        {
            string value = _HitTestInfo.ToString();
            return value;
        }
        /// <summary>
        /// The GetType
        /// </summary>
        /// <returns>The <see cref="Type"/></returns>
        [DispId(9)]
        public Type GetType()
        {
            // This hides object.GetType and reports the native result's type. GetWrappedType
            // returns the wrapper's own type.
            Type value = _HitTestInfo.GetType();
            return (Type)value;
        }
        /// <summary>
        /// The GetWrappedType
        /// </summary>
        /// <returns>The <see cref="Type"/></returns>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType, so this returns the wrapper class's
            // runtime type.
            Type value = base.GetType();
            return (Type)value;
        }
        /// <summary>
        /// The Unwrap
        /// </summary>
        /// <returns>The <see cref="object"/></returns>
        [DispId(11)]
        public object Unwrap()
        {
            // Returns the held native result, not a copy.
            return _HitTestInfo;
        }
        /// <summary>
        /// The AsPointer
        /// </summary>
        /// <returns>The <see cref="IntPtr"/></returns>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the native result, not from the wrapper.
            IntPtr value = ClrUtils.AsPointer(_HitTestInfo);
            return value;
        }
        /// <summary>
        /// The AsClrObject
        /// </summary>
        /// <returns>The <see cref="ClrObject"/></returns>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            ClrObject value = ClrUtils.AsClrObject(_HitTestInfo);
            return value;
        }
        #endregion
    }
}
