/*
 * Wraps a System.ICustomFormatter so its Format method can be called through DispId-numbered
 * members, and unwraps the argument and the format provider before each call. Conversions from and
 * to ClrObject map null to null.
 */
using ClrCol = VallaRel.Collections;
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
	public class ICustomFormatter : IClrObject
	{
		private System.ICustomFormatter _ICustomFormatter;

		public ICustomFormatter(System.ICustomFormatter iCustomFormatter)
			=> _ICustomFormatter = iCustomFormatter;

		public static implicit operator ICustomFormatter(ClrObject rObject)
			=> rObject == null ? null : new ICustomFormatter((System.ICustomFormatter)ClrUtils.UnwrapObject(rObject));

		public static implicit operator ClrObject(ICustomFormatter iCustomFormatter)
			=> iCustomFormatter is null ? null : ClrUtils.AsClrObject(iCustomFormatter._ICustomFormatter);

		/// <summary>
		/// Gives code in the same assembly the raw formatter typed as System.ICustomFormatter,
		/// rather than as the object that Unwrap returns.
		/// </summary>
		internal System.ICustomFormatter AsObject
		{
			get => _ICustomFormatter;
		}

		/// <summary>
		/// Both overloads unwrap arg and formatProvider the same way and differ only in the
		/// declared type of arg.
		/// </summary>
		[DispId(0)]
		public string Format(string format, object arg, IFormatProvider formatProvider)
			=> this._ICustomFormatter.Format(format, ClrUtils.UnwrapObject(arg), ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
		[DispId(1)]
		public string Format(string format, ClrObject arg, IFormatProvider formatProvider)
			=> this._ICustomFormatter.Format(format, ClrUtils.UnwrapObject(arg), ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));

		[DispId(2)]
		public Type GetType()
			=> this._ICustomFormatter.GetType();

		[DispId(3)]
		public Type GetWrappedType()
			=> base.GetType();

		[DispId(4)]
		public object Unwrap()
			=> _ICustomFormatter;

		[DispId(5)]
		public IntPtr AsPointer()
			=> ClrUtils.AsPointer(_ICustomFormatter);

		[DispId(6)]
		public ClrObject AsClrObject()
			=> ClrUtils.AsClrObject(_ICustomFormatter);
	}
}
