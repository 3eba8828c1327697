/*
 * Wraps a System.Windows.Controls.PageRange, a value type, so that late-bound callers can read and
 * set its first and last page and convert it to and from the library struct and ClrObject. Since
 * the wrapped value is a struct, each conversion out of the wrapper yields an independent copy.
 */
using System;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls
{
	public class PageRange : IClrObject
	{
		#region PrivateFields
		/// <summary>
		/// The setters at 390 and 397 change this copy in place; a range taken out earlier through
		/// Unwrap or the implicit operator keeps its old values.
		/// </summary>
		private System.Windows.Controls.PageRange _PageRange;
		#endregion

		#region Constructors
		public PageRange(System.Windows.Controls.PageRange pageRange)
		{
			_PageRange = pageRange;
		}

		public PageRange(int page)
			=>	_PageRange = new System.Windows.Controls.PageRange(page);

		public PageRange(int pageFrom, int pageTo)
			=> _PageRange = new System.Windows.Controls.PageRange(pageFrom, pageTo);
		#endregion

		#region Operators
		/// <summary>
		/// No null check is needed here because a struct argument is never null.
		/// </summary>
		public static implicit operator PageRange(System.Windows.Controls.PageRange pageRange)
			=> new PageRange(pageRange);

		/// <summary>
		/// A null wrapper becomes default(PageRange), where PageFrom and PageTo are both 0.
		/// </summary>
		public static implicit operator System.Windows.Controls.PageRange(PageRange pageRange)
		{
			if (pageRange != null)
				return pageRange._PageRange;
			else
				return default(System.Windows.Controls.PageRange);
		}

		/// <summary>
		/// The unboxing cast throws InvalidCastException when the object behind rObject is not a
		/// PageRange.
		/// </summary>
		public static implicit operator PageRange(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new PageRange((System.Windows.Controls.PageRange)Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(PageRange pageRange)
		{
			if (pageRange != null)
				return Common.ClrUtils.AsClrObject(pageRange._PageRange);
			return null;
		}
		#endregion

		#region PublicProperties
		[DispId(0)]
		public int PageFrom
		{
			get => _PageRange.PageFrom;
			set => _PageRange.PageFrom = value;
		}

		[DispId(1)]
		public int PageTo
		{
			get => _PageRange.PageTo;
			set => _PageRange.PageTo = value;
		}
		#endregion

		#region PublicMethods.
		[DispId(2)]
		public override string ToString()
			=> _PageRange.ToString();

		[DispId(3)]
		public override bool Equals(object obj)
			=> _PageRange.Equals(Common.ClrUtils.UnwrapObject(obj));

		[DispId(4)]
		public bool Equals(ClrObject obj)
			=> _PageRange.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// The argument reaches the struct's comparison through the implicit operator at 362, so a
		/// null wrapper compares as the range 0 to 0.
		/// </summary>
		[DispId(5)]
		public bool Equals(PageRange pageRange)
			=> _PageRange.Equals(pageRange);

		[DispId(6)]
		public override int GetHashCode()
			=> _PageRange.GetHashCode();

		[DispId(7)]
		public ValueType AsValueType()
			=> Common.ClrUtils.Wrap<ValueType>(_PageRange);

		[DispId(8)]
		public Type GetType()
			=> _PageRange.GetType();

		[DispId(9)]
		public new Type GetWrappedType()
			=> base.GetType();

		[DispId(10)]
		public new object Unwrap()
			=> _PageRange;

		[DispId(11)]
		public IntPtr AsPointer()
			=> Common.ClrUtils.AsPointer(_PageRange);

		[DispId(12)]
		public ClrObject AsClrObject()
			=> Common.ClrUtils.AsClrObject(_PageRange);
			#endregion
	}
}
