/*
 * Exposes each standard framework cursor as a read-only instance property that returns the
 * framework's Cursors value directly. The class holds no state, so any instance gives the same
 * results.
 */
using VallaRel.Common;

using System.Windows.Forms;
using VallaRel;

namespace VallaRel.Windows.Forms
{
	public class Cursors
	{
		/// <summary>
		/// Dispatch IDs follow declaration order, from 0 for AppStarting to 27 for Hand, and that
		/// order is not alphabetical. A new cursor should be appended with ID 28 rather than
		/// slotted in by name, because inserting one would shift the IDs that callers binding by
		/// number rely on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Cursor AppStarting
		{
			get { return System.Windows.Forms.Cursors.AppStarting; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public Cursor Arrow
		{
			get { return System.Windows.Forms.Cursors.Arrow; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public Cursor Cross
		{
			get { return System.Windows.Forms.Cursors.Cross; }
		}
		
		/// <summary>
		/// Default and Arrow are separate framework properties, and each is passed through under
		/// its own ID (3 and 1).
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Cursor Default
		{
			get { return System.Windows.Forms.Cursors.Default; }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public Cursor IBeam
		{
			get { return System.Windows.Forms.Cursors.IBeam; }
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public Cursor No
		{
			get { return System.Windows.Forms.Cursors.No; }
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public Cursor SizeAll
		{
			get { return System.Windows.Forms.Cursors.SizeAll; }
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public Cursor SizeNESW
		{
			get { return System.Windows.Forms.Cursors.SizeNESW; }
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public Cursor SizeNS
		{
			get { return System.Windows.Forms.Cursors.SizeNS; }
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public Cursor SizeNWSE
		{
			get { return System.Windows.Forms.Cursors.SizeNWSE; }
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public Cursor SizeWE
		{
			get { return System.Windows.Forms.Cursors.SizeWE; }
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public Cursor UpArrow
		{
			get { return System.Windows.Forms.Cursors.UpArrow; }
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public Cursor WaitCursor
		{
			get { return System.Windows.Forms.Cursors.WaitCursor; }
		}
		
		/// <summary>
		/// Help begins the members declared after WaitCursor, and its ID 13 comes from its
		/// position, not its name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Cursor Help
		{
			get { return System.Windows.Forms.Cursors.Help; }
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Cursor HSplit
		{
			get { return System.Windows.Forms.Cursors.HSplit; }
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public Cursor VSplit
		{
			get { return System.Windows.Forms.Cursors.VSplit; }
		}
		
		/// <summary>
		/// NoMove2D, NoMoveHoriz and NoMoveVert take IDs 16 to 18. The eight Pan cursors follow at
		/// 19 to 26 in the order declared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public Cursor NoMove2D
		{
			get { return System.Windows.Forms.Cursors.NoMove2D; }
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public Cursor NoMoveHoriz
		{
			get { return System.Windows.Forms.Cursors.NoMoveHoriz; }
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public Cursor NoMoveVert
		{
			get { return System.Windows.Forms.Cursors.NoMoveVert; }
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public Cursor PanEast
		{
			get { return System.Windows.Forms.Cursors.PanEast; }
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public Cursor PanNE
		{
			get { return System.Windows.Forms.Cursors.PanNE; }
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public Cursor PanNorth
		{
			get { return System.Windows.Forms.Cursors.PanNorth; }
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public Cursor PanNW
		{
			get { return System.Windows.Forms.Cursors.PanNW; }
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public Cursor PanSE
		{
			get { return System.Windows.Forms.Cursors.PanSE; }
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public Cursor PanSouth
		{
			get { return System.Windows.Forms.Cursors.PanSouth; }
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public Cursor PanSW
		{
			get { return System.Windows.Forms.Cursors.PanSW; }
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public Cursor PanWest
		{
			get { return System.Windows.Forms.Cursors.PanWest; }
		}
		
		/// <summary>
		/// Hand is the last member and has the highest ID, 27.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public Cursor Hand
		{
			get { return System.Windows.Forms.Cursors.Hand; }
		}
	}
}
