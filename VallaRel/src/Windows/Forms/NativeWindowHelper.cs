/*
 * Looks up the framework NativeWindow that owns a window handle and returns it wrapped. It returns
 * null when the framework finds none, because the implicit conversion maps null to null.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using ms = System;
using msf = System.Windows.Forms;
using mscon = System.ComponentModel;
using msth = System.Threading;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public class  NativeWindowHelper

	{
		[DispId(0)]
		public VallaRel.Windows.Forms.NativeWindow FromHandle(IntPtr handle)
		{
			return msf.NativeWindow.FromHandle(handle);
		}
	}
}
