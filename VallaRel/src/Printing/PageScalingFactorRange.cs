/*
 * Wraps a System.Printing.PageScalingFactorRange, the minimum and maximum scale values, and
 * exposes both bounds to COM. It converts to and from the framework type and ClrObject. The one
 * held object carries all state, and every member forwards to it.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Printing
{
	#region PageScalingFactorRange

	/// <summary>
	/// Represents the value of page scaling factor.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class PageScalingFactorRange : IClrObject
	{
		/// <summary>
		/// Set only by the constructor. A null here makes every property and method throw on use.
		/// </summary>
		private System.Printing.PageScalingFactorRange _PageScalingFactorRange;

		/// <summary>
		/// This is the only constructor, so instances are built only around an existing framework
		/// object, either directly or through the conversions below.
		/// </summary>
		public PageScalingFactorRange(System.Printing.PageScalingFactorRange pageScalingFactorRange)
		{
			this._PageScalingFactorRange = pageScalingFactorRange;
		}


		static public implicit operator VallaRel.Printing.PageScalingFactorRange(
			System.Printing.PageScalingFactorRange pageScalingFactorRange
			)
		{
			if (pageScalingFactorRange != null) return new VallaRel.Printing.PageScalingFactorRange(pageScalingFactorRange);
			return null;
		}
		static public implicit operator System.Printing.PageScalingFactorRange(
			VallaRel.Printing.PageScalingFactorRange pageScalingFactorRange
			)
		{
			if (pageScalingFactorRange != null) return pageScalingFactorRange._PageScalingFactorRange;
			return null;
		}

		static public implicit operator VallaRel.Printing.PageScalingFactorRange(
			VallaRel.ClrObject rObject
			)
		{
			// Casts the unwrapped value, so an object of another type throws InvalidCastException.
			if (rObject != null) return new VallaRel.Printing.PageScalingFactorRange((System.Printing.PageScalingFactorRange)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		static public implicit operator ClrObject(
			VallaRel.Printing.PageScalingFactorRange pageScalingFactorRange
			)
		{
			if (pageScalingFactorRange != null) return ClrUtils.AsClrObject(pageScalingFactorRange._PageScalingFactorRange);
			return null;
		}


		//Properties

		[DispId(0)]
		public int MinimumScale
		{
			// Returned directly as an int with no wrapping, since the framework value is not
			// nullable.
			get { return this._PageScalingFactorRange.MinimumScale; }
		}

		[DispId(1)]
		public int MaximumScale
		{
			get { return this._PageScalingFactorRange.MaximumScale; }
		}


		//Methods

		[DispId(2)]
		public override string ToString()
		{
			return this._PageScalingFactorRange.ToString();
		}

		/// <summary>
		/// Equality is the framework object's own, tested against whatever ClrUtils.UnwrapObject
		/// yields for obj.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return this._PageScalingFactorRange.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._PageScalingFactorRange.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return this._PageScalingFactorRange.GetHashCode();
		}

		/// <summary>
		/// DispIds in this class run from 0 to 10 in declaration order. Renumbering them changes
		/// the ids that late-bound COM callers use. This member hides object.GetType and returns
		/// the framework object's type, while GetWrappedType returns this wrapper's type.
		/// </summary>
		[DispId(6)]
		new public Type GetType()
		{
			return (Type)this._PageScalingFactorRange.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return this._PageScalingFactorRange;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PageScalingFactorRange);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PageScalingFactorRange);
		}
	}
	#endregion
}
