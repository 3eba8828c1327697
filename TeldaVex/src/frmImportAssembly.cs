/*
 * Runs a wizard that collects either .NET assemblies (from files or the GAC) or a proxy assembly
 * built from a WSDL, lets the user check types and their members, and then writes units for them
 * into an output folder. btnNext checks the current page and calls LoadWSDL and LoadTypes before
 * it moves on. CurrentAssemblies switches between the assembly list and the single WSDL proxy, so
 * the types, options and import steps work on whichever source is chosen. The _filling flag stops
 * check events from writing back to the model while lists are refilled, and _detailsLoaded makes
 * each type's members load only once. _importing and _cancelRequested tie Cancel and closing to
 * the running import, which keeps the window responsive through Application.DoEvents in its
 * progress handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TeldaVex.CodeDOM;
using TeldaVex.Properties;

namespace TeldaVex
{
    /// <summary>
    /// The importer's wizard: import type, sources (assemblies or a WSDL), types and members,
    /// options, and the import that writes the Delphi units.
    /// </summary>
    public partial class frmImportAssembly : Form
    {
        /// <summary>
        /// Holds the assemblies added on the assembly page, in the order they were added. Each one
        /// also has a row in lvAssemblies whose Tag is the same object, and AddTypeAssembly keeps
        /// at most one entry per Assembly instance.
        /// </summary>
        private readonly List<TypeAssembly> _assemblies = new List<TypeAssembly>();
        /// <summary>
        /// Holds the types whose members have been loaded or tried. A type is added before the
        /// load, so a failing load is neither retried nor warned about twice.
        /// </summary>
        private readonly HashSet<TypeInfo> _detailsLoaded = new HashSet<TypeInfo>();
        /// <summary>
        /// Holds the proxy built by LoadWSDL. It survives page changes and is reused while the
        /// location and protocol stay the same.
        /// </summary>
        private TypeAssembly _wsdlAssembly;
        /// <summary>
        /// Holds the type whose members lvTypeDetails shows, or null. The member check-all buttons
        /// and chkTypeComponent act on it.
        /// </summary>
        private TypeInfo _shownTypeInfo;
        /// <summary>
        /// Stays true while code refills lvTypes or lvTypeDetails. Setting Checked then raises
        /// ItemChecked and CheckedChanged, and the handlers must not copy those values back into
        /// the model.
        /// </summary>
        private bool _filling;
        /// <summary>
        /// Stays true for the whole of RunImport. It disables the navigation buttons and turns
        /// Cancel and closing into a cancel request.
        /// </summary>
        private bool _importing;
        /// <summary>
        /// Set by Cancel or by closing during an import. The detail progress handler passes it to
        /// the units as e.Cancelled, and RunImport reads it to word the final status.
        /// </summary>
        private bool _cancelRequested;

        public frmImportAssembly()
        {
            // The install check, the runtime library and the trial check come before anything else.
            General.ValidateApplication();
            InitializeComponent();
            // Appends the product version to the caption set by the designer.
            this.Text += General.AssemblyProductVersion();

            General.MakeControlDoubleBuffered(lvAssemblies);
            General.MakeControlDoubleBuffered(lvTypes);
            General.MakeControlDoubleBuffered(lvTypeDetails);

            // Selecting index 0 means LoadWSDL's cast of SelectedItem always has a protocol to
            // read.
            cboProtocol.Items.AddRange(Enum.GetValues(typeof(ClrWsdlProtocolName)).Cast<object>().ToArray());
            cboProtocol.SelectedIndex = 0;
            // WSDL is left out because the modify options only apply to assemblies added on the
            // assembly page.
            cboModifyLoadOption.Items.AddRange(Enum.GetValues(typeof(eLoadOption)).Cast<object>()
                .Where(o => (eLoadOption)o != eLoadOption.WSDL).ToArray());
            // The Modify group stays disabled until an assembly row is selected.
            grpModify.Enabled = false;

            // DisplayMember is set before AddRange so the items show the version name.
            cboDelphiVersion.DisplayMember = "DelphiVersionName";
            cboDelphiVersion.Items.AddRange(DelphiInfo.GetDelphiInfo().ToArray());

            // The wizard starts on the import type page, and ShowPage sets the header and buttons
            // for it.
            ShowPage(tpImportType);
        }

        public frmImportAssembly(string[] args) : this()
        {
            // Paths given on the command line are added as assembly files at start.
            AddAssemblyFiles(args);
        }

        /// <summary>
        /// In assembly mode this returns the live _assemblies list. In WSDL mode it returns a new
        /// list holding the proxy, or an empty list if no proxy has been built yet.
        /// </summary>
        private List<TypeAssembly> CurrentAssemblies
        {
            get
            {
                if (!rbWSDL.Checked)
                    return _assemblies;
                return _wsdlAssembly == null ? new List<TypeAssembly>() : new List<TypeAssembly> { _wsdlAssembly };
            }
        }

        /// <summary>
        /// Returns the Tag of the first selected row, or null when no row is selected.
        /// </summary>
        private TypeAssembly SelectedAssembly
        {
            get { return lvAssemblies.SelectedItems.Count == 0 ? null : (TypeAssembly)lvAssemblies.SelectedItems[0].Tag; }
        }

        private static void ShowMessage(string text, MessageBoxIcon icon = MessageBoxIcon.Information)
        {
            MessageBox.Show(text, "Assembly Importer", MessageBoxButtons.OK, icon);
        }

        #region Pages and buttons
        /// <summary>
        /// Setting SelectedTab only raises SelectedIndexChanged when the tab actually changes. The
        /// explicit UpdatePage call also refreshes the header and buttons when the page is already
        /// shown.
        /// </summary>
        private void ShowPage(TabPage page)
        {
            tabWizard.SelectedTab = page;
            UpdatePage();
        }

        /// <summary>
        /// Sets the header text and image from the current page and mode. Back is off on the first
        /// page, Next is off on Options and Import because the import starts from Options, and
        /// Import is only on for Options. All three are off while an import runs.
        /// </summary>
        private void UpdatePage()
        {
            TabPage page = tabWizard.SelectedTab;
            picHeader.Image = rbWSDL.Checked ? Resources.Import64Doc : Resources.Import64;
            if (page == tpImportType)
                SetHeader("Import Type", "Choose whether to import .NET assemblies or an XML web service description (WSDL).");
            else if (page == tpAssemblies)
                SetHeader("Assemblies", "Add assemblies from files or load them from the GAC. The unit name can be changed in the grid.");
            else if (page == tpWSDL)
                SetHeader("Web Service", "Give the WSDL file or http URL and the protocol the proxy is built for.");
            else if (page == tpTypes)
                SetHeader("Types", "Check the types and the members of each type to import.");
            else if (page == tpOptions)
                SetHeader("Options", "Choose the output folder and how the units are written.");
            else
                SetHeader("Import", "The units are written to the output folder.");

            btnBack.Enabled = !_importing && page != tpImportType;
            btnNext.Enabled = !_importing && page != tpOptions && page != tpImport;
            btnImport.Enabled = !_importing && page == tpOptions;
        }

        private void SetHeader(string title, string description)
        {
            lblHeaderTitle.Text = title;
            lblHeaderDescription.Text = description;
        }

        /// <summary>
        /// Runs for every change of tab, including the ones made by ShowPage, so the header and
        /// buttons always match the visible page.
        /// </summary>
        private void tabWizard_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePage();
        }

        /// <summary>
        /// Each page is checked and its data loaded before the next page is shown. If a check
        /// fails, the wizard stays where it is. Options and Import need no branch because Next is
        /// disabled on them.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            TabPage page = tabWizard.SelectedTab;
            if (page == tpImportType)
            {
                ShowPage(rbWSDL.Checked ? tpWSDL : tpAssemblies);
            }
            else if (page == tpAssemblies)
            {
                if (_assemblies.Count == 0)
                {
                    ShowMessage("Add at least one assembly to import.", MessageBoxIcon.Warning);
                    return;
                }
                // LoadTypes reads types only for assemblies whose list is still empty, so going
                // back and forward again keeps earlier check states.
                if (LoadTypes())
                    ShowTypesPage();
            }
            else if (page == tpWSDL)
            {
                // Because of the short-circuit, types are read only after the proxy has been
                // built.
                if (LoadWSDL() && LoadTypes())
                    ShowTypesPage();
            }
            else if (page == tpTypes)
            {
                // The check looks at every current assembly, not just the one shown in
                // cboTypeAssembly.
                if (!CurrentAssemblies.Any(ta => ta.TypeInfo.Any(ti => ti.Selected)))
                {
                    ShowMessage("Check at least one type to import.", MessageBoxIcon.Warning);
                    return;
                }
                ShowPage(tpOptions);
            }
        }

        /// <summary>
        /// Back reverses the route Next takes, and the Import page goes back to Options.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            TabPage page = tabWizard.SelectedTab;
            if (page == tpAssemblies || page == tpWSDL)
                ShowPage(tpImportType);
            else if (page == tpTypes)
                ShowPage(rbWSDL.Checked ? tpWSDL : tpAssemblies);
            else if (page == tpOptions)
                ShowPage(tpTypes);
            else if (page == tpImport)
                ShowPage(tpOptions);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // During an import Cancel stops it; otherwise it closes the window.
            if (_importing)
            {
                // Only the flag is set here. The import sees it at its next detail progress event,
                // which runs during DoEvents.
                _cancelRequested = true;
                lblImportStatus.Text = "Cancelling...";
                return;
            }
            Close();
        }

        /// <summary>
        /// Closing during an import is refused and becomes a cancel request, so the user must close
        /// again once the import has stopped.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_importing)
            {
                _cancelRequested = true;
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // A null or empty root folder means the help file cannot be located, so a warning is
            // shown instead.
            string rootDir = CNHelpInfo.GetCNRootDirectory();
            if (string.IsNullOrEmpty(rootDir))
            {
                ShowMessage("The help file cannot be found: the runtime library's root folder is not set in the registry.", MessageBoxIcon.Warning);
                return;
            }
            string topic;
            // The first page opens the general utility topic. Every other page opens the WSDL
            // topic or the assembly topic, depending on the chosen mode.
            if (tabWizard.SelectedTab == tpImportType)
                topic = CNHelpInfo.UtilityTitle;
            else if (rbWSDL.Checked)
                topic = CNHelpInfo.ImportWSDLTitle;
            else
                topic = CNHelpInfo.ImportDotNetAssemblyTitle;
            // With a topic this is the HelpNavigator.Topic call; Mono only hands this overload to its viewer.
            Help.ShowHelp(this, Path.Combine(rootDir, CNHelpInfo.ChmFileName), topic);
        }

        /// <summary>
        /// Clicking the column already sorted ascending switches it to descending. Any other click
        /// sorts the clicked column ascending. For example, clicking column 1 three times sorts it
        /// ascending, then descending, then ascending again. The sorter is reused across clicks
        /// because it is stored on the ListView.
        /// </summary>
        private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView lv = (ListView)sender;
            ListViewColumnSorter sorter = lv.ListViewItemSorter as ListViewColumnSorter ?? new ListViewColumnSorter();
            if (e.Column == sorter.SortColumn && sorter.Order == SortOrder.Ascending)
            {
                sorter.Order = SortOrder.Descending;
            }
            else
            {
                sorter.SortColumn = e.Column;
                sorter.Order = SortOrder.Ascending;
            }
            lv.ListViewItemSorter = sorter;
            lv.Sort();
        }
        #endregion

        #region Assemblies
        /// <summary>
        /// Each path is handled on its own: a path that fails to load shows a warning and the loop
        /// goes on. Path.GetFullPath resolves relative command-line paths against the current
        /// directory. The path recorded is the loaded assembly's Location.
        /// </summary>
        internal void AddAssemblyFiles(IEnumerable<string> paths)
        {
            foreach (string path in paths)
            {
                try
                {
                    Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(path));
                    AddTypeAssembly(assembly, eLoadOption.fileLocation, assembly.Location);
                }
                catch (Exception ex)
                {
                    ShowMessage(string.Format("'{0}' cannot be loaded as a .NET assembly.\n{1}", path, ex.Message), MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The full name goes to Assembly.Load. A partial name goes to LoadWithPartialName, which
        /// returns null when nothing is found, so null is turned into an exception that the same
        /// catch reports. For a partial load the typed name is stored; for a full load it is the
        /// assembly's FullName.
        /// </summary>
        private void LoadFromGAC(bool byFullName)
        {
            string name = txtGACName.Text.Trim();
            if (name.Length == 0)
            {
                ShowMessage("Type the name of the assembly to load from the GAC.", MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Assembly assembly = byFullName ? Assembly.Load(name) : Assembly.LoadWithPartialName(name);
                if (assembly == null)
                    throw new FileNotFoundException("No assembly of that name was found.");
                if (byFullName)
                    AddTypeAssembly(assembly, eLoadOption.GACByFullName, assembly.FullName);
                else
                    AddTypeAssembly(assembly, eLoadOption.GACByPartialName, name);
            }
            catch (Exception ex)
            {
                ShowMessage(string.Format("'{0}' cannot be loaded from the GAC.\n{1}", name, ex.Message), MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// An assembly already in the list is not added again; it is only selected. A new entry
        /// starts with its Modify values equal to its load values. The final loop selects only this
        /// row, which raises SelectedIndexChanged and shows the entry in the property grid.
        /// </summary>
        private void AddTypeAssembly(Assembly assembly, eLoadOption loadOption, string fullNameOrPath)
        {
            TypeAssembly ta = _assemblies.Find(fnd => fnd.Assembly == assembly);
            if (ta == null)
            {
                ta = new TypeAssembly
                {
                    Assembly = assembly,
                    Name = Path.GetFileName(assembly.Location),
                    UnitName = assembly.GetName().Name,
                    ImportType = eImportType.NetAssemblies,
                    LoadOption = loadOption,
                    FullNameOrPath = fullNameOrPath,
                    ModifyLoadOption = loadOption,
                    ModifyPath = fullNameOrPath
                };
                _assemblies.Add(ta);
                // The four-element array gives the row four sub-items, so RefreshAssemblyItem can
                // write to indexes 0 to 3.
                lvAssemblies.Items.Add(new ListViewItem(new string[4]) { Tag = ta });
                RefreshAssemblyItem(ta);
            }
            foreach (ListViewItem item in lvAssemblies.Items)
                item.Selected = item.Tag == ta;
        }

        /// <summary>
        /// Writes the name, version, load option and path into the columns of the row tagged with
        /// ta.
        /// </summary>
        private void RefreshAssemblyItem(TypeAssembly ta)
        {
            foreach (ListViewItem item in lvAssemblies.Items)
            {
                if (item.Tag != ta)
                    continue;
                item.SubItems[0].Text = ta.Name;
                item.SubItems[1].Text = ta.Version;
                item.SubItems[2].Text = ta.LoadOption.ToString();
                item.SubItems[3].Text = ta.FullNameOrPath;
            }
        }

        private void tsbAddDll_Click(object sender, EventArgs e)
        {
            if (dlgOpenAssembly.ShowDialog(this) == DialogResult.OK)
                AddAssemblyFiles(dlgOpenAssembly.FileNames);
        }

        private void btnLoadGACFullName_Click(object sender, EventArgs e)
        {
            LoadFromGAC(true);
        }

        private void btnLoadGACPartialName_Click(object sender, EventArgs e)
        {
            LoadFromGAC(false);
        }

        private void tsbRemoveDll_Click(object sender, EventArgs e)
        {
            TypeAssembly ta = SelectedAssembly;
            if (ta == null)
                return;
            // Removes the entry from both the list and the ListView so the two stay in step.
            _assemblies.Remove(ta);
            lvAssemblies.Items.Remove(lvAssemblies.SelectedItems[0]);
        }

        /// <summary>
        /// Shows the selected assembly in the property grid and loads its Modify values into the
        /// Modify group. The group is enabled only while a row is selected.
        /// </summary>
        private void lvAssemblies_SelectedIndexChanged(object sender, EventArgs e)
        {
            TypeAssembly ta = SelectedAssembly;
            pgAssembly.SelectedObject = ta;
            grpModify.Enabled = ta != null;
            if (ta != null)
            {
                cboModifyLoadOption.SelectedItem = ta.ModifyLoadOption;
                txtModifyPath.Text = ta.ModifyPath;
            }
        }

        private void cboModifyLoadOption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Proposes the path or name the generated unit would load the assembly by.
            TypeAssembly ta = SelectedAssembly;
            if (ta == null || cboModifyLoadOption.SelectedItem == null)
                return;
            // EXELocation keeps only the file name, so a Location ending in Foo.dll gives Foo.dll.
            // WSDL has no case because it is not in the combo, and for any other value the text is
            // left as it is.
            switch ((eLoadOption)cboModifyLoadOption.SelectedItem)
            {
                case eLoadOption.GACByFullName:
                    txtModifyPath.Text = ta.Assembly.FullName;
                    break;
                case eLoadOption.GACByPartialName:
                    txtModifyPath.Text = ta.Assembly.GetName().Name;
                    break;
                case eLoadOption.fileLocation:
                    txtModifyPath.Text = ta.Assembly.Location;
                    break;
                case eLoadOption.EXELocation:
                    txtModifyPath.Text = Path.GetFileName(ta.Assembly.Location);
                    break;
            }
        }

        /// <summary>
        /// Copies the chosen option and path into both the Modify values and LoadOption and
        /// FullNameOrPath, so the grid row and the property grid show the new values. The path is
        /// trimmed, and an empty path is accepted.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            TypeAssembly ta = SelectedAssembly;
            if (ta == null || cboModifyLoadOption.SelectedItem == null)
                return;
            ta.ModifyLoadOption = (eLoadOption)cboModifyLoadOption.SelectedItem;
            ta.ModifyPath = txtModifyPath.Text.Trim();
            ta.LoadOption = ta.ModifyLoadOption;
            ta.FullNameOrPath = ta.ModifyPath;
            RefreshAssemblyItem(ta);
            pgAssembly.Refresh();
        }

        /// <summary>
        /// Edits made in the property grid are copied into the matching row.
        /// </summary>
        private void pgAssembly_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (SelectedAssembly != null)
                RefreshAssemblyItem(SelectedAssembly);
        }
        #endregion

        #region WSDL
        private void btnBrowseWSDL_Click(object sender, EventArgs e)
        {
            if (dlgOpenWSDL.ShowDialog(this) == DialogResult.OK)
                txtWSDLLocation.Text = dlgOpenWSDL.FileName;
        }

        /// <summary>
        /// Builds the proxy assembly and wraps it as the only TypeAssembly for WSDL mode. The unit
        /// name is the first service name or, when there are none, the location's file name without
        /// its extension, so a file ending in stock.wsdl with no services gives stock. A new proxy
        /// replaces the old one along with its type selections. A failed build leaves the previous
        /// _wsdlAssembly in place.
        /// </summary>
        private bool LoadWSDL()
        {
            string location = txtWSDLLocation.Text.Trim();
            if (location.Length == 0)
            {
                ShowMessage("Give the WSDL file or http URL to import.", MessageBoxIcon.Warning);
                return false;
            }
            ClrWsdlProtocolName protocol = (ClrWsdlProtocolName)cboProtocol.SelectedItem;
            // Going back and on again keeps the proxy already built for the same choices.
            if (_wsdlAssembly != null && _wsdlAssembly.FullNameOrPath == location && _wsdlAssembly.SoapVersion == protocol)
                return true;

            // The wait cursor is reset in finally, so it returns on success and on failure alike.
            Cursor = Cursors.WaitCursor;
            try
            {
                ClrWSDL wsdl = new ClrWSDL { WSDLLocation = location, ProtocolName = protocol };
                Assembly assembly = wsdl.BuildAssembly();
                string[] services = wsdl.GetServices();
                _wsdlAssembly = new TypeAssembly
                {
                    Assembly = assembly,
                    Name = location,
                    UnitName = services.Length > 0 ? services[0] : Path.GetFileNameWithoutExtension(location),
                    ImportType = eImportType.WSDL,
                    LoadOption = eLoadOption.WSDL,
                    SoapVersion = protocol,
                    FullNameOrPath = location
                };
                return true;
            }
            catch (Exception ex)
            {
                ShowMessage(string.Format("'{0}' cannot be read as a web service description.\n{1}", location, ex.Message), MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Types
        /// <summary>
        /// Assemblies that already have types are skipped. An assembly whose types came back empty
        /// is read again on the next call. The first failure stops the loop and returns false.
        /// </summary>
        private bool LoadTypes()
        {
            foreach (TypeAssembly ta in CurrentAssemblies)
            {
                if (ta.TypeInfo.Count > 0)
                    continue;
                try
                {
                    ta.LoadTypeInfo();
                }
                catch (Exception ex)
                {
                    ReflectionTypeLoadException rtle = ex as ReflectionTypeLoadException;
                    // For a ReflectionTypeLoadException the first loader exception's message is
                    // shown instead of the outer message.
                    string reason = rtle != null && rtle.LoaderExceptions.Length > 0 ? rtle.LoaderExceptions[0].Message : ex.Message;
                    ShowMessage(string.Format("The types of '{0}' cannot be read.\n{1}", ta.Name, reason), MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private void ShowTypesPage()
        {
            // The lists are filled once their page shows (Mono drops a hidden list's header otherwise).
            ShowPage(tpTypes);
            // The previous selection is remembered before Clear and restored if that assembly is
            // still listed; otherwise the first entry is selected. Either selection raises
            // SelectedIndexChanged, which fills lvTypes.
            object selected = cboTypeAssembly.SelectedItem;
            cboTypeAssembly.Items.Clear();
            cboTypeAssembly.DisplayMember = "UnitName";
            cboTypeAssembly.Items.AddRange(CurrentAssemblies.ToArray());
            if (selected != null && cboTypeAssembly.Items.Contains(selected))
                cboTypeAssembly.SelectedItem = selected;
            else if (cboTypeAssembly.Items.Count > 0)
                cboTypeAssembly.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds lvTypes from the selected assembly's TypeInfo, with check marks taken from
        /// Selected. _filling keeps those check marks from being written back. The members pane is
        /// cleared because no type is selected in the new list.
        /// </summary>
        private void cboTypeAssembly_SelectedIndexChanged(object sender, EventArgs e)
        {
            TypeAssembly ta = cboTypeAssembly.SelectedItem as TypeAssembly;
            _filling = true;
            lvTypes.BeginUpdate();
            lvTypes.Items.Clear();
            if (ta != null)
            {
                lvTypes.Items.AddRange(ta.TypeInfo.Select(ti => new ListViewItem(new[] { ti.ClassName, ti.Details }) { Tag = ti, Checked = ti.Selected }).ToArray());
            }
            lvTypes.EndUpdate();
            _filling = false;
            ShowTypeDetails(null);
        }

        /// <summary>
        /// Copies a user's check into the model. Checking a type loads its members first, since
        /// GetCount needs them. Unchecking leaves member selections as they are. The members pane
        /// is redrawn only if it shows this type.
        /// </summary>
        private void lvTypes_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_filling)
                return;
            TypeInfo ti = (TypeInfo)e.Item.Tag;
            ti.Selected = e.Item.Checked;
            if (ti.Selected)
            {
                LoadTypeDetails(ti);
                // A type checked with none of its members selected brings all of them.
                if (ti.GetCount() == 0)
                    ti.SelectAllTypesDetails(true);
            }
            if (ti == _shownTypeInfo)
                ShowTypeDetails(ti);
        }

        private void lvTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTypeDetails(lvTypes.SelectedItems.Count == 0 ? null : (TypeInfo)lvTypes.SelectedItems[0].Tag);
        }

        /// <summary>
        /// Loads a type's members at most once per TypeInfo. A failed load is reported, and the
        /// type is still counted as loaded.
        /// </summary>
        private void LoadTypeDetails(TypeInfo ti)
        {
            if (_detailsLoaded.Contains(ti))
                return;
            _detailsLoaded.Add(ti);
            try
            {
                ti.LoadTypeDetails();
            }
            catch (Exception ex)
            {
                ShowMessage(string.Format("The members of {0} cannot be read.\n{1}", ti.ClassName, ex.Message), MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Lists the type's members in the order constructors, fields, properties, methods, events,
        /// with each row tagged with its TypeDetail. _filling stays set until after
        /// chkTypeComponent is updated, so its CheckedChanged does not write back. Passing null
        /// clears the list and disables the checkbox.
        /// </summary>
        private void ShowTypeDetails(TypeInfo ti)
        {
            _shownTypeInfo = ti;
            _filling = true;
            lvTypeDetails.BeginUpdate();
            lvTypeDetails.Items.Clear();
            if (ti != null)
            {
                LoadTypeDetails(ti);
                var members = new[]
                {
                    new { Kind = "Constructor", List = ti.Constructors },
                    new { Kind = "Field", List = ti.Fields },
                    new { Kind = "Property", List = ti.Properties },
                    new { Kind = "Method", List = ti.Methods },
                    new { Kind = "Event", List = ti.Events }
                };
                lvTypeDetails.Items.AddRange(members.SelectMany(m => m.List.Select(d =>
                    new ListViewItem(new[] { d.Name, m.Kind, d.Details }) { Tag = d, Checked = d.Selected })).ToArray());
            }
            lvTypeDetails.EndUpdate();
            chkTypeComponent.Enabled = ti != null;
            chkTypeComponent.Checked = ti != null && ti.GenerateComponent;
            _filling = false;
        }

        private void lvTypeDetails_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // This changes only the member's Selected value; the type's own check mark is left as
            // it is.
            if (_filling)
                return;
            ((TypeDetail)e.Item.Tag).Selected = e.Item.Checked;
        }

        private void chkTypeComponent_CheckedChanged(object sender, EventArgs e)
        {
            if (!_filling && _shownTypeInfo != null)
                _shownTypeInfo.GenerateComponent = chkTypeComponent.Checked;
        }

        private void tsbCheckAll_Click(object sender, EventArgs e)
        {
            General.CheckListViewItems(lvTypes, true);
        }

        private void tsbUncheckAll_Click(object sender, EventArgs e)
        {
            General.CheckListViewItems(lvTypes, false);
        }

        /// <summary>
        /// Selects every member of the shown type in the model, then redraws the list to match.
        /// </summary>
        private void tsbCheckAllDetails_Click(object sender, EventArgs e)
        {
            if (_shownTypeInfo == null)
                return;
            _shownTypeInfo.SelectAllTypesDetails(true);
            ShowTypeDetails(_shownTypeInfo);
        }

        private void tsbUncheckAllDetails_Click(object sender, EventArgs e)
        {
            if (_shownTypeInfo == null)
                return;
            _shownTypeInfo.SelectAllTypesDetails(false);
            ShowTypeDetails(_shownTypeInfo);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Finds the next type after the selected one whose class name holds the text.
            string text = txtSearch.Text.Trim();
            if (text.Length == 0 || lvTypes.Items.Count == 0)
                return;
            // The search starts just after the selected row and wraps around the list. With 5 rows
            // and row 3 selected, it checks rows 4, 0, 1, 2 and then 3. Checking the selected row
            // last lets repeated searches step through every match.
            int start = lvTypes.SelectedIndices.Count == 0 ? 0 : lvTypes.SelectedIndices[0] + 1;
            for (int i = 0; i < lvTypes.Items.Count; i++)
            {
                ListViewItem item = lvTypes.Items[(start + i) % lvTypes.Items.Count];
                if (General.Contains(item.Text, text, StringComparison.CurrentCultureIgnoreCase))
                {
                    lvTypes.SelectedItems.Clear();
                    item.Selected = true;
                    item.Focused = true;
                    item.EnsureVisible();
                    return;
                }
            }
            ShowMessage(string.Format("No type name holds '{0}'.", text));
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
                btnSearch_Click(sender, e);
        }
        #endregion

        #region Options and import
        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            if (dlgOutputFolder.ShowDialog(this) == DialogResult.OK)
                txtOutputFolder.Text = dlgOutputFolder.SelectedPath;
        }

        /// <summary>
        /// The version and palette page choices matter only when components are generated, so they
        /// are enabled only then.
        /// </summary>
        private void chkGenerateComponent_CheckedChanged(object sender, EventArgs e)
        {
            cboDelphiVersion.Enabled = chkGenerateComponent.Checked;
            cboPalettePage.Enabled = chkGenerateComponent.Checked;
        }

        private void cboDelphiVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first so pages from a previously chosen version do not remain.
            cboPalettePage.Items.Clear();
            DelphiVer ver = cboDelphiVersion.SelectedItem as DelphiVer;
            if (ver != null)
                cboPalettePage.Items.AddRange(DelphiInfo.GetPalettePages(ver).ToArray());
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string folder = txtOutputFolder.Text.Trim();
            if (folder.Length == 0)
            {
                ShowMessage("Choose the folder the units are written to.", MessageBoxIcon.Warning);
                return;
            }
            // The folder must already exist; it is not created here.
            if (!Directory.Exists(folder))
            {
                ShowMessage(string.Format("The output folder '{0}' does not exist.", folder), MessageBoxIcon.Warning);
                return;
            }
            ShowPage(tpImport);
            RunImport(folder);
        }

        /// <summary>
        /// Runs the import on the UI thread and returns when it ends. Only assemblies with at least
        /// one checked type become units, and every one gets the same option values. The .pas files
        /// in the folder are recorded with their write times before the run; afterwards, a file
        /// counts as written if it is new or its time changed. If the folder held A.pas and B.pas
        /// and the run rewrites B and creates C, then B and C are listed.
        /// </summary>
        private void RunImport(string folder)
        {
            // _cancelRequested is reset here so a cancel from an earlier run cannot stop this one.
            _importing = true;
            _cancelRequested = false;
            UpdatePage();
            lstImportLog.Items.Clear();
            pbImport.Value = 0;
            pbImportDetail.Value = 0;
            Dictionary<string, DateTime> before = Directory.GetFiles(folder, "*.pas").ToDictionary(f => f, File.GetLastWriteTimeUtc);
            try
            {
                CodeUnits units = new CodeUnits
                {
                    SeparateFiles = chkSeparateFiles.Checked,
                    OptimizeProcess = chkOptimize.Checked,
                    IncludeTypeReference = chkIncludeTypeReference.Checked
                };
                foreach (TypeAssembly ta in CurrentAssemblies.Where(fnd => fnd.TypeInfo.Any(ti => ti.Selected)))
                {
                    ta.UseClrFramework = chkUseClrFramework.Checked;
                    ta.GenerateComponent = chkGenerateComponent.Checked;
                    // Without a typed page the registration unit names the page after the unit.
                    ta.PalettePage = chkGenerateComponent.Checked && cboPalettePage.Text.Trim().Length > 0 ? cboPalettePage.Text.Trim() : null;
                    units.Add(new CodeUnit(units, ta, folder));
                }
                // The handlers are attached before GenerateCodeAndSave, so progress and
                // cancellation work for the whole run.
                units.ImportProcess += Units_ImportProcess;
                units.DetailImportProcess += Units_DetailImportProcess;
                units.GenerateCodeAndSave();
            }
            catch (Exception ex)
            {
                lstImportLog.Items.Add("Error: " + ex.Message);
                ShowMessage("The import failed.\n" + ex.Message, MessageBoxIcon.Error);
            }
            finally
            {
                // finally resets the flag and buttons after success, failure or cancel. The
                // written files are listed afterwards in every case.
                _importing = false;
                UpdatePage();
            }

            // GetFiles searches only the top level of the folder, so files in subfolders are not
            // counted.
            List<string> written = Directory.GetFiles(folder, "*.pas")
                .Where(f => !before.ContainsKey(f) || before[f] != File.GetLastWriteTimeUtc(f)).OrderBy(f => f).ToList();
            lblImportStatus.Text = _cancelRequested
                ? string.Format("Import cancelled; {0} file(s) written.", written.Count)
                : string.Format("Import finished; {0} file(s) written to {1}.", written.Count, folder);
            foreach (string file in written)
                lstImportLog.Items.Add("Written: " + file);
        }

        private void Units_ImportProcess(object sender, ImportProcessEventArg e)
        {
            // The maximum is at least 1 and the value is clamped into 0 to Maximum, because
            // ProgressBar throws when Value is out of range. With TotalAssemblies 0 and
            // CurrentAssembly 0, Maximum is 1 and Value is 0.
            pbImport.Maximum = Math.Max(e.TotalAssemblies, 1);
            pbImport.Value = Math.Min(Math.Max(e.CurrentAssembly, 0), pbImport.Maximum);
            lblImportStatus.Text = string.Format("{0} {1} ({2} of {3})",
                e.ImportType == ImportType.Analyse ? "Analysing" : "Writing", e.AssemblyName, e.CurrentAssembly, e.TotalAssemblies);
            // An error for one assembly is logged here and the handler carries on.
            if (e.Error != null)
                lstImportLog.Items.Add(string.Format("Error in {0}: {1}", e.AssemblyName, e.Error.Message));
            Application.DoEvents();
        }

        private void Units_DetailImportProcess(object sender, DetailsImportProcessEventArg e)
        {
            // The same clamping as the assembly bar. A null or empty description leaves the
            // previous text in place.
            pbImportDetail.Maximum = Math.Max(e.TotalTypes, 1);
            pbImportDetail.Value = Math.Min(Math.Max(e.CurrentType, 0), pbImportDetail.Maximum);
            if (!string.IsNullOrEmpty(e.ProcessDescription))
                lblImportDetail.Text = e.ProcessDescription;
            // Lets a click on Cancel through; the units stop at their next step.
            Application.DoEvents();
            // Hands the cancel request back to the units through the event argument.
            e.Cancelled = _cancelRequested;
        }
        #endregion
    }
}
