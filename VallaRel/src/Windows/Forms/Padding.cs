/*
 * Wraps a System.Windows.Forms.Padding struct so late-bound callers can read and set the four side
 * widths and their sums. The wrapper holds its own copy of the struct: setters change that copy,
 * and conversions to or from the struct and Unwrap each copy it again. Conversions from ClrObject
 * map null to null, while conversion to the struct maps null to default, with all sides zero.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// The Padding class defines an object that contains padding information
	/// </summary>
	public class Padding : IClrObject
	{
		#region Instance Variables

		private System.Windows.Forms.Padding _Padding;

		#endregion

		#region .Ctor

		public Padding(System.Windows.Forms.Padding padding)
		{
			_Padding = padding;
		}

		/// <summary>
		/// Sets all four sides to the same value; new Padding(5) has Left, Top, Right and Bottom of
		/// 5 and All of 5.
		/// </summary>
		public Padding(int all)
		{
			_Padding = new System.Windows.Forms.Padding(all);
		}

		public Padding(int left, int top, int right, int bottom)
		{
			_Padding = new System.Windows.Forms.Padding(left, top, right, bottom);
		}

		#endregion

		#region Operators

		public static implicit operator Padding(System.Windows.Forms.Padding padding)
		{
			return new Padding(padding);
		}

		public static implicit operator System.Windows.Forms.Padding(Padding padding)
		{
			return padding != null ? padding._Padding : default;
		}

		public static implicit operator Padding(ClrObject rObject)
		{
			return (rObject != null) ? new Padding((System.Windows.Forms.Padding)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(Padding padding)
		{
			return (padding != null) ? (ClrObject)ClrUtils.AsClrObject(padding._Padding) : null;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Setting All overwrites all four sides. Reading it returns the shared value, or -1 once
		/// the sides differ, as after new Padding(5) followed by Left = 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int All
		{
			get { return _Padding.All; }
			set { _Padding.All = value; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int Bottom
		{
			get { return _Padding.Bottom; }
			set { _Padding.Bottom = value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public int Left
		{
			get { return _Padding.Left; }
			set { _Padding.Left = value; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Right
		{
			get { return _Padding.Right; }
			set { _Padding.Right = value; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public int Top
		{
			get { return _Padding.Top; }
			set { _Padding.Top = value; }
		}

		/// <summary>
		/// Read-only sum of Left and Right; for new Padding(1, 2, 3, 4) it is 4, and Vertical, the
		/// sum of Top and Bottom, is 6.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Horizontal => _Padding.Horizontal;

		[System.Runtime.InteropServices.DispId(6)]
		public int Vertical => _Padding.Vertical;

		/// <summary>
		/// Size pairs Horizontal as width with Vertical as height, so the example above gives 4 by
		/// 6, converted to the wrapper size by the cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Drawing.Size Size => (Drawing.Size)_Padding.Size;

		#endregion

		#region Method

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object other)
		{
			return _Padding.Equals(ClrUtils.UnwrapObject(other));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject other)
		{
			return _Padding.Equals(ClrUtils.UnwrapObject(other));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode()
		{
			return _Padding.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _Padding.ToString();
		}

		#endregion

		#region Inherited Methods

		[System.Runtime.InteropServices.DispId(12)]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<ValueType>(_Padding);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType()
		{
			return _Padding.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return _Padding;
		}

		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Padding);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Padding);
		}

		#endregion
	}
}
