/*
 * Supplies sample types for the importer to list and write, plus a static helper that starts the
 * importer window as the program does. The helper answers its dialogs and message boxes and drives
 * it to the import. The tests click through the wizard pages. Open writes the install value,
 * resets app data and accepts the trial dialog while the form is built, so each test gets a shown
 * form on its first page. Message boxes are closed by a polling timer that records their text, so
 * tests can compare the exact messages in their order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using TeldaVex;
using VallaRel.License;
using Xunit;

namespace Tests.Sample
{
    // A small assembly's worth of types for the importer to list and write.
    public class Widget
    {
        /// <summary>
        /// Widget has one member of each kind, in the order the details list shows them:
        /// constructor, field, property, method and event.
        /// </summary>
        public Widget() { }
        public int Count;
        public string Name { get; set; }
        public int Grow(int by) { return by; }
        public event EventHandler Changed;
    }

    /// <summary>
    /// An enum, so arrays of Shade are written with the mapping from enum values.
    /// </summary>
    public enum Shade { Light, Dark }
    public class MovedArgs : EventArgs { }
    public class Board
    {
        /// <summary>
        /// Board's members give rank-2 array results, a generic dictionary parameter with a long
        /// type name, an overload of Put and a generic event with its own args type.
        /// </summary>
        public Widget[,] Cells() { return null; }
        public Shade[,] Shades() { return null; }
        public void Put(Dictionary<string, Widget> d) { }
        public void Put(int x) { }
        public event EventHandler<MovedArgs> Moved;
    }
}

namespace Tests
{
    static class Importer
    {
        /// <summary>
        /// The App value under this key holds the location of the importer's assembly.
        /// </summary>
        const string InstallKey = @"HKEY_CURRENT_USER\Software\VellaTro Technologies\.Net Runtime Library for Delphi\AssemblyImporter";

        /// <summary>Writes the value the installer writes (General's static constructor checks it).</summary>
        public static void Install()
        {
            // Registry.SetValue creates the key if it does not exist yet.
            Registry.SetValue(InstallKey, "App", typeof(frmImportAssembly).Assembly.Location);
        }

        /// <summary>Starts the importer as Program.Main does, answering the trial dialog with OK, and shows it.</summary>
        public static frmImportAssembly Open(params string[] args)
        {
            // Install and fresh app data come first because the trial dialog is shown while the
            // form is constructed, inside the ClickWhenShown scope.
            Install();
            TestSetup.FreshAppData();
            frmImportAssembly form;
            using (TestSetup.ClickWhenShown<frmLicenseInfo>("btnOK"))
                form = args.Length == 0 ? new frmImportAssembly() : new frmImportAssembly(args);
            form.Show();
            // DoEvents handles the window messages pending from Show before the test goes on.
            Application.DoEvents();
            return form;
        }

        /// <summary>Closes each message box the importer shows and keeps its text.</summary>
        public static Timer AnswerMessages(List<string> seen)
        {
            // A timer fires on the UI thread even while a modal message box runs its own loop. The
            // 100 ms interval sets how soon a box is closed.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The box is found by its form type name, and only a visible one counts.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // The text is read from the private field msgbox_text by reflection. When that
                // field is missing, the window title is kept instead.
                seen.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) ?? box.Text);
                box.Close();
            };
            timer.Start();
            // The caller disposes the timer, through using, to stop the polling.
            return timer;
        }

        public static string NewFolder()
        {
            // A new GUID in N format makes the folder name unique for each call.
            string dir = Path.Combine(Path.GetTempPath(), "units-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static ListViewItem Item(ListView lv, string text)
        {
            // Single throws if no item, or more than one item, has the text.
            return lv.Items.Cast<ListViewItem>().Single(i => i.Text == text);
        }

        /// <summary>Goes on from the types or the options page to the import, writing into a new folder.</summary>
        public static string Import(frmImportAssembly f)
        {
            // From the types page one Next reaches the options page. From the options page no
            // click is needed.
            if (f.tabWizard.SelectedTab == f.tpTypes)
                f.btnNext.PerformClick();
            Assert.Same(f.tpOptions, f.tabWizard.SelectedTab);
            f.txtOutputFolder.Text = NewFolder();
            f.btnImport.PerformClick();
            // The returned folder is the text box value, which is the folder the import wrote
            // into.
            return f.txtOutputFolder.Text;
        }
    }

    public class ImporterTests
    {
        /// <summary>
        /// The test assembly itself is the assembly file that gets imported.
        /// </summary>
        static readonly string TestsDll = typeof(Sample.Widget).Assembly.Location;

        [Fact]
        public void StartPassesTheTrialDialogAndOpensTheWizard()
        {
            Importer.Install();
            TestSetup.FreshAppData();
            bool dialog = false;
            // The flag records whether the trial dialog appeared while the form was being built.
            using (TestSetup.ClickWhenShown<frmLicenseInfo>("btnOK", d => dialog = true))
            using (var f = new frmImportAssembly())
            {
                Assert.True(dialog);
                Assert.EndsWith("[Trial Edition]", f.Text);
                Assert.Same(f.tpImportType, f.tabWizard.SelectedTab);
                Assert.False(f.btnBack.Enabled);
            }
        }

        [Fact]
        public void ImportsTheCheckedTypesAndMembersOfAnAssemblyFile()
        {
            using (var f = Importer.Open())
            {
                f.btnNext.PerformClick();
                f.AddAssemblyFiles(new[] { TestsDll });   // what Add File hands on from its dialog
                f.btnNext.PerformClick();
                ListViewItem widget = Importer.Item(f.lvTypes, "TWidget");
                widget.Checked = true;
                // Selecting the item and then pumping messages fills the details list for TWidget,
                // where Grow is then unchecked.
                widget.Selected = true;
                Application.DoEvents();
                Importer.Item(f.lvTypeDetails, "Grow").Checked = false;
                string folder = Importer.Import(f);

                string unit = File.ReadAllText(Path.Combine(folder, "Tests.pas"));
                Assert.Contains("TWidget = Class(TClrBaseObject)", unit);
                Assert.Contains("property Name: String read Get_Name write Set_Name;", unit);
                Assert.DoesNotContain("Grow", unit);
                Assert.Contains("ltfileLocation", unit);
                Assert.Contains(f.lstImportLog.Items.Cast<string>(), l => l == "Written: " + Path.Combine(folder, "Tests.pas"));
            }
        }

        [Fact]
        public void LoadsFromTheGacByFullNameAndByPartialName()
        {
            var seen = new List<string>();
            using (Importer.AnswerMessages(seen))
            using (var f = Importer.Open())
            {
                f.btnNext.PerformClick();
                string xml = typeof(System.Xml.XmlDocument).Assembly.FullName;
                // The first load uses the XML assembly's full name and the second only a partial
                // name. The third name does not exist and gives a single message.
                f.txtGACName.Text = xml;
                f.btnLoadGACFullName.PerformClick();
                f.txtGACName.Text = "System.Data";
                f.btnLoadGACPartialName.PerformClick();
                f.txtGACName.Text = "No.Such.Assembly";
                f.btnLoadGACPartialName.PerformClick();

                Assert.Equal(new[] { "GACByFullName " + xml, "GACByPartialName System.Data" },
                    f.lvAssemblies.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text));
                Assert.Contains("'No.Such.Assembly' cannot be loaded from the GAC.", Assert.Single(seen));

                // The unit of the partial name loads it by that name.
                f.lvAssemblies.Items[0].Selected = true;
                // The first item, the XML assembly, is removed so that only System.Data is
                // imported.
                f.tsbRemoveDll.PerformClick();
                f.btnNext.PerformClick();
                Importer.Item(f.lvTypes, "TDataException").Checked = true;
                string folder = Importer.Import(f);
                // The dot in System.Data is dropped from constant names but kept in file names,
                // and the partial name is stored as the assembly path.
                Assert.Contains("RegisterAssembly(sC_SystemData_Asm_ID, sC_SystemData_sC_AssemblyPath, ltGACByPartialName);",
                    File.ReadAllText(Path.Combine(folder, "System.Data.pas")));
                Assert.Contains("sC_SystemData_sC_AssemblyPath = 'System.Data';", File.ReadAllText(Path.Combine(folder, "System.DataConst.pas")));
            }
        }

        [Fact]
        public void AddsTheAssembliesGivenOnTheCommandLine()
        {
            var seen = new List<string>();
            using (Importer.AnswerMessages(seen))
            using (var f = Importer.Open(TestsDll, "missing.dll"))
            {
                // Only the existing file is listed, and missing.dll is reported and skipped.
                ListViewItem item = Assert.Single(f.lvAssemblies.Items.Cast<ListViewItem>());
                Assert.Equal(new[] { "Tests.dll", "fileLocation", TestsDll }, new[] { item.SubItems[0].Text, item.SubItems[2].Text, item.SubItems[3].Text });
                Assert.Contains("'missing.dll' cannot be loaded as a .NET assembly.", Assert.Single(seen));
            }
        }

        [Fact]
        public void ListsSortCheckSearchAndSelectMembers()
        {
            using (var f = Importer.Open(TestsDll))
            {
                // The assembly from the command line is already listed, so two Next clicks reach
                // the types page.
                f.rbNetAssemblies.Checked = true;
                f.btnNext.PerformClick();
                f.btnNext.PerformClick();
                Func<string[]> names = () => f.lvTypes.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // OnColumnClick is protected, so it is invoked by reflection to act as a click on
                // the first column header.
                MethodInfo columnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                columnClick.Invoke(f.lvTypes, new object[] { new ColumnClickEventArgs(0) });
                // The first click sorts ascending and the second descending, both ignoring case.
                Assert.Equal(names().OrderBy(n => n, StringComparer.CurrentCultureIgnoreCase), names());
                columnClick.Invoke(f.lvTypes, new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal(names().OrderByDescending(n => n, StringComparer.CurrentCultureIgnoreCase), names());

                f.tsbCheckAll.PerformClick();
                // Check all and uncheck all also set Selected on each TypeInfo held in an item's
                // Tag.
                Assert.All(f.lvTypes.Items.Cast<ListViewItem>(), i => Assert.True(((TeldaVex.TypeInfo)i.Tag).Selected));
                f.tsbUncheckAll.PerformClick();
                Assert.All(f.lvTypes.Items.Cast<ListViewItem>(), i => Assert.False(((TeldaVex.TypeInfo)i.Tag).Selected));

                // A lowercase part of the name is enough for the search to select TWidget.
                f.txtSearch.Text = "widg";
                f.btnSearch.PerformClick();
                Application.DoEvents();
                Assert.Equal("TWidget", f.lvTypes.SelectedItems[0].Text);
                Assert.Equal(new[] { ".ctor", "Count", "Name", "Grow", "Changed" }, f.lvTypeDetails.Items.Cast<ListViewItem>().Select(i => i.Text));
                f.tsbCheckAllDetails.PerformClick();
                Assert.All(f.lvTypeDetails.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked && ((TypeDetail)i.Tag).Selected));
                // Unchecking a details item clears Selected on its TypeDetail at once.
                f.lvTypeDetails.Items[1].Checked = false;
                Assert.False(((TypeDetail)f.lvTypeDetails.Items[1].Tag).Selected);
            }
        }

        [Fact]
        public void RegistersComponentsOnAPalettePageOfAFoundDelphiVersion()
        {
            const string bds = @"Software\Embarcadero\BDS\17.0";
            // The version entry gets an App value and a Palette subkey so the importer finds it.
            // The names of the Palette values become the page choices.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(bds))
            {
                key.SetValue("App", "bds.exe");
                key.CreateSubKey("Palette").SetValue("Samples", "");
            }
            try
            {
                using (var f = Importer.Open(TestsDll))
                {
                    f.btnNext.PerformClick();
                    f.btnNext.PerformClick();
                    ListViewItem widget = Importer.Item(f.lvTypes, "TWidget");
                    widget.Checked = true;
                    widget.Selected = true;
                    Application.DoEvents();
                    // Marking the type as a component, then choosing component generation and this
                    // version, makes the import write the Reg unit.
                    f.chkTypeComponent.Checked = true;
                    f.btnNext.PerformClick();
                    f.chkGenerateComponent.Checked = true;
                    f.cboDelphiVersion.SelectedItem = f.cboDelphiVersion.Items.Cast<DelphiVer>().Single(v => v.DelphiVersion == DelphiVersions.Delphi10Seattle);
                    Assert.Equal(new object[] { "Samples" }, f.cboPalettePage.Items.Cast<object>());
                    f.cboPalettePage.Text = "Samples";
                    string reg = File.ReadAllText(Path.Combine(Importer.Import(f), "TestsReg.pas"));
                    Assert.Contains("dtlTestsRegPage = 'Samples';", reg);
                    Assert.Contains("RegisterComponents(dtlTestsRegPage, [TWidget]);", reg);
                }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(bds);
            }
            // After the key is deleted the version no longer appears, so the list follows the
            // registry as it is now.
            Assert.DoesNotContain(DelphiInfo.GetDelphiInfo(), v => v.DelphiVersion == DelphiVersions.Delphi10Seattle);
        }

        [Fact]
        public void CancelStopsAnImport()
        {
            using (var f = Importer.Open())
            {
                f.btnNext.PerformClick();
                f.txtGACName.Text = "System.Xml";
                // With all of System.Xml's types checked, the import runs long enough for the
                // cancel to arrive first.
                f.btnLoadGACPartialName.PerformClick();
                f.btnNext.PerformClick();
                f.tsbCheckAll.PerformClick();
                var timer = new Timer { Interval = 300 };
                // The timer stops itself, so it fires once, 300 ms in. This happens while the
                // import is running, because the import keeps handling window messages.
                timer.Tick += (s, e) => { timer.Stop(); f.btnCancel.PerformClick(); };
                timer.Start();
                string folder = Importer.Import(f);
                Assert.StartsWith("Import cancelled", f.lblImportStatus.Text);
                // A cancelled import leaves the output folder empty and keeps the window open.
                Assert.Empty(Directory.GetFiles(folder));
                Assert.True(f.Visible);
            }
        }

        [Fact]
        public void HelpHandsTheTopicOfThePageToTheViewer()
        {
            const string dhcl = @"HKEY_CURRENT_USER\SOFTWARE\VellaTro Technologies\.Net Runtime Library for Delphi\DHCL";
            string root = Importer.NewFolder();
            // Mono starts $MONO_HELP_VIEWER with "<chm>::/<topic>"; mkdir makes that call visible.
            Directory.CreateDirectory(Path.Combine(root, "RuntimeLibrary4Delphi.chm::"));
            // RootDir tells the importer where the help file lies.
            Registry.SetValue(dhcl, "RootDir", root);
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "/bin/mkdir");
            try
            {
                using (var f = Importer.Open())
                {
                    f.btnNext.PerformClick();
                    f.btnHelp.PerformClick();
                }
                string topic = Path.Combine(root, "RuntimeLibrary4Delphi.chm::", "Import_DotNet_Assemblies.html");
                // The viewer runs as a separate process, so the test polls up to 50 times at 100
                // ms, about five seconds, for the topic folder.
                for (int i = 0; i < 50 && !Directory.Exists(topic); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.True(Directory.Exists(topic));
            }
            finally
            {
                // The variable is cleared and RootDir emptied in finally, so later tests see no
                // help folder.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                Registry.SetValue(dhcl, "RootDir", "");
            }
        }

        [Fact]
        public void HarmlessMistakesGetAMessage()
        {
            var seen = new List<string>();
            using (Importer.AnswerMessages(seen))
            using (var f = Importer.Open())
            {
                f.btnNext.PerformClick();
                f.btnNext.PerformClick();                   // no assembly
                f.btnBack.PerformClick();
                f.rbWSDL.Checked = true;
                f.btnNext.PerformClick();
                // The config path stands for a document that is not a web service description.
                f.txtWSDLLocation.Text = TestsDll + ".config";
                f.btnNext.PerformClick();                   // not a WSDL
                f.btnBack.PerformClick();
                f.rbNetAssemblies.Checked = true;
                f.btnNext.PerformClick();
                f.AddAssemblyFiles(new[] { TestsDll });
                f.btnNext.PerformClick();
                f.btnNext.PerformClick();                   // no type checked
                Importer.Item(f.lvTypes, "TWidget").Checked = true;
                f.btnNext.PerformClick();
                f.btnImport.PerformClick();                 // no output folder
                f.txtOutputFolder.Text = "/no/such/folder";
                f.btnImport.PerformClick();
                f.btnHelp.PerformClick();                   // no help folder in the registry
                // None of the failures moves the wizard off the options page.
                Assert.Same(f.tpOptions, f.tabWizard.SelectedTab);
            }
            // Each mistake gives exactly one message, in the order made. The WSDL message carries
            // a second line after its main text.
            Assert.Collection(seen,
                m => Assert.StartsWith("Add at least one assembly", m),
                m => Assert.EndsWith("cannot be read as a web service description.\nInvalid Web Service Description", m),
                m => Assert.StartsWith("Check at least one type", m),
                m => Assert.StartsWith("Choose the folder", m),
                m => Assert.Contains("'/no/such/folder' does not exist", m),
                m => Assert.StartsWith("The help file cannot be found", m));
        }
    }
}
