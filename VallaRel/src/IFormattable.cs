/*
 * Wraps a System.IFormattable in an IClrObject so late-bound callers can format the held value
 * with a format string and provider.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel
{
	public class IFormattable : IClrObject
	{
		private System.IFormattable _IFormattable;
		public IFormattable(System.IFormattable iFormattable)
		{
			_IFormattable = iFormattable;
		}

		/// <summary>
		/// The unwrapped value is cast to System.IFormattable, so a ClrObject holding a
		/// non-formattable object throws InvalidCastException.
		/// </summary>
		public static implicit operator IFormattable(ClrObject rObject)
		{
			if ((!(rObject==null))) {
				return new IFormattable(((System.IFormattable)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
			} else {
				return null;
			}
		}
		public static implicit operator ClrObject(IFormattable iFormattable)
		{
			if ((!(iFormattable==null))) {
				return VallaRel.Common.ClrUtils.AsClrObject(iFormattable._IFormattable);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Gives code inside the assembly the raw instance without a ClrObject round trip.
		/// </summary>
		internal System.IFormattable AsObject
		{
			get
			{
				return _IFormattable;
			}
		}
		[System.Runtime.InteropServices.DispId(0)]
		public string ToString(string format, IFormatProvider formatProvider)
		{
			// The provider is unwrapped to System.IFormatProvider before the call; under the
			// IFormattable contract a null format selects the implementing type's default format.
			return _IFormattable.ToString(format, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
		}
		[System.Runtime.InteropServices.DispId(1)]
		public Type GetType() {
			return ((Type)(_IFormattable.GetType()));
		}
		[System.Runtime.InteropServices.DispId(2)]
		public Type GetWrappedType() {
			return ((Type)(base.GetType()));
		}
		[System.Runtime.InteropServices.DispId(3)]
		public object Unwrap() {
			return _IFormattable;
		}
		[System.Runtime.InteropServices.DispId(4)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_IFormattable);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_IFormattable);
		}
	}
}
