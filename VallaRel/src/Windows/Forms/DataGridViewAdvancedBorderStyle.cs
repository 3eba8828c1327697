/*
 * Wraps a System.Windows.Forms.DataGridViewAdvancedBorderStyle so that callers using IClrObject
 * and COM dispatch can read and set its four side styles and its combined All value. Every member
 * forwards to one private wrapped instance, which only the constructors assign. Implicit
 * conversions link this wrapper, the WinForms type and ClrObject, and each maps null to null, so a
 * wrapper can be passed wherever one of the other types is expected. Each DispId fixes the
 * dispatch slot that a late-bound caller uses, so reordering or renumbering members changes which
 * member those callers reach.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using VallaRel.Common;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public class DataGridViewAdvancedBorderStyle : IClrObject
    {
        //Property field to store the wrapped object
        private System.Windows.Forms.DataGridViewAdvancedBorderStyle _DataGridViewAdvancedBorderStyle { get; set; }


        /// <summary>
        /// Initializes a new instance of the DataGridViewAdvancedBorderStyle Class.
        /// </summary>
        /// <param name="dataGridViewAdvancedBorderStyle"></param>
        public DataGridViewAdvancedBorderStyle(System.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyle)
        {
            // The given reference is kept as is, so this wrapper and any other holder of that
            // border style share one object and see each other's changes.
            _DataGridViewAdvancedBorderStyle = dataGridViewAdvancedBorderStyle;
        }


        /// <summary>
        /// Initializes a new instance of the DataGridViewAdvancedBorderStyle Class.
        /// </summary>
        public DataGridViewAdvancedBorderStyle()
        {
            // Starts from a new WinForms border style that, at first, only this wrapper
            // references.
            _DataGridViewAdvancedBorderStyle = new System.Windows.Forms.DataGridViewAdvancedBorderStyle();
        }


        /// <summary>
        /// A new wrapper is built on every conversion, so converting the same WinForms object twice
        /// gives two distinct wrappers around one shared border style.
        /// </summary>
        public static implicit operator DataGridViewAdvancedBorderStyle(System.Windows.Forms.DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyle)
        {
            if (dataGridViewAdvancedBorderStyle != null) return new DataGridViewAdvancedBorderStyle(dataGridViewAdvancedBorderStyle);
            else
                return null;
        }

        /// <summary>
        /// Returns the wrapped reference itself, not a copy, so edits made through either side
        /// reach the same border style.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewAdvancedBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyle)
        {
            if (dataGridViewAdvancedBorderStyle != null) return dataGridViewAdvancedBorderStyle._DataGridViewAdvancedBorderStyle;
            else
                return null;
        }

        public static implicit operator DataGridViewAdvancedBorderStyle(ClrObject rObject)
        {
            // The cast of the unwrapped result throws InvalidCastException when the ClrObject
            // holds a non-null object of some other type.
            return rObject == null ? null : new DataGridViewAdvancedBorderStyle((System.Windows.Forms.DataGridViewAdvancedBorderStyle)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyle)
        {
            if (dataGridViewAdvancedBorderStyle != null) return ClrUtils.AsClrObject(dataGridViewAdvancedBorderStyle._DataGridViewAdvancedBorderStyle);
            else
                return null;
        }



		/// <summary>
		/// The getter and setter pass straight through, so the WinForms property's own rules for
		/// values and side combinations apply unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Windows.Forms.DataGridViewAdvancedCellBorderStyle All
        {
			get { return _DataGridViewAdvancedBorderStyle.All; } 
			set { _DataGridViewAdvancedBorderStyle.All = value ; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(1)]
		public System.Windows.Forms.DataGridViewAdvancedCellBorderStyle Bottom
        {
			get { return _DataGridViewAdvancedBorderStyle.Bottom; } 
			set { _DataGridViewAdvancedBorderStyle.Bottom = value ; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(2)]
		public System.Windows.Forms.DataGridViewAdvancedCellBorderStyle Left
        {
			get { return _DataGridViewAdvancedBorderStyle.Left; } 
			set { _DataGridViewAdvancedBorderStyle.Left = value ; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(3)]
		public System.Windows.Forms.DataGridViewAdvancedCellBorderStyle Right
        {
			get { return _DataGridViewAdvancedBorderStyle.Right; } 
			set { _DataGridViewAdvancedBorderStyle.Right = value ; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(4)]
		public System.Windows.Forms.DataGridViewAdvancedCellBorderStyle Top
        {
			get { return _DataGridViewAdvancedBorderStyle.Top; } 
			set { _DataGridViewAdvancedBorderStyle.Top = value ; } 
        }

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object other)
		{
			// Compares the wrapped object with whatever ClrUtils.UnwrapObject yields for the
			// argument, so the WinForms Equals of the inner object decides the result; GetHashCode
			// also forwards, which keeps the two consistent.
			return _DataGridViewAdvancedBorderStyle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(other)); 
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject other)
		{
			return _DataGridViewAdvancedBorderStyle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(other)); 
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _DataGridViewAdvancedBorderStyle.GetHashCode(); 
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return _DataGridViewAdvancedBorderStyle.ToString(); 
		}

		[System.Runtime.InteropServices.DispId(9)]
		public ICloneable AsICloneable()
		{
			// The wrapped instance itself, not a clone, is handed to ClrUtils.Wrap.
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_DataGridViewAdvancedBorderStyle); 
		}

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns the wrapped WinForms object's type. A call made through
        /// an object reference still reaches object.GetType and gives this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
			return _DataGridViewAdvancedBorderStyle.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding member above and returns this wrapper class's own
            // runtime type.
            return	base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
			return _DataGridViewAdvancedBorderStyle; 
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
			// The pointer form and the ClrObject form are both made from the wrapped WinForms
			// object, not from this wrapper.
			return ClrUtils.AsPointer(_DataGridViewAdvancedBorderStyle);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(_DataGridViewAdvancedBorderStyle);
        }
        #endregion
    }
}
