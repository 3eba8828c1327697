/*
 * Exposes System.Drawing.StringFormat's two static generic formats as instance properties, each
 * with a fixed COM dispatch ID.
 */
#region Imports

using System.Runtime.InteropServices;
using VallaRel.Drawing;
using VallaRel.Drawing.Text;

#endregion

namespace VallaRel.Drawing
{
	public class StringFormatHelper
	{
		[DispId(0)]
		public StringFormat GenericDefault { get { return System.Drawing.StringFormat.GenericDefault; } }
		[DispId(1)]
		public StringFormat GenericTypographic { get { return System.Drawing.StringFormat.GenericTypographic; } }
	}
}
