/*
 * Exposes the static InputLanguage members of Windows Forms as instance members with dispatch IDs,
 * so a caller holding a helper can read or set the current input language and list the installed
 * ones. It keeps no state of its own, so every instance reads the same static values.
 */
using System.Windows.Forms;
using VallaRel.Globalization;
using VallaRel;
namespace VallaRel.Windows.Forms
{
    public class InputLanguageHelper
    {
#region "Properties"

        [System.Runtime.InteropServices.DispId(0)]
		public InputLanguage CurrentInputLanguage
        {
			get { return global::System.Windows.Forms.InputLanguage.CurrentInputLanguage; }

			set { global::System.Windows.Forms.InputLanguage.CurrentInputLanguage = value; }
        }
	
        [System.Runtime.InteropServices.DispId(1)]
		public InputLanguage DefaultInputLanguage
        {
			get { return global::System.Windows.Forms.InputLanguage.DefaultInputLanguage; }
        }
	
        [System.Runtime.InteropServices.DispId(2)]
		public InputLanguageCollection InstalledInputLanguages
        {
			get { return global::System.Windows.Forms.InputLanguage.InstalledInputLanguages; }
        }

#endregion

		[System.Runtime.InteropServices.DispId(3)]
		public InputLanguage FromCulture(VallaRel.Globalization.CultureInfo culture) {
			return global::System.Windows.Forms.InputLanguage.FromCulture(culture);
		}

    }
}
