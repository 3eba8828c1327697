/*
 * Wraps a System.Windows.Forms.DataGridViewCellStyle so that IClrObject and COM dispatch callers
 * can read and change a cell's colors, font, alignment, padding, formatting and null-value
 * settings. Each property forwards to one private wrapped style and converts drawing types to and
 * from their VallaRel counterparts in both directions. Object-typed values appear twice: once as a
 * plain object property and once as a ClrObject property with a trailing underscore, and both
 * forms read and write the same underlying value. Implicit conversions link the wrapper, the
 * WinForms style and ClrObject, mapping null to null. The copy constructor and Clone produce
 * separate style objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using VallaRel.Common;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace VallaRel.Windows.Forms
{
    public class DataGridViewCellStyle : IClrObject
    {
        //Property field to store the wrapped object
        private System.Windows.Forms.DataGridViewCellStyle _DataGridViewCellStyle { get; set; }


        /// <summary>
        /// Initializes a new instance of the DataGridViewCellStyle Class.
        /// </summary>
        /// <param name="dataGridViewCellStyle"></param>
        public DataGridViewCellStyle(System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the constructors assign the wrapped style that every member reads or writes.
            // This constructor keeps the given reference, so this wrapper shares one object with
            // anything else that holds that style.
            _DataGridViewCellStyle = dataGridViewCellStyle;
        }


        /// <summary>
        /// Initializes a new instance of the DataGridViewCellStyle Class.
        /// </summary>
        public DataGridViewCellStyle()
        {
            _DataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        }
		
        /// <summary>
        /// Initializes a new instance of the DataGridViewCellStyle Class.
        /// </summary>
        /// <param name="dataGridViewCellStyle"></param>
        public DataGridViewCellStyle(DataGridViewCellStyle dataGridViewCellStyle)
        {
			// The argument is converted to the WinForms type through the implicit operator, and
			// the WinForms copy constructor then copies its settings into a new style. Later
			// setter calls on either style therefore do not change the other.
			_DataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle((System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle ); 
        }
		

        public static implicit operator DataGridViewCellStyle(System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Allocates a new wrapper on each conversion, so wrapper identity is not stable even
            // when the wrapped style is the same object.
            if (dataGridViewCellStyle != null) return new DataGridViewCellStyle(dataGridViewCellStyle);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.DataGridViewCellStyle(DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (dataGridViewCellStyle != null) return dataGridViewCellStyle._DataGridViewCellStyle;
            else
                return null;
        }

        public static implicit operator DataGridViewCellStyle(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a non-null object of
            // another type.
            return rObject == null ? null : new DataGridViewCellStyle((System.Windows.Forms.DataGridViewCellStyle)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (dataGridViewCellStyle != null) return ClrUtils.AsClrObject(dataGridViewCellStyle._DataGridViewCellStyle);
            else
                return null;
        }



		/// <summary>
		/// DispIds run from 0 upward in declaration order, and late-bound callers reach members by
		/// these numbers; inserting a member partway through would mean renumbering every later
		/// one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Windows.Forms.DataGridViewContentAlignment Alignment
        {
			get { return _DataGridViewCellStyle.Alignment; } 
			set { _DataGridViewCellStyle.Alignment = value ; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Drawing.Color BackColor
        {
			// Both casts rely on conversion operators between VallaRel.Drawing.Color and
			// System.Drawing.Color; ForeColor and the two selection colors below follow the same
			// path.
			get { return (VallaRel.Drawing.Color) _DataGridViewCellStyle.BackColor; } 
			set { _DataGridViewCellStyle.BackColor = (System.Drawing.Color) value; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(2)]
		public object DataSourceNullValue
        {
			get { return _DataGridViewCellStyle.DataSourceNullValue; } 
			set { _DataGridViewCellStyle.DataSourceNullValue =  value; } 
        }

		/// <summary>
		/// Exposes the same DataSourceNullValue as the property above, but passes it through
		/// ClrUtils so that callers holding only ClrObject handles can get and set it. NullValue_
		/// and Tag_ pair with their plain properties in the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject DataSourceNullValue_
		{ 
			get { return ClrUtils.AsClrObject(_DataGridViewCellStyle.DataSourceNullValue); } 
			set { _DataGridViewCellStyle.DataSourceNullValue = ClrUtils.UnwrapObject(value) ; } 
		}

		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Drawing.Font Font
        {
			// The casts rely on conversions defined between VallaRel.Drawing.Font and
			// System.Drawing.Font.
			get { return (VallaRel.Drawing.Font) _DataGridViewCellStyle.Font; } 
			set { _DataGridViewCellStyle.Font = (System.Drawing.Font) value; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Drawing.Color ForeColor
        {
			get { return (VallaRel.Drawing.Color) _DataGridViewCellStyle.ForeColor; } 
			set { _DataGridViewCellStyle.ForeColor = (System.Drawing.Color) value; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(6)]
		public string Format
        {
			get { return _DataGridViewCellStyle.Format; } 
			set { _DataGridViewCellStyle.Format = value ; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(7)]
		public IFormatProvider FormatProvider
        {
			// Values read are passed through ClrUtils.Wrap. Values written are passed through
			// ClrUtils.UnWrap to System.IFormatProvider before the style receives them.
			get { return ClrUtils.Wrap<IFormatProvider>(_DataGridViewCellStyle.FormatProvider); } 
			set { _DataGridViewCellStyle.FormatProvider = ClrUtils.UnWrap<System.IFormatProvider>(value) ; } 
        }
		
		
		/// <summary>
		/// This flag and the two that follow are read-only and report whether the matching value
		/// still holds its WinForms default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsDataSourceNullValueDefault
        {
			get { return _DataGridViewCellStyle.IsDataSourceNullValueDefault; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsFormatProviderDefault
        {
			get { return _DataGridViewCellStyle.IsFormatProviderDefault; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(10)]
		public bool IsNullValueDefault
        {
			get { return _DataGridViewCellStyle.IsNullValueDefault; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(11)]
		public object NullValue
        {
			get { return _DataGridViewCellStyle.NullValue; } 
			set { _DataGridViewCellStyle.NullValue =  value; } 
        }

		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject NullValue_
		{ 
			get { return ClrUtils.AsClrObject(_DataGridViewCellStyle.NullValue); } 
			set { _DataGridViewCellStyle.NullValue = ClrUtils.UnwrapObject(value) ; } 
		}

		
		[System.Runtime.InteropServices.DispId(13)]
		public Padding Padding
        {
			get { return (Padding) _DataGridViewCellStyle.Padding; } 
			// Written values are converted to System.Windows.Forms.Padding by an explicit cast
			// before the style stores them.
			set { _DataGridViewCellStyle.Padding = (System.Windows.Forms.Padding) value; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Drawing.Color SelectionBackColor
        {
			get { return (VallaRel.Drawing.Color) _DataGridViewCellStyle.SelectionBackColor; } 
			set { _DataGridViewCellStyle.SelectionBackColor = (System.Drawing.Color) value; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Drawing.Color SelectionForeColor
        {
			get { return (VallaRel.Drawing.Color) _DataGridViewCellStyle.SelectionForeColor; } 
			set { _DataGridViewCellStyle.SelectionForeColor = (System.Drawing.Color) value; } 
        }
		
		
		[System.Runtime.InteropServices.DispId(16)]
		public object Tag
        {
			get { return _DataGridViewCellStyle.Tag; } 
			set { _DataGridViewCellStyle.Tag =  value; } 
        }

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject Tag_
		{ 
			get { return ClrUtils.AsClrObject(_DataGridViewCellStyle.Tag); } 
			set { _DataGridViewCellStyle.Tag = ClrUtils.UnwrapObject(value) ; } 
		}

		
		[System.Runtime.InteropServices.DispId(18)]
		public System.Windows.Forms.DataGridViewTriState WrapMode
        {
			get { return _DataGridViewCellStyle.WrapMode; } 
			set { _DataGridViewCellStyle.WrapMode = value ; } 
        }
		

		
		


		[System.Runtime.InteropServices.DispId(19)]
		public void ApplyStyle(DataGridViewCellStyle dataGridViewCellStyle)
		{
			// WinForms ApplyStyle copies onto this wrapped style the settings that the given style
			// has set, and leaves the others unchanged. The argument reaches it through the
			// implicit operator to the WinForms type.
			_DataGridViewCellStyle.ApplyStyle( (System.Windows.Forms.DataGridViewCellStyle)dataGridViewCellStyle ); 
		}



		[System.Runtime.InteropServices.DispId(20)]
		public DataGridViewCellStyle Clone()
		{
			// WinForms Clone returns a new style, and the cast to this wrapper type runs the
			// implicit operator, so the caller gets a new wrapper around a separate copy.
			return	(DataGridViewCellStyle)_DataGridViewCellStyle.Clone(); 
		}


		[System.Runtime.InteropServices.DispId(21)]
		public override bool Equals(object o)
		{
			// Compares the wrapped style with whatever ClrUtils.UnwrapObject yields for the
			// argument, so the WinForms Equals of the inner style decides the outcome; GetHashCode
			// forwards alongside it.
			return _DataGridViewCellStyle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o)); 
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public bool Equals(ClrObject o)
		{
			return _DataGridViewCellStyle.Equals(VallaRel.Common.ClrUtils.UnwrapObject(o)); 
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public override int GetHashCode()
		{
			return _DataGridViewCellStyle.GetHashCode(); 
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public override string ToString()
		{
			return _DataGridViewCellStyle.ToString(); 
		}

		[System.Runtime.InteropServices.DispId(25)]
		public ICloneable AsICloneable()
		{
			// Hands the wrapped style itself, not a clone, to ClrUtils.Wrap.
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_DataGridViewCellStyle); 
		}

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and reports the wrapped style's type; GetWrappedType uses
        /// base.GetType to return this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetType()
        {
			return _DataGridViewCellStyle.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType()
        {
            return	base.GetType();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
			return _DataGridViewCellStyle; 
        }

        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer()
        {
			// The pointer form and the ClrObject form both describe the wrapped WinForms style,
			// not this wrapper.
			return ClrUtils.AsPointer(_DataGridViewCellStyle);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(_DataGridViewCellStyle);
        }
        #endregion
    }
}
