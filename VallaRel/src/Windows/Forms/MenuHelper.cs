/*
 * Exposes two read-only integer properties whose getters return the fixed values zero and one.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	public class MenuHelper
	{
		[DispId(0)]
		public int FindHandle
		{
			get
			{
				return 0;
			}
		}

		[DispId(1)]
		public int FindShortcut
		{
			get
			{
				return 1;
			}
		}
	}
}
