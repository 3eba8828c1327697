/*
 * Builds a Windows Forms Message from a window handle, a message id and two parameters, casting
 * each pointer argument to System.IntPtr.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public class MessageHelper
	{

		[DispId(0)]
		public Message Create(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam) {
			return System.Windows.Forms.Message.Create((System.IntPtr) hWnd, msg, (System.IntPtr) wparam, (System.IntPtr) lparam);
		}
	}
}
