/*
 * Wraps a System.Windows.Forms.ColumnStyle for COM clients and forwards Width and SizeType reads
 * and writes to one inner instance, which the constructors either receive or create. Implicit
 * operators convert between wrapper, raw object and ClrObject and map null to null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("2EA69240-5234-4c70-A75A-A745FC132C15")]
	[SuppressMessage("Microsoft.Structure", "CA1040:AvoidEmptyInterfaces")]
	[ComVisible(true)]
	[ProgId("BeldaTec.ColumnStyle")]
	public class ColumnStyle : IClrObject
	{

		private System.Windows.Forms.ColumnStyle _ColumnStyle;

		public ColumnStyle(System.Windows.Forms.ColumnStyle columnStyle)
		{
			_ColumnStyle = columnStyle;
		}

		public ColumnStyle(System.Windows.Forms.SizeType sizeType, float width)
		{
			// The framework rejects a negative width with ArgumentOutOfRangeException.
			_ColumnStyle = new System.Windows.Forms.ColumnStyle(sizeType, width);
		}

		public ColumnStyle()
		{
			// The framework default is SizeType.AutoSize with a width of 0.
			_ColumnStyle = new System.Windows.Forms.ColumnStyle();
		}

		public ColumnStyle(System.Windows.Forms.SizeType sizeType)
		{
			_ColumnStyle = new System.Windows.Forms.ColumnStyle(sizeType);
		}

		/// <summary>
		/// Takes the inner object out of a TableLayoutStyle wrapper with ClrUtils.UnWrap, typed as
		/// ColumnStyle, and wraps it through the first constructor.
		/// </summary>
		public ColumnStyle(TableLayoutStyle tablelayoutstyle)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ColumnStyle>(tablelayoutstyle))
		{
		}
        
		public static implicit operator ColumnStyle (System.Windows.Forms.ColumnStyle columnStyle)
		{
			if (columnStyle != null)
			return new ColumnStyle(columnStyle);
			return null;
		}

		public static implicit operator System.Windows.Forms.ColumnStyle(ColumnStyle columnStyle)
		{
			if (columnStyle != null)
			return columnStyle._ColumnStyle;
			return null;
		}
        
		public static implicit operator ColumnStyle (ClrObject rObject)
		{
			if (rObject != null)
			return new ColumnStyle((System.Windows.Forms.ColumnStyle)ClrUtils.UnwrapObject(rObject));
			return null;
		}
        
		public static implicit operator ClrObject(ColumnStyle columnStyle)
		{
			if (columnStyle != null)
			return ClrUtils.AsClrObject(columnStyle._ColumnStyle);
			return null;
		}

		#region Properties
		
		[DispId(0)]
		public float Width
		{
			// The meaning depends on SizeType: pixels for Absolute, a percentage for Percent, and
			// ignored for AutoSize.
			get {
				 return  _ColumnStyle.Width;
			}
			set {
			// Writes go to the shared inner style, so every holder of that framework object sees
			// the new width.
			_ColumnStyle.Width = value;
			}
		}
		
		[DispId(1)]
		public System.Windows.Forms.SizeType SizeType
		{
			get {
				 return  _ColumnStyle.SizeType;
			}
			set {
			_ColumnStyle.SizeType = value;
			}
		}
		#endregion

		#region Methods
		
		[DispId(2)]
		public override string ToString()
		{
			return _ColumnStyle.ToString();
		}
		
		[DispId(3)]
		public override bool Equals(Object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject and the inner style's Equals
			// decides; GetHashCode also delegates, so equal values hash alike.
			return (_ColumnStyle.Equals(ClrUtils.UnwrapObject(obj)));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return (_ColumnStyle.Equals(ClrUtils.UnwrapObject(obj)));
		}
		
		[DispId(5)]
		public override int GetHashCode()
		{
			return (_ColumnStyle.GetHashCode());
		}
		
		[DispId(6)]
		public TableLayoutStyle AsTableLayoutStyle()
		{
			return ClrUtils.Wrap<TableLayoutStyle>(_ColumnStyle);
		}
		#endregion

		#region IClrObject Members

		[DispId(7)]
		public new Type GetType()
		{
			// Reports the inner framework type, whereas GetWrappedType reports this wrapper's
			// type.
			return (_ColumnStyle.GetType());
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public Object Unwrap()
		{
			return (_ColumnStyle);
		}

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ColumnStyle);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ColumnStyle);
        }

		#endregion
	}
}
