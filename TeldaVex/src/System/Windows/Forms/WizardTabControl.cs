/*
 * Tab control that, at run time, answers one window message itself with a zero result instead of
 * passing it on; in the designer every message goes to the base handling.
 */
using System;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public class WizardTabControl : TabControl
    {
        private WizardTabControl tabControl1;
        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == 0x1328) && !this.DesignMode)
            {
                m.Result = IntPtr.Zero;
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new WizardTabControl();
        }
    }
}
