/*
 * Exposes the framework's static Cursor members as instance properties and methods, so every
 * CursorHelper instance reads and writes the same process-wide cursor state. Clip and Position
 * convert between VallaRel.Drawing and framework geometry types on each access.
 */
using VallaRel.Common;

using System.Windows.Forms;
using VallaRel;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
	public class CursorHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Drawing.Rectangle Clip
		{
			get { return System.Windows.Forms.Cursor.Clip; }
			set { System.Windows.Forms.Cursor.Clip = value; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public Cursor Current
		{
			get { return System.Windows.Forms.Cursor.Current; }
			set { System.Windows.Forms.Cursor.Current = value; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Drawing.Point Position
		{
			get { return System.Windows.Forms.Cursor.Position; }
			set { System.Windows.Forms.Cursor.Position = value; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public void Hide()
		{
			System.Windows.Forms.Cursor.Hide();
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Show()
		{
			System.Windows.Forms.Cursor.Show();
		}
	}
}
