using System;
using System.Windows.Forms;

namespace VallaRel.License
{
    /// <summary>
    /// The trial dialog: the product, the days left or that the trial has ended, and where to get
    /// support. OK goes on while trial days are left; Extend is offered once the trial has ended,
    /// as long as the extension limit allows; Quit refuses.
    /// </summary>
    public partial class frmLicenseInfo : Form
    {
        public frmLicenseInfo(string productTitle, int days, int trialDays, int trialExtension, int trialExtensionLimit, SupportInfo supportInfo)
        {
            InitializeComponent();

            bool expired = days <= 0;
            Text = productTitle + " - Trial Version";
            lblProduct.Text = productTitle;
            lblDays.Text = expired
                ? "The trial period has ended."
                : string.Format("{0} of {1} trial days left.", days, trialDays);
            lblEmail.Text = "E-mail: " + supportInfo.EmailAddress;
            lblWeb.Text = "Web: " + supportInfo.WebAddress;
            lblContact.Text = "Contact: " + supportInfo.ContactNumber;
            lblDownload.Text = "Download: " + supportInfo.DownloadAddress;

            btnOK.Enabled = !expired;
            btnExtend.Enabled = expired && trialExtension < trialExtensionLimit;
        }

        /// <summary>
        /// True once the user has chosen to extend the trial.
        /// </summary>
        public bool IsTrialExtended { get; private set; }

        private void btnExtend_Click(object sender, System.EventArgs e)
        {
            IsTrialExtended = true;
            DialogResult = DialogResult.OK;
        }
    }
}
