/*
 * Exposes System.Drawing.Size's static Empty value and its arithmetic and SizeF-to-Size
 * conversions as instance members, each with a fixed COM dispatch ID.
 */
#region Imports

using System.Runtime.InteropServices;
using VallaRel.Drawing;

#endregion

namespace VallaRel.Drawing
{
	public class SizeHelper
	{
		[DispId(0)]
		public Size Empty { get { return System.Drawing.Size.Empty; } }

		[DispId(1)]
		public Size Add(Size sz1, Size sz2) { return System.Drawing.Size.Add(sz1, sz2); }
		/// <summary>
		/// Ceiling, Truncate and Round differ only in how fractions are dropped: a width of 2.7
		/// gives 3, 2 and 3, and -2.7 gives -2, -2 and -3.
		/// </summary>
		[DispId(2)]
		public Size Ceiling(SizeF value) { return (Size)System.Drawing.Size.Ceiling(value); }
		[DispId(3)]
		public Size Subtract(Size sz1, Size sz2) { return System.Drawing.Size.Subtract(sz1, sz2); }
		[DispId(4)]
		public Size Truncate(SizeF value) { return (Size)System.Drawing.Size.Truncate(value); }
		[DispId(5)]
		public Size Round(SizeF value) { return (Size)System.Drawing.Size.Round(value); }
	}
}
