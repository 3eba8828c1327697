/*
 * Wraps a WinForms RowStyle, the sizing rule for one TableLayoutPanel row, so it can be created
 * and edited through COM dispatch. The constructors either adopt an existing framework style or
 * build a new one from a SizeType and a height. Height and SizeType read and write the wrapped
 * style directly, so an edit appears wherever that framework object is used. Implicit operators
 * convert to and from the framework type and ClrObject, with null mapping to null.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using VallaRel.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel;


namespace VallaRel.Windows.Forms
{
	public class RowStyle : IClrObject
	{
		private System.Windows.Forms.RowStyle _RowStyle;

        public RowStyle(System.Windows.Forms.RowStyle rowStyle)
        {
            _RowStyle = rowStyle;
        }

        /// <summary>
        /// The height goes to the framework constructor unchanged, and a negative value makes it
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public RowStyle(System.Windows.Forms.SizeType sizeType, float height)
        {
            _RowStyle = new System.Windows.Forms.RowStyle(sizeType, height);
        }

        public RowStyle()
        {
            _RowStyle = new System.Windows.Forms.RowStyle();
        }

        public RowStyle(System.Windows.Forms.SizeType sizeType)
        {
            _RowStyle = new System.Windows.Forms.RowStyle(sizeType);
        }


        /// <summary>
        /// Turns a TableLayoutStyle wrapper into a RowStyle wrapper: ClrUtils.UnWrap supplies the
        /// framework RowStyle, which then goes through the wrapping constructor.
        /// </summary>
        public RowStyle(TableLayoutStyle tablelayoutstyle) :this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.RowStyle>(tablelayoutstyle)) { }

        public static implicit operator RowStyle(System.Windows.Forms.RowStyle rowStyle)
        {
            return rowStyle == null ? null : new RowStyle(rowStyle);
        }
        
        public static implicit operator System.Windows.Forms.RowStyle(RowStyle rowStyle)
        {
            return rowStyle == null ? null : rowStyle._RowStyle;
        }

        public static implicit operator RowStyle(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object is not a framework
            // RowStyle.
            return rObject == null ? null : new RowStyle((System.Windows.Forms.RowStyle)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(RowStyle rowStyle)
        {
            return rowStyle == null ? null : ClrUtils.AsClrObject(rowStyle._RowStyle);
        }

        /// <summary>
        /// SizeType decides how Height is read: Absolute treats it as pixels, Percent as a share of
        /// the space left after the other rows, and AutoSize ignores it. The framework setter
        /// rejects negative values.
        /// </summary>
        [DispId(0)]
        public float Height
        {
            get
            {
                return _RowStyle.Height;
            }
            set
            {
                _RowStyle.Height = value;
            }
        }

        [DispId(1)]
        public System.Windows.Forms.SizeType SizeType
        {
            get
            {
                return _RowStyle.SizeType;
            }
            set
            {
                _RowStyle.SizeType = value;
            }
        }
        [DispId(2)]
        public override string ToString()
        {
            return _RowStyle.ToString();
        }
        /// <summary>
        /// obj is unwrapped through ClrUtils.UnwrapObject first, so the wrapped style's Equals
        /// decides the result.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _RowStyle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _RowStyle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _RowStyle.GetHashCode();
        }

        /// <summary>
        /// Passes the same wrapped RowStyle to ClrUtils.Wrap to get a TableLayoutStyle-typed
        /// wrapper.
        /// </summary>
        [DispId(6)]
        public TableLayoutStyle AsTableLayoutStyle()
        {
            return ClrUtils.Wrap<TableLayoutStyle>(_RowStyle);
        }

        [DispId(7)]
        public new VallaRel.Type GetType()
        {
            return _RowStyle.GetType();
        }

        [DispId(8)]
        public new System.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public new  object Unwrap()
        {
            return _RowStyle;
        }

        [DispId(10)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RowStyle);
        }

        [DispId(11)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RowStyle);
        }
    }
}
