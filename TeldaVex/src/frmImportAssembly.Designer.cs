namespace TeldaVex
{
    partial class frmImportAssembly
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHeaderDescription = new System.Windows.Forms.Label();
            this.lblHeaderTitle = new System.Windows.Forms.Label();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabWizard = new System.Windows.Forms.WizardTabControl();
            this.tpImportType = new System.Windows.Forms.TabPage();
            this.lblImportType = new System.Windows.Forms.Label();
            this.rbNetAssemblies = new System.Windows.Forms.RadioButton();
            this.rbWSDL = new System.Windows.Forms.RadioButton();
            this.tpAssemblies = new System.Windows.Forms.TabPage();
            this.splitAssemblies = new System.Windows.Forms.SplitContainer();
            this.lvAssemblies = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chVersion = new System.Windows.Forms.ColumnHeader();
            this.chLoadOption = new System.Windows.Forms.ColumnHeader();
            this.chFullNameOrPath = new System.Windows.Forms.ColumnHeader();
            this.pgAssembly = new System.Windows.Forms.PropertyGrid();
            this.grpModify = new System.Windows.Forms.GroupBox();
            this.cboModifyLoadOption = new System.Windows.Forms.ComboBox();
            this.txtModifyPath = new System.Windows.Forms.TextBox();
            this.btnModify = new System.Windows.Forms.Button();
            this.tsAssemblies = new System.Windows.Forms.ToolStrip();
            this.tsbAddDll = new System.Windows.Forms.ToolStripButton();
            this.tssAssemblies1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRemoveDll = new System.Windows.Forms.ToolStripButton();
            this.pnlGAC = new System.Windows.Forms.Panel();
            this.lblGACName = new System.Windows.Forms.Label();
            this.txtGACName = new System.Windows.Forms.TextBox();
            this.btnLoadGACFullName = new System.Windows.Forms.Button();
            this.btnLoadGACPartialName = new System.Windows.Forms.Button();
            this.tpWSDL = new System.Windows.Forms.TabPage();
            this.lblWSDLLocation = new System.Windows.Forms.Label();
            this.txtWSDLLocation = new System.Windows.Forms.TextBox();
            this.btnBrowseWSDL = new System.Windows.Forms.Button();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.cboProtocol = new System.Windows.Forms.ComboBox();
            this.tpTypes = new System.Windows.Forms.TabPage();
            this.splitTypes = new System.Windows.Forms.SplitContainer();
            this.lvTypes = new System.Windows.Forms.ListView();
            this.chClassName = new System.Windows.Forms.ColumnHeader();
            this.chDetails = new System.Windows.Forms.ColumnHeader();
            this.tsTypes = new System.Windows.Forms.ToolStrip();
            this.tsbCheckAll = new System.Windows.Forms.ToolStripButton();
            this.tsbUncheckAll = new System.Windows.Forms.ToolStripButton();
            this.lvTypeDetails = new System.Windows.Forms.ListView();
            this.chMember = new System.Windows.Forms.ColumnHeader();
            this.chKind = new System.Windows.Forms.ColumnHeader();
            this.chMemberDetails = new System.Windows.Forms.ColumnHeader();
            this.chkTypeComponent = new System.Windows.Forms.CheckBox();
            this.tsTypeDetails = new System.Windows.Forms.ToolStrip();
            this.tslTypeDetails = new System.Windows.Forms.ToolStripLabel();
            this.tsbCheckAllDetails = new System.Windows.Forms.ToolStripButton();
            this.tsbUncheckAllDetails = new System.Windows.Forms.ToolStripButton();
            this.pnlTypeAssembly = new System.Windows.Forms.Panel();
            this.lblTypeAssembly = new System.Windows.Forms.Label();
            this.cboTypeAssembly = new System.Windows.Forms.ComboBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tpOptions = new System.Windows.Forms.TabPage();
            this.lblOutputFolder = new System.Windows.Forms.Label();
            this.txtOutputFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.chkSeparateFiles = new System.Windows.Forms.CheckBox();
            this.chkOptimize = new System.Windows.Forms.CheckBox();
            this.chkIncludeTypeReference = new System.Windows.Forms.CheckBox();
            this.chkUseClrFramework = new System.Windows.Forms.CheckBox();
            this.grpComponents = new System.Windows.Forms.GroupBox();
            this.chkGenerateComponent = new System.Windows.Forms.CheckBox();
            this.lblDelphiVersion = new System.Windows.Forms.Label();
            this.cboDelphiVersion = new System.Windows.Forms.ComboBox();
            this.lblPalettePage = new System.Windows.Forms.Label();
            this.cboPalettePage = new System.Windows.Forms.ComboBox();
            this.tpImport = new System.Windows.Forms.TabPage();
            this.lblImportStatus = new System.Windows.Forms.Label();
            this.pbImport = new System.Windows.Forms.ProgressBar();
            this.lblImportDetail = new System.Windows.Forms.Label();
            this.pbImportDetail = new System.Windows.Forms.ProgressBar();
            this.lstImportLog = new System.Windows.Forms.ListBox();
            this.dlgOpenAssembly = new System.Windows.Forms.OpenFileDialog();
            this.dlgOpenWSDL = new System.Windows.Forms.OpenFileDialog();
            this.dlgOutputFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.tabWizard.SuspendLayout();
            this.tpImportType.SuspendLayout();
            this.tpAssemblies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitAssemblies)).BeginInit();
            this.splitAssemblies.Panel1.SuspendLayout();
            this.splitAssemblies.Panel2.SuspendLayout();
            this.splitAssemblies.SuspendLayout();
            this.grpModify.SuspendLayout();
            this.tsAssemblies.SuspendLayout();
            this.pnlGAC.SuspendLayout();
            this.tpWSDL.SuspendLayout();
            this.tpTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTypes)).BeginInit();
            this.splitTypes.Panel1.SuspendLayout();
            this.splitTypes.Panel2.SuspendLayout();
            this.splitTypes.SuspendLayout();
            this.tsTypes.SuspendLayout();
            this.tsTypeDetails.SuspendLayout();
            this.pnlTypeAssembly.SuspendLayout();
            this.tpOptions.SuspendLayout();
            this.grpUnits.SuspendLayout();
            this.grpComponents.SuspendLayout();
            this.tpImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblHeaderDescription);
            this.pnlHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlHeader.Controls.Add(this.picHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(784, 72);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeaderDescription
            // 
            this.lblHeaderDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeaderDescription.Location = new System.Drawing.Point(84, 38);
            this.lblHeaderDescription.Name = "lblHeaderDescription";
            this.lblHeaderDescription.Size = new System.Drawing.Size(688, 28);
            this.lblHeaderDescription.TabIndex = 2;
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.AutoSize = true;
            this.lblHeaderTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.Location = new System.Drawing.Point(82, 12);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(60, 18);
            this.lblHeaderTitle.TabIndex = 1;
            // 
            // picHeader
            // 
            this.picHeader.Image = global::TeldaVex.Properties.Resources.Import64;
            this.picHeader.Location = new System.Drawing.Point(8, 4);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(64, 64);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picHeader.TabIndex = 0;
            this.picHeader.TabStop = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnHelp);
            this.pnlButtons.Controls.Add(this.btnBack);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnImport);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 516);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(784, 45);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::TeldaVex.Properties.Resources.Help;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.Location = new System.Drawing.Point(12, 10);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(85, 26);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(405, 10);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(85, 26);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "< Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(496, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(85, 26);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::TeldaVex.Properties.Resources.import_export_icon;
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(587, 10);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(85, 26);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(687, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabWizard
            // 
            this.tabWizard.Controls.Add(this.tpImportType);
            this.tabWizard.Controls.Add(this.tpAssemblies);
            this.tabWizard.Controls.Add(this.tpWSDL);
            this.tabWizard.Controls.Add(this.tpTypes);
            this.tabWizard.Controls.Add(this.tpOptions);
            this.tabWizard.Controls.Add(this.tpImport);
            this.tabWizard.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWizard.ItemSize = new System.Drawing.Size(0, 1);
            this.tabWizard.Location = new System.Drawing.Point(0, 72);
            this.tabWizard.Name = "tabWizard";
            this.tabWizard.SelectedIndex = 0;
            this.tabWizard.Size = new System.Drawing.Size(784, 444);
            this.tabWizard.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabWizard.TabIndex = 1;
            this.tabWizard.SelectedIndexChanged += new System.EventHandler(this.tabWizard_SelectedIndexChanged);
            // 
            // tpImportType
            // 
            this.tpImportType.Controls.Add(this.lblImportType);
            this.tpImportType.Controls.Add(this.rbNetAssemblies);
            this.tpImportType.Controls.Add(this.rbWSDL);
            this.tpImportType.Location = new System.Drawing.Point(4, 22);
            this.tpImportType.Name = "tpImportType";
            this.tpImportType.Padding = new System.Windows.Forms.Padding(3);
            this.tpImportType.Size = new System.Drawing.Size(776, 418);
            this.tpImportType.TabIndex = 0;
            this.tpImportType.Text = "Import Type";
            this.tpImportType.UseVisualStyleBackColor = true;
            // 
            // lblImportType
            // 
            this.lblImportType.AutoSize = true;
            this.lblImportType.Location = new System.Drawing.Point(30, 30);
            this.lblImportType.Name = "lblImportType";
            this.lblImportType.Size = new System.Drawing.Size(200, 13);
            this.lblImportType.TabIndex = 0;
            this.lblImportType.Text = "What would you like to import?";
            // 
            // rbNetAssemblies
            // 
            this.rbNetAssemblies.AutoSize = true;
            this.rbNetAssemblies.Checked = true;
            this.rbNetAssemblies.Location = new System.Drawing.Point(50, 60);
            this.rbNetAssemblies.Name = "rbNetAssemblies";
            this.rbNetAssemblies.Size = new System.Drawing.Size(110, 17);
            this.rbNetAssemblies.TabIndex = 1;
            this.rbNetAssemblies.TabStop = true;
            this.rbNetAssemblies.Text = ".NET Assemblies";
            this.rbNetAssemblies.UseVisualStyleBackColor = true;
            // 
            // rbWSDL
            // 
            this.rbWSDL.AutoSize = true;
            this.rbWSDL.Location = new System.Drawing.Point(50, 90);
            this.rbWSDL.Name = "rbWSDL";
            this.rbWSDL.Size = new System.Drawing.Size(200, 17);
            this.rbWSDL.TabIndex = 2;
            this.rbWSDL.Text = "WSDL (XML Web Service)";
            this.rbWSDL.UseVisualStyleBackColor = true;
            // 
            // tpAssemblies
            // 
            this.tpAssemblies.Controls.Add(this.splitAssemblies);
            this.tpAssemblies.Controls.Add(this.pnlGAC);
            this.tpAssemblies.Controls.Add(this.tsAssemblies);
            this.tpAssemblies.Location = new System.Drawing.Point(4, 22);
            this.tpAssemblies.Name = "tpAssemblies";
            this.tpAssemblies.Padding = new System.Windows.Forms.Padding(3);
            this.tpAssemblies.Size = new System.Drawing.Size(776, 418);
            this.tpAssemblies.TabIndex = 1;
            this.tpAssemblies.Text = "Assemblies";
            this.tpAssemblies.UseVisualStyleBackColor = true;
            // 
            // splitAssemblies
            // 
            this.splitAssemblies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitAssemblies.Location = new System.Drawing.Point(3, 60);
            this.splitAssemblies.Name = "splitAssemblies";
            // 
            // splitAssemblies.Panel1
            // 
            this.splitAssemblies.Panel1.Controls.Add(this.lvAssemblies);
            // 
            // splitAssemblies.Panel2
            // 
            this.splitAssemblies.Panel2.Controls.Add(this.pgAssembly);
            this.splitAssemblies.Panel2.Controls.Add(this.grpModify);
            this.splitAssemblies.Size = new System.Drawing.Size(770, 355);
            this.splitAssemblies.SplitterDistance = 480;
            this.splitAssemblies.TabIndex = 1;
            // 
            // lvAssemblies
            // 
            this.lvAssemblies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chVersion,
            this.chLoadOption,
            this.chFullNameOrPath});
            this.lvAssemblies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAssemblies.FullRowSelect = true;
            this.lvAssemblies.HideSelection = false;
            this.lvAssemblies.Location = new System.Drawing.Point(0, 0);
            this.lvAssemblies.MultiSelect = false;
            this.lvAssemblies.Name = "lvAssemblies";
            this.lvAssemblies.Size = new System.Drawing.Size(480, 387);
            this.lvAssemblies.TabIndex = 0;
            this.lvAssemblies.UseCompatibleStateImageBehavior = false;
            this.lvAssemblies.View = System.Windows.Forms.View.Details;
            this.lvAssemblies.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            this.lvAssemblies.SelectedIndexChanged += new System.EventHandler(this.lvAssemblies_SelectedIndexChanged);
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.Width = 140;
            // 
            // chVersion
            // 
            this.chVersion.Text = "Version";
            this.chVersion.Width = 70;
            // 
            // chLoadOption
            // 
            this.chLoadOption.Text = "Load Option";
            this.chLoadOption.Width = 100;
            // 
            // chFullNameOrPath
            // 
            this.chFullNameOrPath.Text = "Full Name or Path";
            this.chFullNameOrPath.Width = 300;
            // 
            // pgAssembly
            // 
            this.pgAssembly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgAssembly.HelpVisible = false;
            this.pgAssembly.Location = new System.Drawing.Point(0, 0);
            this.pgAssembly.Name = "pgAssembly";
            this.pgAssembly.Size = new System.Drawing.Size(286, 282);
            this.pgAssembly.TabIndex = 0;
            this.pgAssembly.ToolbarVisible = false;
            this.pgAssembly.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgAssembly_PropertyValueChanged);
            // 
            // grpModify
            // 
            this.grpModify.Controls.Add(this.cboModifyLoadOption);
            this.grpModify.Controls.Add(this.txtModifyPath);
            this.grpModify.Controls.Add(this.btnModify);
            this.grpModify.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpModify.Location = new System.Drawing.Point(0, 282);
            this.grpModify.Name = "grpModify";
            this.grpModify.Size = new System.Drawing.Size(286, 105);
            this.grpModify.TabIndex = 1;
            this.grpModify.TabStop = false;
            this.grpModify.Text = "The generated unit loads the assembly by";
            // 
            // cboModifyLoadOption
            // 
            this.cboModifyLoadOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboModifyLoadOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModifyLoadOption.Location = new System.Drawing.Point(8, 20);
            this.cboModifyLoadOption.Name = "cboModifyLoadOption";
            this.cboModifyLoadOption.Size = new System.Drawing.Size(270, 21);
            this.cboModifyLoadOption.TabIndex = 0;
            this.cboModifyLoadOption.SelectionChangeCommitted += new System.EventHandler(this.cboModifyLoadOption_SelectionChangeCommitted);
            // 
            // txtModifyPath
            // 
            this.txtModifyPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModifyPath.Location = new System.Drawing.Point(8, 47);
            this.txtModifyPath.Name = "txtModifyPath";
            this.txtModifyPath.Size = new System.Drawing.Size(270, 20);
            this.txtModifyPath.TabIndex = 1;
            // 
            // btnModify
            // 
            this.btnModify.Image = global::TeldaVex.Properties.Resources.Modify_16;
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModify.Location = new System.Drawing.Point(193, 73);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 2;
            this.btnModify.Text = "Modify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // tsAssemblies
            // 
            this.tsAssemblies.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAssemblies.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddDll,
            this.tssAssemblies1,
            this.tsbRemoveDll});
            this.tsAssemblies.Location = new System.Drawing.Point(3, 3);
            this.tsAssemblies.Name = "tsAssemblies";
            this.tsAssemblies.Size = new System.Drawing.Size(770, 25);
            this.tsAssemblies.TabIndex = 0;
            // 
            // tsbAddDll
            // 
            this.tsbAddDll.Image = global::TeldaVex.Properties.Resources.Add_Dll;
            this.tsbAddDll.Name = "tsbAddDll";
            this.tsbAddDll.Size = new System.Drawing.Size(60, 22);
            this.tsbAddDll.Text = "Add File...";
            this.tsbAddDll.ToolTipText = "Add an assembly from a file";
            this.tsbAddDll.Click += new System.EventHandler(this.tsbAddDll_Click);
            // 
            // tssAssemblies1
            // 
            this.tssAssemblies1.Name = "tssAssemblies1";
            this.tssAssemblies1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRemoveDll
            // 
            this.tsbRemoveDll.Image = global::TeldaVex.Properties.Resources.Remove_Dll;
            this.tsbRemoveDll.Name = "tsbRemoveDll";
            this.tsbRemoveDll.Size = new System.Drawing.Size(60, 22);
            this.tsbRemoveDll.Text = "Remove";
            this.tsbRemoveDll.ToolTipText = "Remove the selected assembly";
            this.tsbRemoveDll.Click += new System.EventHandler(this.tsbRemoveDll_Click);
            // 
            // pnlGAC
            // 
            this.pnlGAC.Controls.Add(this.lblGACName);
            this.pnlGAC.Controls.Add(this.txtGACName);
            this.pnlGAC.Controls.Add(this.btnLoadGACFullName);
            this.pnlGAC.Controls.Add(this.btnLoadGACPartialName);
            this.pnlGAC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGAC.Location = new System.Drawing.Point(3, 28);
            this.pnlGAC.Name = "pnlGAC";
            this.pnlGAC.Size = new System.Drawing.Size(770, 32);
            this.pnlGAC.TabIndex = 2;
            // 
            // lblGACName
            // 
            this.lblGACName.AutoSize = true;
            this.lblGACName.Location = new System.Drawing.Point(3, 9);
            this.lblGACName.Name = "lblGACName";
            this.lblGACName.Size = new System.Drawing.Size(62, 13);
            this.lblGACName.TabIndex = 0;
            this.lblGACName.Text = "GAC name:";
            // 
            // txtGACName
            // 
            this.txtGACName.Location = new System.Drawing.Point(75, 6);
            this.txtGACName.Name = "txtGACName";
            this.txtGACName.Size = new System.Drawing.Size(320, 20);
            this.txtGACName.TabIndex = 1;
            // 
            // btnLoadGACFullName
            // 
            this.btnLoadGACFullName.Image = global::TeldaVex.Properties.Resources.LoadGAC;
            this.btnLoadGACFullName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadGACFullName.Location = new System.Drawing.Point(402, 3);
            this.btnLoadGACFullName.Name = "btnLoadGACFullName";
            this.btnLoadGACFullName.Size = new System.Drawing.Size(120, 26);
            this.btnLoadGACFullName.TabIndex = 2;
            this.btnLoadGACFullName.Text = "By Full Name";
            this.btnLoadGACFullName.UseVisualStyleBackColor = true;
            this.btnLoadGACFullName.Click += new System.EventHandler(this.btnLoadGACFullName_Click);
            // 
            // btnLoadGACPartialName
            // 
            this.btnLoadGACPartialName.Image = global::TeldaVex.Properties.Resources.LoadGAC;
            this.btnLoadGACPartialName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadGACPartialName.Location = new System.Drawing.Point(528, 3);
            this.btnLoadGACPartialName.Name = "btnLoadGACPartialName";
            this.btnLoadGACPartialName.Size = new System.Drawing.Size(130, 26);
            this.btnLoadGACPartialName.TabIndex = 3;
            this.btnLoadGACPartialName.Text = "By Partial Name";
            this.btnLoadGACPartialName.UseVisualStyleBackColor = true;
            this.btnLoadGACPartialName.Click += new System.EventHandler(this.btnLoadGACPartialName_Click);
            // 
            // tpWSDL
            // 
            this.tpWSDL.Controls.Add(this.lblWSDLLocation);
            this.tpWSDL.Controls.Add(this.txtWSDLLocation);
            this.tpWSDL.Controls.Add(this.btnBrowseWSDL);
            this.tpWSDL.Controls.Add(this.lblProtocol);
            this.tpWSDL.Controls.Add(this.cboProtocol);
            this.tpWSDL.Location = new System.Drawing.Point(4, 22);
            this.tpWSDL.Name = "tpWSDL";
            this.tpWSDL.Padding = new System.Windows.Forms.Padding(3);
            this.tpWSDL.Size = new System.Drawing.Size(776, 418);
            this.tpWSDL.TabIndex = 2;
            this.tpWSDL.Text = "WSDL";
            this.tpWSDL.UseVisualStyleBackColor = true;
            // 
            // lblWSDLLocation
            // 
            this.lblWSDLLocation.AutoSize = true;
            this.lblWSDLLocation.Location = new System.Drawing.Point(30, 30);
            this.lblWSDLLocation.Name = "lblWSDLLocation";
            this.lblWSDLLocation.Size = new System.Drawing.Size(130, 13);
            this.lblWSDLLocation.TabIndex = 0;
            this.lblWSDLLocation.Text = "WSDL file or http URL:";
            // 
            // txtWSDLLocation
            // 
            this.txtWSDLLocation.Location = new System.Drawing.Point(30, 50);
            this.txtWSDLLocation.Name = "txtWSDLLocation";
            this.txtWSDLLocation.Size = new System.Drawing.Size(600, 20);
            this.txtWSDLLocation.TabIndex = 1;
            // 
            // btnBrowseWSDL
            // 
            this.btnBrowseWSDL.Location = new System.Drawing.Point(636, 48);
            this.btnBrowseWSDL.Name = "btnBrowseWSDL";
            this.btnBrowseWSDL.Size = new System.Drawing.Size(30, 24);
            this.btnBrowseWSDL.TabIndex = 2;
            this.btnBrowseWSDL.Text = "...";
            this.btnBrowseWSDL.UseVisualStyleBackColor = true;
            this.btnBrowseWSDL.Click += new System.EventHandler(this.btnBrowseWSDL_Click);
            // 
            // lblProtocol
            // 
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Location = new System.Drawing.Point(30, 90);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(50, 13);
            this.lblProtocol.TabIndex = 3;
            this.lblProtocol.Text = "Protocol:";
            // 
            // cboProtocol
            // 
            this.cboProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProtocol.Location = new System.Drawing.Point(30, 110);
            this.cboProtocol.Name = "cboProtocol";
            this.cboProtocol.Size = new System.Drawing.Size(200, 21);
            this.cboProtocol.TabIndex = 4;
            // 
            // tpTypes
            // 
            this.tpTypes.Controls.Add(this.splitTypes);
            this.tpTypes.Controls.Add(this.pnlTypeAssembly);
            this.tpTypes.Location = new System.Drawing.Point(4, 22);
            this.tpTypes.Name = "tpTypes";
            this.tpTypes.Padding = new System.Windows.Forms.Padding(3);
            this.tpTypes.Size = new System.Drawing.Size(776, 418);
            this.tpTypes.TabIndex = 3;
            this.tpTypes.Text = "Types";
            this.tpTypes.UseVisualStyleBackColor = true;
            // 
            // splitTypes
            // 
            this.splitTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTypes.Location = new System.Drawing.Point(3, 33);
            this.splitTypes.Name = "splitTypes";
            // 
            // splitTypes.Panel1
            // 
            this.splitTypes.Panel1.Controls.Add(this.lvTypes);
            this.splitTypes.Panel1.Controls.Add(this.tsTypes);
            // 
            // splitTypes.Panel2
            // 
            this.splitTypes.Panel2.Controls.Add(this.lvTypeDetails);
            this.splitTypes.Panel2.Controls.Add(this.chkTypeComponent);
            this.splitTypes.Panel2.Controls.Add(this.tsTypeDetails);
            this.splitTypes.Size = new System.Drawing.Size(770, 382);
            this.splitTypes.SplitterDistance = 360;
            this.splitTypes.TabIndex = 1;
            // 
            // lvTypes
            // 
            this.lvTypes.CheckBoxes = true;
            this.lvTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chClassName,
            this.chDetails});
            this.lvTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTypes.FullRowSelect = true;
            this.lvTypes.HideSelection = false;
            this.lvTypes.Location = new System.Drawing.Point(0, 25);
            this.lvTypes.MultiSelect = false;
            this.lvTypes.Name = "lvTypes";
            this.lvTypes.Size = new System.Drawing.Size(360, 357);
            this.lvTypes.TabIndex = 1;
            this.lvTypes.UseCompatibleStateImageBehavior = false;
            this.lvTypes.View = System.Windows.Forms.View.Details;
            this.lvTypes.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            this.lvTypes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvTypes_ItemChecked);
            this.lvTypes.SelectedIndexChanged += new System.EventHandler(this.lvTypes_SelectedIndexChanged);
            // 
            // chClassName
            // 
            this.chClassName.Text = "Class Name";
            this.chClassName.Width = 220;
            // 
            // chDetails
            // 
            this.chDetails.Text = "Details";
            this.chDetails.Width = 110;
            // 
            // tsTypes
            // 
            this.tsTypes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCheckAll,
            this.tsbUncheckAll});
            this.tsTypes.Location = new System.Drawing.Point(0, 0);
            this.tsTypes.Name = "tsTypes";
            this.tsTypes.Size = new System.Drawing.Size(360, 25);
            this.tsTypes.TabIndex = 0;
            // 
            // tsbCheckAll
            // 
            this.tsbCheckAll.Image = global::TeldaVex.Properties.Resources.CheckAll;
            this.tsbCheckAll.Name = "tsbCheckAll";
            this.tsbCheckAll.Size = new System.Drawing.Size(80, 22);
            this.tsbCheckAll.Text = "Check All";
            this.tsbCheckAll.Click += new System.EventHandler(this.tsbCheckAll_Click);
            // 
            // tsbUncheckAll
            // 
            this.tsbUncheckAll.Image = global::TeldaVex.Properties.Resources.UncheckAll;
            this.tsbUncheckAll.Name = "tsbUncheckAll";
            this.tsbUncheckAll.Size = new System.Drawing.Size(90, 22);
            this.tsbUncheckAll.Text = "Uncheck All";
            this.tsbUncheckAll.Click += new System.EventHandler(this.tsbUncheckAll_Click);
            // 
            // lvTypeDetails
            // 
            this.lvTypeDetails.CheckBoxes = true;
            this.lvTypeDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMember,
            this.chKind,
            this.chMemberDetails});
            this.lvTypeDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTypeDetails.FullRowSelect = true;
            this.lvTypeDetails.HideSelection = false;
            this.lvTypeDetails.Location = new System.Drawing.Point(0, 25);
            this.lvTypeDetails.Name = "lvTypeDetails";
            this.lvTypeDetails.Size = new System.Drawing.Size(406, 333);
            this.lvTypeDetails.TabIndex = 1;
            this.lvTypeDetails.UseCompatibleStateImageBehavior = false;
            this.lvTypeDetails.View = System.Windows.Forms.View.Details;
            this.lvTypeDetails.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListView_ColumnClick);
            this.lvTypeDetails.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvTypeDetails_ItemChecked);
            // 
            // chMember
            // 
            this.chMember.Text = "Member";
            this.chMember.Width = 130;
            // 
            // chKind
            // 
            this.chKind.Text = "Kind";
            this.chKind.Width = 80;
            // 
            // chMemberDetails
            // 
            this.chMemberDetails.Text = "Details";
            this.chMemberDetails.Width = 260;
            // 
            // chkTypeComponent
            // 
            this.chkTypeComponent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkTypeComponent.Location = new System.Drawing.Point(0, 358);
            this.chkTypeComponent.Name = "chkTypeComponent";
            this.chkTypeComponent.Size = new System.Drawing.Size(406, 24);
            this.chkTypeComponent.TabIndex = 2;
            this.chkTypeComponent.Text = "Register this type as a component";
            this.chkTypeComponent.UseVisualStyleBackColor = true;
            this.chkTypeComponent.CheckedChanged += new System.EventHandler(this.chkTypeComponent_CheckedChanged);
            // 
            // tsTypeDetails
            // 
            this.tsTypeDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTypeDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslTypeDetails,
            this.tsbCheckAllDetails,
            this.tsbUncheckAllDetails});
            this.tsTypeDetails.Location = new System.Drawing.Point(0, 0);
            this.tsTypeDetails.Name = "tsTypeDetails";
            this.tsTypeDetails.Size = new System.Drawing.Size(406, 25);
            this.tsTypeDetails.TabIndex = 0;
            // 
            // tslTypeDetails
            // 
            this.tslTypeDetails.Image = global::TeldaVex.Properties.Resources.Details_16;
            this.tslTypeDetails.Name = "tslTypeDetails";
            this.tslTypeDetails.Size = new System.Drawing.Size(60, 22);
            this.tslTypeDetails.Text = "Members";
            // 
            // tsbCheckAllDetails
            // 
            this.tsbCheckAllDetails.Image = global::TeldaVex.Properties.Resources.CheckAll2;
            this.tsbCheckAllDetails.Name = "tsbCheckAllDetails";
            this.tsbCheckAllDetails.Size = new System.Drawing.Size(80, 22);
            this.tsbCheckAllDetails.Text = "Check All";
            this.tsbCheckAllDetails.Click += new System.EventHandler(this.tsbCheckAllDetails_Click);
            // 
            // tsbUncheckAllDetails
            // 
            this.tsbUncheckAllDetails.Image = global::TeldaVex.Properties.Resources.UncheckAll;
            this.tsbUncheckAllDetails.Name = "tsbUncheckAllDetails";
            this.tsbUncheckAllDetails.Size = new System.Drawing.Size(90, 22);
            this.tsbUncheckAllDetails.Text = "Uncheck All";
            this.tsbUncheckAllDetails.Click += new System.EventHandler(this.tsbUncheckAllDetails_Click);
            // 
            // pnlTypeAssembly
            // 
            this.pnlTypeAssembly.Controls.Add(this.lblTypeAssembly);
            this.pnlTypeAssembly.Controls.Add(this.cboTypeAssembly);
            this.pnlTypeAssembly.Controls.Add(this.txtSearch);
            this.pnlTypeAssembly.Controls.Add(this.btnSearch);
            this.pnlTypeAssembly.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTypeAssembly.Location = new System.Drawing.Point(3, 3);
            this.pnlTypeAssembly.Name = "pnlTypeAssembly";
            this.pnlTypeAssembly.Size = new System.Drawing.Size(770, 30);
            this.pnlTypeAssembly.TabIndex = 0;
            // 
            // lblTypeAssembly
            // 
            this.lblTypeAssembly.AutoSize = true;
            this.lblTypeAssembly.Location = new System.Drawing.Point(3, 8);
            this.lblTypeAssembly.Name = "lblTypeAssembly";
            this.lblTypeAssembly.Size = new System.Drawing.Size(54, 13);
            this.lblTypeAssembly.TabIndex = 0;
            this.lblTypeAssembly.Text = "Assembly:";
            // 
            // cboTypeAssembly
            // 
            this.cboTypeAssembly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeAssembly.Location = new System.Drawing.Point(70, 4);
            this.cboTypeAssembly.Name = "cboTypeAssembly";
            this.cboTypeAssembly.Size = new System.Drawing.Size(300, 21);
            this.cboTypeAssembly.TabIndex = 1;
            this.cboTypeAssembly.SelectedIndexChanged += new System.EventHandler(this.cboTypeAssembly_SelectedIndexChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(390, 5);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 20);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::TeldaVex.Properties.Resources.Search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(596, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 26);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tpOptions
            // 
            this.tpOptions.Controls.Add(this.lblOutputFolder);
            this.tpOptions.Controls.Add(this.txtOutputFolder);
            this.tpOptions.Controls.Add(this.btnBrowseFolder);
            this.tpOptions.Controls.Add(this.grpUnits);
            this.tpOptions.Controls.Add(this.grpComponents);
            this.tpOptions.Location = new System.Drawing.Point(4, 22);
            this.tpOptions.Name = "tpOptions";
            this.tpOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tpOptions.Size = new System.Drawing.Size(776, 418);
            this.tpOptions.TabIndex = 4;
            this.tpOptions.Text = "Options";
            this.tpOptions.UseVisualStyleBackColor = true;
            // 
            // lblOutputFolder
            // 
            this.lblOutputFolder.AutoSize = true;
            this.lblOutputFolder.Location = new System.Drawing.Point(30, 20);
            this.lblOutputFolder.Name = "lblOutputFolder";
            this.lblOutputFolder.Size = new System.Drawing.Size(74, 13);
            this.lblOutputFolder.TabIndex = 0;
            this.lblOutputFolder.Text = "Output folder:";
            // 
            // txtOutputFolder
            // 
            this.txtOutputFolder.Location = new System.Drawing.Point(30, 40);
            this.txtOutputFolder.Name = "txtOutputFolder";
            this.txtOutputFolder.Size = new System.Drawing.Size(600, 20);
            this.txtOutputFolder.TabIndex = 1;
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.Location = new System.Drawing.Point(636, 38);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(30, 24);
            this.btnBrowseFolder.TabIndex = 2;
            this.btnBrowseFolder.Text = "...";
            this.btnBrowseFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // grpUnits
            // 
            this.grpUnits.Controls.Add(this.chkSeparateFiles);
            this.grpUnits.Controls.Add(this.chkOptimize);
            this.grpUnits.Controls.Add(this.chkIncludeTypeReference);
            this.grpUnits.Controls.Add(this.chkUseClrFramework);
            this.grpUnits.Location = new System.Drawing.Point(30, 80);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Size = new System.Drawing.Size(636, 130);
            this.grpUnits.TabIndex = 3;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "Units";
            // 
            // chkSeparateFiles
            // 
            this.chkSeparateFiles.AutoSize = true;
            this.chkSeparateFiles.Location = new System.Drawing.Point(15, 22);
            this.chkSeparateFiles.Name = "chkSeparateFiles";
            this.chkSeparateFiles.Size = new System.Drawing.Size(300, 17);
            this.chkSeparateFiles.TabIndex = 0;
            this.chkSeparateFiles.Text = "Separate files (split big units into linked units)";
            this.chkSeparateFiles.UseVisualStyleBackColor = true;
            // 
            // chkOptimize
            // 
            this.chkOptimize.AutoSize = true;
            this.chkOptimize.Location = new System.Drawing.Point(15, 47);
            this.chkOptimize.Name = "chkOptimize";
            this.chkOptimize.Size = new System.Drawing.Size(300, 17);
            this.chkOptimize.TabIndex = 1;
            this.chkOptimize.Text = "Optimize (leave fields out)";
            this.chkOptimize.UseVisualStyleBackColor = true;
            // 
            // chkIncludeTypeReference
            // 
            this.chkIncludeTypeReference.AutoSize = true;
            this.chkIncludeTypeReference.Location = new System.Drawing.Point(15, 72);
            this.chkIncludeTypeReference.Name = "chkIncludeTypeReference";
            this.chkIncludeTypeReference.Size = new System.Drawing.Size(300, 17);
            this.chkIncludeTypeReference.TabIndex = 2;
            this.chkIncludeTypeReference.Text = "Refer to types of the other imported units";
            this.chkIncludeTypeReference.UseVisualStyleBackColor = true;
            // 
            // chkUseClrFramework
            // 
            this.chkUseClrFramework.AutoSize = true;
            this.chkUseClrFramework.Location = new System.Drawing.Point(15, 97);
            this.chkUseClrFramework.Name = "chkUseClrFramework";
            this.chkUseClrFramework.Size = new System.Drawing.Size(300, 17);
            this.chkUseClrFramework.TabIndex = 3;
            this.chkUseClrFramework.Text = "Use the framework types the runtime library wraps";
            this.chkUseClrFramework.UseVisualStyleBackColor = true;
            // 
            // grpComponents
            // 
            this.grpComponents.Controls.Add(this.chkGenerateComponent);
            this.grpComponents.Controls.Add(this.lblDelphiVersion);
            this.grpComponents.Controls.Add(this.cboDelphiVersion);
            this.grpComponents.Controls.Add(this.lblPalettePage);
            this.grpComponents.Controls.Add(this.cboPalettePage);
            this.grpComponents.Location = new System.Drawing.Point(30, 225);
            this.grpComponents.Name = "grpComponents";
            this.grpComponents.Size = new System.Drawing.Size(636, 110);
            this.grpComponents.TabIndex = 4;
            this.grpComponents.TabStop = false;
            this.grpComponents.Text = "Components";
            // 
            // chkGenerateComponent
            // 
            this.chkGenerateComponent.AutoSize = true;
            this.chkGenerateComponent.Location = new System.Drawing.Point(15, 22);
            this.chkGenerateComponent.Name = "chkGenerateComponent";
            this.chkGenerateComponent.Size = new System.Drawing.Size(300, 17);
            this.chkGenerateComponent.TabIndex = 0;
            this.chkGenerateComponent.Text = "Write a component registration unit";
            this.chkGenerateComponent.UseVisualStyleBackColor = true;
            this.chkGenerateComponent.CheckedChanged += new System.EventHandler(this.chkGenerateComponent_CheckedChanged);
            // 
            // lblDelphiVersion
            // 
            this.lblDelphiVersion.AutoSize = true;
            this.lblDelphiVersion.Location = new System.Drawing.Point(15, 52);
            this.lblDelphiVersion.Name = "lblDelphiVersion";
            this.lblDelphiVersion.Size = new System.Drawing.Size(78, 13);
            this.lblDelphiVersion.TabIndex = 1;
            this.lblDelphiVersion.Text = "Delphi version:";
            // 
            // cboDelphiVersion
            // 
            this.cboDelphiVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDelphiVersion.Enabled = false;
            this.cboDelphiVersion.Location = new System.Drawing.Point(15, 72);
            this.cboDelphiVersion.Name = "cboDelphiVersion";
            this.cboDelphiVersion.Size = new System.Drawing.Size(250, 21);
            this.cboDelphiVersion.TabIndex = 2;
            this.cboDelphiVersion.SelectedIndexChanged += new System.EventHandler(this.cboDelphiVersion_SelectedIndexChanged);
            // 
            // lblPalettePage
            // 
            this.lblPalettePage.AutoSize = true;
            this.lblPalettePage.Location = new System.Drawing.Point(290, 52);
            this.lblPalettePage.Name = "lblPalettePage";
            this.lblPalettePage.Size = new System.Drawing.Size(70, 13);
            this.lblPalettePage.TabIndex = 3;
            this.lblPalettePage.Text = "Palette page:";
            // 
            // cboPalettePage
            // 
            this.cboPalettePage.Enabled = false;
            this.cboPalettePage.Location = new System.Drawing.Point(290, 72);
            this.cboPalettePage.Name = "cboPalettePage";
            this.cboPalettePage.Size = new System.Drawing.Size(250, 21);
            this.cboPalettePage.TabIndex = 4;
            // 
            // tpImport
            // 
            this.tpImport.Controls.Add(this.lblImportStatus);
            this.tpImport.Controls.Add(this.pbImport);
            this.tpImport.Controls.Add(this.lblImportDetail);
            this.tpImport.Controls.Add(this.pbImportDetail);
            this.tpImport.Controls.Add(this.lstImportLog);
            this.tpImport.Location = new System.Drawing.Point(4, 22);
            this.tpImport.Name = "tpImport";
            this.tpImport.Padding = new System.Windows.Forms.Padding(3);
            this.tpImport.Size = new System.Drawing.Size(776, 418);
            this.tpImport.TabIndex = 5;
            this.tpImport.Text = "Import";
            this.tpImport.UseVisualStyleBackColor = true;
            // 
            // lblImportStatus
            // 
            this.lblImportStatus.Location = new System.Drawing.Point(30, 15);
            this.lblImportStatus.Name = "lblImportStatus";
            this.lblImportStatus.Size = new System.Drawing.Size(716, 16);
            this.lblImportStatus.TabIndex = 0;
            // 
            // pbImport
            // 
            this.pbImport.Location = new System.Drawing.Point(30, 35);
            this.pbImport.Name = "pbImport";
            this.pbImport.Size = new System.Drawing.Size(716, 20);
            this.pbImport.TabIndex = 1;
            // 
            // lblImportDetail
            // 
            this.lblImportDetail.Location = new System.Drawing.Point(30, 65);
            this.lblImportDetail.Name = "lblImportDetail";
            this.lblImportDetail.Size = new System.Drawing.Size(716, 16);
            this.lblImportDetail.TabIndex = 2;
            // 
            // pbImportDetail
            // 
            this.pbImportDetail.Location = new System.Drawing.Point(30, 85);
            this.pbImportDetail.Name = "pbImportDetail";
            this.pbImportDetail.Size = new System.Drawing.Size(716, 20);
            this.pbImportDetail.TabIndex = 3;
            // 
            // lstImportLog
            // 
            this.lstImportLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstImportLog.HorizontalScrollbar = true;
            this.lstImportLog.Location = new System.Drawing.Point(30, 120);
            this.lstImportLog.Name = "lstImportLog";
            this.lstImportLog.Size = new System.Drawing.Size(716, 280);
            this.lstImportLog.TabIndex = 4;
            // 
            // dlgOpenAssembly
            // 
            this.dlgOpenAssembly.Filter = "Assemblies (*.dll;*.exe)|*.dll;*.exe|All files (*.*)|*.*";
            this.dlgOpenAssembly.Multiselect = true;
            this.dlgOpenAssembly.Title = "Add Assemblies";
            // 
            // dlgOpenWSDL
            // 
            this.dlgOpenWSDL.Filter = "Web service descriptions (*.wsdl;*.xml)|*.wsdl;*.xml|All files (*.*)|*.*";
            this.dlgOpenWSDL.Title = "Open WSDL";
            // 
            // frmImportAssembly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabWizard);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHeader);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "frmImportAssembly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assembly Importer";
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.tabWizard.ResumeLayout(false);
            this.tpImportType.ResumeLayout(false);
            this.tpImportType.PerformLayout();
            this.tpAssemblies.ResumeLayout(false);
            this.tpAssemblies.PerformLayout();
            this.splitAssemblies.Panel1.ResumeLayout(false);
            this.splitAssemblies.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitAssemblies)).EndInit();
            this.splitAssemblies.ResumeLayout(false);
            this.grpModify.ResumeLayout(false);
            this.grpModify.PerformLayout();
            this.tsAssemblies.ResumeLayout(false);
            this.tsAssemblies.PerformLayout();
            this.pnlGAC.ResumeLayout(false);
            this.pnlGAC.PerformLayout();
            this.tpWSDL.ResumeLayout(false);
            this.tpWSDL.PerformLayout();
            this.tpTypes.ResumeLayout(false);
            this.splitTypes.Panel1.ResumeLayout(false);
            this.splitTypes.Panel1.PerformLayout();
            this.splitTypes.Panel2.ResumeLayout(false);
            this.splitTypes.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTypes)).EndInit();
            this.splitTypes.ResumeLayout(false);
            this.tsTypes.ResumeLayout(false);
            this.tsTypes.PerformLayout();
            this.tsTypeDetails.ResumeLayout(false);
            this.tsTypeDetails.PerformLayout();
            this.pnlTypeAssembly.ResumeLayout(false);
            this.pnlTypeAssembly.PerformLayout();
            this.tpOptions.ResumeLayout(false);
            this.tpOptions.PerformLayout();
            this.grpUnits.ResumeLayout(false);
            this.grpUnits.PerformLayout();
            this.grpComponents.ResumeLayout(false);
            this.grpComponents.PerformLayout();
            this.tpImport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeaderDescription;
        private System.Windows.Forms.Label lblHeaderTitle;
        private System.Windows.Forms.PictureBox picHeader;
        private System.Windows.Forms.Panel pnlButtons;
        internal System.Windows.Forms.Button btnHelp;
        internal System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.Button btnNext;
        internal System.Windows.Forms.Button btnImport;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.WizardTabControl tabWizard;
        internal System.Windows.Forms.TabPage tpImportType;
        private System.Windows.Forms.Label lblImportType;
        internal System.Windows.Forms.RadioButton rbNetAssemblies;
        internal System.Windows.Forms.RadioButton rbWSDL;
        internal System.Windows.Forms.TabPage tpAssemblies;
        private System.Windows.Forms.SplitContainer splitAssemblies;
        internal System.Windows.Forms.ListView lvAssemblies;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chVersion;
        private System.Windows.Forms.ColumnHeader chLoadOption;
        private System.Windows.Forms.ColumnHeader chFullNameOrPath;
        internal System.Windows.Forms.PropertyGrid pgAssembly;
        private System.Windows.Forms.GroupBox grpModify;
        internal System.Windows.Forms.ComboBox cboModifyLoadOption;
        internal System.Windows.Forms.TextBox txtModifyPath;
        internal System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.ToolStrip tsAssemblies;
        internal System.Windows.Forms.ToolStripButton tsbAddDll;
        private System.Windows.Forms.ToolStripSeparator tssAssemblies1;
        internal System.Windows.Forms.ToolStripButton tsbRemoveDll;
        private System.Windows.Forms.Panel pnlGAC;
        private System.Windows.Forms.Label lblGACName;
        internal System.Windows.Forms.TextBox txtGACName;
        internal System.Windows.Forms.Button btnLoadGACFullName;
        internal System.Windows.Forms.Button btnLoadGACPartialName;
        internal System.Windows.Forms.TabPage tpWSDL;
        private System.Windows.Forms.Label lblWSDLLocation;
        internal System.Windows.Forms.TextBox txtWSDLLocation;
        private System.Windows.Forms.Button btnBrowseWSDL;
        private System.Windows.Forms.Label lblProtocol;
        internal System.Windows.Forms.ComboBox cboProtocol;
        internal System.Windows.Forms.TabPage tpTypes;
        private System.Windows.Forms.SplitContainer splitTypes;
        internal System.Windows.Forms.ListView lvTypes;
        private System.Windows.Forms.ColumnHeader chClassName;
        private System.Windows.Forms.ColumnHeader chDetails;
        private System.Windows.Forms.ToolStrip tsTypes;
        internal System.Windows.Forms.ToolStripButton tsbCheckAll;
        internal System.Windows.Forms.ToolStripButton tsbUncheckAll;
        internal System.Windows.Forms.ListView lvTypeDetails;
        private System.Windows.Forms.ColumnHeader chMember;
        private System.Windows.Forms.ColumnHeader chKind;
        private System.Windows.Forms.ColumnHeader chMemberDetails;
        internal System.Windows.Forms.CheckBox chkTypeComponent;
        private System.Windows.Forms.ToolStrip tsTypeDetails;
        private System.Windows.Forms.ToolStripLabel tslTypeDetails;
        internal System.Windows.Forms.ToolStripButton tsbCheckAllDetails;
        internal System.Windows.Forms.ToolStripButton tsbUncheckAllDetails;
        private System.Windows.Forms.Panel pnlTypeAssembly;
        private System.Windows.Forms.Label lblTypeAssembly;
        internal System.Windows.Forms.ComboBox cboTypeAssembly;
        internal System.Windows.Forms.TextBox txtSearch;
        internal System.Windows.Forms.Button btnSearch;
        internal System.Windows.Forms.TabPage tpOptions;
        private System.Windows.Forms.Label lblOutputFolder;
        internal System.Windows.Forms.TextBox txtOutputFolder;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.GroupBox grpUnits;
        internal System.Windows.Forms.CheckBox chkSeparateFiles;
        internal System.Windows.Forms.CheckBox chkOptimize;
        internal System.Windows.Forms.CheckBox chkIncludeTypeReference;
        internal System.Windows.Forms.CheckBox chkUseClrFramework;
        private System.Windows.Forms.GroupBox grpComponents;
        internal System.Windows.Forms.CheckBox chkGenerateComponent;
        private System.Windows.Forms.Label lblDelphiVersion;
        internal System.Windows.Forms.ComboBox cboDelphiVersion;
        private System.Windows.Forms.Label lblPalettePage;
        internal System.Windows.Forms.ComboBox cboPalettePage;
        internal System.Windows.Forms.TabPage tpImport;
        internal System.Windows.Forms.Label lblImportStatus;
        internal System.Windows.Forms.ProgressBar pbImport;
        private System.Windows.Forms.Label lblImportDetail;
        private System.Windows.Forms.ProgressBar pbImportDetail;
        internal System.Windows.Forms.ListBox lstImportLog;
        private System.Windows.Forms.OpenFileDialog dlgOpenAssembly;
        private System.Windows.Forms.OpenFileDialog dlgOpenWSDL;
        private System.Windows.Forms.FolderBrowserDialog dlgOutputFolder;
    }
}
