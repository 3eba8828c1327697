using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// A creatable instance that gives COM clients the static Form.ActiveForm.
    /// </summary>
    public class FormHelper
    {

        /// <summary>Gets the currently active form for this application.</summary>
        /// <returns>The currently active <see cref="T:System.Windows.Forms.Form" /> or null if no form in the application is currently active.</returns>
        [DispId(0)]
        public Form ActiveForm
        {
            get
            {
                // Gives null when no form of this application is active, for example while another
                // process has focus.
                return (Form)System.Windows.Forms.Form.ActiveForm;
            }
        }

        public FormHelper()
        {
        }
    }
}
