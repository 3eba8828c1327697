/*
 * Exposes System.Drawing.SizeF's static Empty value and its Add and Subtract methods as instance
 * members, each with a fixed COM dispatch ID, so callers can reach them through a helper object.
 */
#region Imports

using System.Runtime.InteropServices;
using VallaRel.Drawing;

#endregion

namespace VallaRel.Drawing
{
	public class SizeFHelper
	{
		[DispId(0)]
		public SizeF Empty { get { return System.Drawing.SizeF.Empty; } }

		[DispId(1)]
		public SizeF Add(SizeF sz1, SizeF sz2) { return System.Drawing.SizeF.Add(sz1, sz2); }
		[DispId(2)]
		public SizeF Subtract(SizeF sz1, SizeF sz2) { return System.Drawing.SizeF.Subtract(sz1, sz2); }
	}
}
