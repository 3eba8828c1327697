/*
 * Exposes the static WinForms Help methods as instance members for late-bound callers. The class
 * holds no state, so any instance behaves the same.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using VallaRel.Windows.Forms;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Windows.Forms
{
	// Help
	public class Help
	{
		// methods
		[DispId(0)]
		public void ShowHelp(Control parent, string url)
		{
			// Opens the help file or URL at its default view, with parent as the owning control.
			System.Windows.Forms.Help.ShowHelp(parent, url);
		}

		[DispId(1)]
		public void ShowHelp(Control parent, string url, System.Windows.Forms.HelpNavigator navigator)
		{
			System.Windows.Forms.Help.ShowHelp(parent, url, navigator);
		}

		[DispId(2)]
		public void ShowHelp(Control parent, string url, string keyword)
		{
			System.Windows.Forms.Help.ShowHelp(parent, url, keyword);
		}

		[DispId(3)]
		public void ShowHelp(Control parent, string url, System.Windows.Forms.HelpNavigator command, object parameter)
		{
			// The parameter is unwrapped so the framework receives the underlying object; the
			// ClrObject overload below does the same.
			System.Windows.Forms.Help.ShowHelp(parent, url, command, ClrUtils.UnwrapObject(parameter));
		}

		[DispId(4)]
		public void ShowHelp(Control parent, string url, System.Windows.Forms.HelpNavigator command, ClrObject parameter)
		{
			System.Windows.Forms.Help.ShowHelp(parent, url, command, ClrUtils.UnwrapObject(parameter));
		}

		[DispId(5)]
		public void ShowHelpIndex(Control parent, string url)
		{
			// Opens the index of the given help file.
			System.Windows.Forms.Help.ShowHelpIndex(parent, url);
		}

		[DispId(6)]
		public void ShowPopup(Control parent, string caption, VallaRel.Drawing.Point location)
		{
			// The VallaRel point is converted implicitly to a System.Drawing point. The location
			// is in screen coordinates.
			System.Windows.Forms.Help.ShowPopup(parent, caption, location);
		}
	}
}
