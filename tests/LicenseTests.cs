/*
 * Each test starts from the app-data folder returned by TestSetup.FreshAppData, calls
 * ClrHost.ValidateLicense for a product, and watches for a frmLicenseInfo dialog through
 * TestSetup.ClickWhenShown. For one product the first call quietly writes its trial files under
 * that folder. For the importer the first call shows the dialog, and the button pressed decides
 * whether the check passes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VallaRel;
using VallaRel.License;
using Xunit;

namespace Tests
{
    public class LicenseTests
    {
        [Fact]
        public void FirstUseOfAnotherProductWritesTheTrialFilesWithoutADialog()
        {
            string appData = TestSetup.FreshAppData();
            bool shown = false;
            // The callback only records that the dialog appeared, so shown staying false at the
            // end proves no dialog came up.
            using (TestSetup.ClickWhenShown<frmLicenseInfo>("btnQuit", f => shown = true))
            {
                Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
                // Pumps pending window messages while the scope is still open, so a dialog queued
                // by the call gets its chance to show.
                Application.DoEvents();
            }
            Assert.False(shown);
            Assert.True(File.Exists(Path.Combine(appData, "dhlic.bin")));
            Assert.True(File.Exists(Path.Combine(appData, "RuntimeLibrary", "DemoHostInfo", "DemoHostData.dbf")));
            // A second use reads the trial file back: still within the trial, still no dialog.
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
            // The trial files grant only the trial kind of licence, so asking for the full version
            // fails.
            Assert.False(new ClrHost().ValidateLicense(ClrLicenseType.FullVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void FirstUseOfTheImporterShowsTheDialogWhereQuitRefuses()
        {
            TestSetup.FreshAppData();
            string days = null;
            // The callback copies the days label from the dialog, so its text can be checked after
            // the scope closes.
            using (TestSetup.ClickWhenShown<frmLicenseInfo>("btnQuit", f => days = f.Controls.Find("lblDays", true)[0].Text))
            {
                Assert.False(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "TeldaVex", ".Net Assembly Importer"));
            }
            Assert.Equal("30 of 30 trial days left.", days);
        }

        [Fact]
        public void FirstUseOfTheImporterShowsTheDialogWhereOkGoesOn()
        {
            TestSetup.FreshAppData();
            using (TestSetup.ClickWhenShown<frmLicenseInfo>("btnOK"))
            {
                Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "TeldaVex", ".Net Assembly Importer"));
            }
        }
    }
}
