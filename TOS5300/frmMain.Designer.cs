namespace TOS5300
{
	partial class frmMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ECToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ZAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.iOConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.confirmationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelpContentsJ = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelpContentsE = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.HAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripBtnSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtnPreview = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBtnCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtnAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtnEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBtnZA = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtnAZ = new System.Windows.Forms.ToolStripButton();
			this.toolStripBtnNon = new System.Windows.Forms.ToolStripButton();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel_DataNum = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip_DataNumLbl = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip_dummyLbl = new System.Windows.Forms.ToolStripStatusLabel();
			this.tbsMain = new System.Windows.Forms.TabControl();
			this.tabPageTest = new System.Windows.Forms.TabPage();
			this.groupTestFunc = new System.Windows.Forms.GroupBox();
			this.radioFuncIr = new System.Windows.Forms.RadioButton();
			this.radioFuncDcw = new System.Windows.Forms.RadioButton();
			this.radioFuncAcw = new System.Windows.Forms.RadioButton();
			this.bttn_Start = new System.Windows.Forms.Button();
			this.bttn_Stop = new System.Windows.Forms.Button();
			this.chcBx_Remote = new System.Windows.Forms.CheckBox();
			this.grpBxView = new System.Windows.Forms.GroupBox();
			this.lbl_Stat = new System.Windows.Forms.Label();
			this.txtBx_Stat = new System.Windows.Forms.TextBox();
			this.txtBx_TestTime = new System.Windows.Forms.TextBox();
			this.txtBx_RiseTime = new System.Windows.Forms.TextBox();
			this.txtBx_SerialN = new System.Windows.Forms.TextBox();
			this.lbl_TestTime = new System.Windows.Forms.Label();
			this.lbl_RiseTime = new System.Windows.Forms.Label();
			this.lbl_SerialN = new System.Windows.Forms.Label();
			this.grpBxSetting = new System.Windows.Forms.GroupBox();
			this.txtBx_Memo = new System.Windows.Forms.TextBox();
			this.txtBx_NxtSerialN = new System.Windows.Forms.TextBox();
			this.chcBx_Increment = new System.Windows.Forms.CheckBox();
			this.lbl_Memo = new System.Windows.Forms.Label();
			this.lbl_NextSerial = new System.Windows.Forms.Label();
			this.tabPageSearch = new System.Windows.Forms.TabPage();
			this.bttn_StartSerch = new System.Windows.Forms.Button();
			this.grpBx_Search = new System.Windows.Forms.GroupBox();
			this.chcBx_SerchAll = new System.Windows.Forms.CheckBox();
			this.cmbx_Mode = new System.Windows.Forms.ComboBox();
			this.cmbx_JudgeMent = new System.Windows.Forms.ComboBox();
			this.txtBx_SerchMemo = new System.Windows.Forms.TextBox();
			this.chcBx_Memo = new System.Windows.Forms.CheckBox();
			this.txtBx_SerchTosSerialN = new System.Windows.Forms.TextBox();
			this.lbl_kara = new System.Windows.Forms.Label();
			this.dtPickerEnd = new System.Windows.Forms.DateTimePicker();
			this.dtPickerStart = new System.Windows.Forms.DateTimePicker();
			this.chcBx_TosSerial = new System.Windows.Forms.CheckBox();
			this.chcBx_SerialN = new System.Windows.Forms.CheckBox();
			this.chcBx_Mode = new System.Windows.Forms.CheckBox();
			this.chcBx_JudgeMent = new System.Windows.Forms.CheckBox();
			this.chcBx_StartDay = new System.Windows.Forms.CheckBox();
			this.txtBx_SerchSerialN = new System.Windows.Forms.TextBox();
			this.lbl_List = new System.Windows.Forms.Label();
			this.dataGridViewList = new System.Windows.Forms.DataGridView();
			this.itemNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.serialNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.judgmentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.setupTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.upperCurrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lowerCurrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.upperResDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lowerResDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.testVoltDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.testCurrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.testResDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.modeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.testTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.startDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tosSerialNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rightClickMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.RCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.REToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tOS5300DataSet = new TOS5300.TOS5300DataSet();
			this.listTableAdapter = new TOS5300.TOS5300DataSetTableAdapters.ListTableAdapter();
			this.toolStripContainer.SuspendLayout();
			this.menuStrip.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.tbsMain.SuspendLayout();
			this.tabPageTest.SuspendLayout();
			this.groupTestFunc.SuspendLayout();
			this.grpBxView.SuspendLayout();
			this.grpBxSetting.SuspendLayout();
			this.tabPageSearch.SuspendLayout();
			this.grpBx_Search.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).BeginInit();
			this.rightClickMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tOS5300DataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			resources.ApplyResources(this.toolStripContainer, "toolStripContainer");
			resources.ApplyResources(this.toolStripContainer.BottomToolStripPanel, "toolStripContainer.BottomToolStripPanel");
			resources.ApplyResources(this.toolStripContainer.ContentPanel, "toolStripContainer.ContentPanel");
			resources.ApplyResources(this.toolStripContainer.LeftToolStripPanel, "toolStripContainer.LeftToolStripPanel");
			this.toolStripContainer.Name = "toolStripContainer";
			resources.ApplyResources(this.toolStripContainer.RightToolStripPanel, "toolStripContainer.RightToolStripPanel");
			resources.ApplyResources(this.toolStripContainer.TopToolStripPanel, "toolStripContainer.TopToolStripPanel");
			// 
			// menuStrip
			// 
			resources.ApplyResources(this.menuStrip, "menuStrip");
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FToolStripMenuItem,
			this.EToolStripMenuItem,
			this.SToolStripMenuItem,
			this.VToolStripMenuItem,
			this.optionToolStripMenuItem,
			this.HToolStripMenuItem});
			this.menuStrip.Name = "menuStrip";
			// 
			// FToolStripMenuItem
			// 
			resources.ApplyResources(this.FToolStripMenuItem, "FToolStripMenuItem");
			this.FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FSToolStripMenuItem,
			this.FVToolStripMenuItem,
			this.FXToolStripMenuItem});
			this.FToolStripMenuItem.Name = "FToolStripMenuItem";
			// 
			// FSToolStripMenuItem
			// 
			resources.ApplyResources(this.FSToolStripMenuItem, "FSToolStripMenuItem");
			this.FSToolStripMenuItem.Image = global::TOS5300.Properties.Resources.saveHS;
			this.FSToolStripMenuItem.Name = "FSToolStripMenuItem";
			// 
			// FVToolStripMenuItem
			// 
			resources.ApplyResources(this.FVToolStripMenuItem, "FVToolStripMenuItem");
			this.FVToolStripMenuItem.Image = global::TOS5300.Properties.Resources.PreviewImg;
			this.FVToolStripMenuItem.Name = "FVToolStripMenuItem";
			// 
			// FXToolStripMenuItem
			// 
			resources.ApplyResources(this.FXToolStripMenuItem, "FXToolStripMenuItem");
			this.FXToolStripMenuItem.Name = "FXToolStripMenuItem";
			this.FXToolStripMenuItem.Click += new System.EventHandler(this.FXToolStripMenuItem_Click);
			// 
			// EToolStripMenuItem
			// 
			resources.ApplyResources(this.EToolStripMenuItem, "EToolStripMenuItem");
			this.EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ECToolStripMenuItem,
			this.EAToolStripMenuItem,
			this.EEToolStripMenuItem,
			this.EDToolStripMenuItem});
			this.EToolStripMenuItem.Name = "EToolStripMenuItem";
			// 
			// ECToolStripMenuItem
			// 
			resources.ApplyResources(this.ECToolStripMenuItem, "ECToolStripMenuItem");
			this.ECToolStripMenuItem.Image = global::TOS5300.Properties.Resources.CopyHS;
			this.ECToolStripMenuItem.Name = "ECToolStripMenuItem";
			// 
			// EAToolStripMenuItem
			// 
			resources.ApplyResources(this.EAToolStripMenuItem, "EAToolStripMenuItem");
			this.EAToolStripMenuItem.Image = global::TOS5300.Properties.Resources.table_select_all;
			this.EAToolStripMenuItem.Name = "EAToolStripMenuItem";
			// 
			// EEToolStripMenuItem
			// 
			resources.ApplyResources(this.EEToolStripMenuItem, "EEToolStripMenuItem");
			this.EEToolStripMenuItem.Image = global::TOS5300.Properties.Resources.EditImg;
			this.EEToolStripMenuItem.Name = "EEToolStripMenuItem";
			// 
			// EDToolStripMenuItem
			// 
			resources.ApplyResources(this.EDToolStripMenuItem, "EDToolStripMenuItem");
			this.EDToolStripMenuItem.Image = global::TOS5300.Properties.Resources.eraser;
			this.EDToolStripMenuItem.Name = "EDToolStripMenuItem";
			// 
			// SToolStripMenuItem
			// 
			resources.ApplyResources(this.SToolStripMenuItem, "SToolStripMenuItem");
			this.SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ZAToolStripMenuItem,
			this.AZToolStripMenuItem,
			this.NSToolStripMenuItem});
			this.SToolStripMenuItem.Name = "SToolStripMenuItem";
			// 
			// ZAToolStripMenuItem
			// 
			resources.ApplyResources(this.ZAToolStripMenuItem, "ZAToolStripMenuItem");
			this.ZAToolStripMenuItem.Image = global::TOS5300.Properties.Resources.sort_descend;
			this.ZAToolStripMenuItem.Name = "ZAToolStripMenuItem";
			// 
			// AZToolStripMenuItem
			// 
			resources.ApplyResources(this.AZToolStripMenuItem, "AZToolStripMenuItem");
			this.AZToolStripMenuItem.Image = global::TOS5300.Properties.Resources.sort_ascend;
			this.AZToolStripMenuItem.Name = "AZToolStripMenuItem";
			// 
			// NSToolStripMenuItem
			// 
			resources.ApplyResources(this.NSToolStripMenuItem, "NSToolStripMenuItem");
			this.NSToolStripMenuItem.Image = global::TOS5300.Properties.Resources.nonsort_columns;
			this.NSToolStripMenuItem.Name = "NSToolStripMenuItem";
			// 
			// VToolStripMenuItem
			// 
			resources.ApplyResources(this.VToolStripMenuItem, "VToolStripMenuItem");
			this.VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.VTToolStripMenuItem,
			this.VSToolStripMenuItem});
			this.VToolStripMenuItem.Name = "VToolStripMenuItem";
			// 
			// VTToolStripMenuItem
			// 
			resources.ApplyResources(this.VTToolStripMenuItem, "VTToolStripMenuItem");
			this.VTToolStripMenuItem.Checked = true;
			this.VTToolStripMenuItem.CheckOnClick = true;
			this.VTToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.VTToolStripMenuItem.Name = "VTToolStripMenuItem";
			this.VTToolStripMenuItem.CheckedChanged += new System.EventHandler(this.VTToolStripMenuItem_CheckedChanged);
			// 
			// VSToolStripMenuItem
			// 
			resources.ApplyResources(this.VSToolStripMenuItem, "VSToolStripMenuItem");
			this.VSToolStripMenuItem.Checked = true;
			this.VSToolStripMenuItem.CheckOnClick = true;
			this.VSToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.VSToolStripMenuItem.Name = "VSToolStripMenuItem";
			this.VSToolStripMenuItem.CheckedChanged += new System.EventHandler(this.VSToolStripMenuItem_CheckedChanged);
			// 
			// optionToolStripMenuItem
			// 
			resources.ApplyResources(this.optionToolStripMenuItem, "optionToolStripMenuItem");
			this.optionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.listItemToolStripMenuItem,
			this.printItemToolStripMenuItem,
			this.iOConfigurationToolStripMenuItem,
			this.confirmationToolStripMenuItem,
			this.optionsToolStripMenuItem});
			this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
			// 
			// listItemToolStripMenuItem
			// 
			resources.ApplyResources(this.listItemToolStripMenuItem, "listItemToolStripMenuItem");
			this.listItemToolStripMenuItem.Name = "listItemToolStripMenuItem";
			this.listItemToolStripMenuItem.Click += new System.EventHandler(this.listItemToolStripMenuItem_Click);
			// 
			// printItemToolStripMenuItem
			// 
			resources.ApplyResources(this.printItemToolStripMenuItem, "printItemToolStripMenuItem");
			this.printItemToolStripMenuItem.Name = "printItemToolStripMenuItem";
			this.printItemToolStripMenuItem.Click += new System.EventHandler(this.printItemToolStripMenuItem_Click);
			// 
			// iOConfigurationToolStripMenuItem
			// 
			resources.ApplyResources(this.iOConfigurationToolStripMenuItem, "iOConfigurationToolStripMenuItem");
			this.iOConfigurationToolStripMenuItem.Name = "iOConfigurationToolStripMenuItem";
			this.iOConfigurationToolStripMenuItem.Click += new System.EventHandler(this.iOConfigurationToolStripMenuItem_Click);
			// 
			// confirmationToolStripMenuItem
			// 
			resources.ApplyResources(this.confirmationToolStripMenuItem, "confirmationToolStripMenuItem");
			this.confirmationToolStripMenuItem.Name = "confirmationToolStripMenuItem";
			this.confirmationToolStripMenuItem.Click += new System.EventHandler(this.confirmationToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// HToolStripMenuItem
			// 
			resources.ApplyResources(this.HToolStripMenuItem, "HToolStripMenuItem");
			this.HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuHelpContentsJ,
			this.menuHelpContentsE,
			this.toolStripMenuItem1,
			this.HAToolStripMenuItem});
			this.HToolStripMenuItem.Name = "HToolStripMenuItem";
			// 
			// menuHelpContentsJ
			// 
			resources.ApplyResources(this.menuHelpContentsJ, "menuHelpContentsJ");
			this.menuHelpContentsJ.Image = global::TOS5300.Properties.Resources.HelpFile;
			this.menuHelpContentsJ.Name = "menuHelpContentsJ";
			this.menuHelpContentsJ.Click += new System.EventHandler(this.menuHelpContentsJ_Click);
			// 
			// menuHelpContentsE
			// 
			resources.ApplyResources(this.menuHelpContentsE, "menuHelpContentsE");
			this.menuHelpContentsE.Image = global::TOS5300.Properties.Resources.HelpFile;
			this.menuHelpContentsE.Name = "menuHelpContentsE";
			this.menuHelpContentsE.Click += new System.EventHandler(this.menuHelpContentsE_Click);
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// HAToolStripMenuItem
			// 
			resources.ApplyResources(this.HAToolStripMenuItem, "HAToolStripMenuItem");
			this.HAToolStripMenuItem.Name = "HAToolStripMenuItem";
			this.HAToolStripMenuItem.Click += new System.EventHandler(this.HAToolStripMenuItem_Click);
			// 
			// BottomToolStripPanel
			// 
			resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
			this.BottomToolStripPanel.Name = "BottomToolStripPanel";
			this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			// 
			// TopToolStripPanel
			// 
			resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
			this.TopToolStripPanel.Name = "TopToolStripPanel";
			this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			// 
			// RightToolStripPanel
			// 
			resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
			this.RightToolStripPanel.Name = "RightToolStripPanel";
			this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			// 
			// LeftToolStripPanel
			// 
			resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
			this.LeftToolStripPanel.Name = "LeftToolStripPanel";
			this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			// 
			// ContentPanel
			// 
			resources.ApplyResources(this.ContentPanel, "ContentPanel");
			// 
			// toolStrip
			// 
			resources.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripBtnSave,
			this.toolStripBtnPreview,
			this.toolStripSeparator1,
			this.toolStripBtnCopy,
			this.toolStripBtnAll,
			this.toolStripBtnEdit,
			this.toolStripBtnDelete,
			this.toolStripSeparator2,
			this.toolStripBtnZA,
			this.toolStripBtnAZ,
			this.toolStripBtnNon});
			this.toolStrip.Name = "toolStrip";
			// 
			// toolStripBtnSave
			// 
			resources.ApplyResources(this.toolStripBtnSave, "toolStripBtnSave");
			this.toolStripBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnSave.Image = global::TOS5300.Properties.Resources.saveHS;
			this.toolStripBtnSave.Name = "toolStripBtnSave";
			// 
			// toolStripBtnPreview
			// 
			resources.ApplyResources(this.toolStripBtnPreview, "toolStripBtnPreview");
			this.toolStripBtnPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnPreview.Image = global::TOS5300.Properties.Resources.PreviewImg;
			this.toolStripBtnPreview.Name = "toolStripBtnPreview";
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolStripBtnCopy
			// 
			resources.ApplyResources(this.toolStripBtnCopy, "toolStripBtnCopy");
			this.toolStripBtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnCopy.Image = global::TOS5300.Properties.Resources.CopyHS;
			this.toolStripBtnCopy.Name = "toolStripBtnCopy";
			// 
			// toolStripBtnAll
			// 
			resources.ApplyResources(this.toolStripBtnAll, "toolStripBtnAll");
			this.toolStripBtnAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnAll.Image = global::TOS5300.Properties.Resources.table_select_all;
			this.toolStripBtnAll.Name = "toolStripBtnAll";
			// 
			// toolStripBtnEdit
			// 
			resources.ApplyResources(this.toolStripBtnEdit, "toolStripBtnEdit");
			this.toolStripBtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnEdit.Image = global::TOS5300.Properties.Resources.EditImg;
			this.toolStripBtnEdit.Name = "toolStripBtnEdit";
			// 
			// toolStripBtnDelete
			// 
			resources.ApplyResources(this.toolStripBtnDelete, "toolStripBtnDelete");
			this.toolStripBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnDelete.Image = global::TOS5300.Properties.Resources.eraser;
			this.toolStripBtnDelete.Name = "toolStripBtnDelete";
			// 
			// toolStripSeparator2
			// 
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// toolStripBtnZA
			// 
			resources.ApplyResources(this.toolStripBtnZA, "toolStripBtnZA");
			this.toolStripBtnZA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnZA.Image = global::TOS5300.Properties.Resources.sort_descend;
			this.toolStripBtnZA.Name = "toolStripBtnZA";
			// 
			// toolStripBtnAZ
			// 
			resources.ApplyResources(this.toolStripBtnAZ, "toolStripBtnAZ");
			this.toolStripBtnAZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnAZ.Image = global::TOS5300.Properties.Resources.sort_ascend;
			this.toolStripBtnAZ.Name = "toolStripBtnAZ";
			// 
			// toolStripBtnNon
			// 
			resources.ApplyResources(this.toolStripBtnNon, "toolStripBtnNon");
			this.toolStripBtnNon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripBtnNon.Image = global::TOS5300.Properties.Resources.nonsort_columns;
			this.toolStripBtnNon.Name = "toolStripBtnNon";
			// 
			// statusStrip
			// 
			resources.ApplyResources(this.statusStrip, "statusStrip");
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel_DataNum,
			this.toolStrip_DataNumLbl,
			this.toolStrip_dummyLbl});
			this.statusStrip.Name = "statusStrip";
			// 
			// toolStripStatusLabel_DataNum
			// 
			resources.ApplyResources(this.toolStripStatusLabel_DataNum, "toolStripStatusLabel_DataNum");
			this.toolStripStatusLabel_DataNum.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
			| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.toolStripStatusLabel_DataNum.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.toolStripStatusLabel_DataNum.Name = "toolStripStatusLabel_DataNum";
			// 
			// toolStrip_DataNumLbl
			// 
			resources.ApplyResources(this.toolStrip_DataNumLbl, "toolStrip_DataNumLbl");
			this.toolStrip_DataNumLbl.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
			| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.toolStrip_DataNumLbl.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.toolStrip_DataNumLbl.Name = "toolStrip_DataNumLbl";
			this.toolStrip_DataNumLbl.TextChanged += new System.EventHandler(this.toolStrip_DataNumLbl_TextChanged);
			// 
			// toolStrip_dummyLbl
			// 
			resources.ApplyResources(this.toolStrip_dummyLbl, "toolStrip_dummyLbl");
			this.toolStrip_dummyLbl.Name = "toolStrip_dummyLbl";
			this.toolStrip_dummyLbl.Spring = true;
			// 
			// tbsMain
			// 
			resources.ApplyResources(this.tbsMain, "tbsMain");
			this.tbsMain.Controls.Add(this.tabPageTest);
			this.tbsMain.Controls.Add(this.tabPageSearch);
			this.tbsMain.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", global::TOS5300.Properties.Settings.Default, "SelectedTabIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tbsMain.Name = "tbsMain";
			this.tbsMain.SelectedIndex = global::TOS5300.Properties.Settings.Default.SelectedTabIndex;
			this.tbsMain.SelectedIndexChanged += new System.EventHandler(this.tbsMain_SelectedIndexChanged);
			// 
			// tabPageTest
			// 
			resources.ApplyResources(this.tabPageTest, "tabPageTest");
			this.tabPageTest.Controls.Add(this.groupTestFunc);
			this.tabPageTest.Controls.Add(this.bttn_Start);
			this.tabPageTest.Controls.Add(this.bttn_Stop);
			this.tabPageTest.Controls.Add(this.chcBx_Remote);
			this.tabPageTest.Controls.Add(this.grpBxView);
			this.tabPageTest.Controls.Add(this.grpBxSetting);
			this.tabPageTest.Name = "tabPageTest";
			this.tabPageTest.ToolTipText = global::TOS5300.Properties.Resources.Save;
			this.tabPageTest.UseVisualStyleBackColor = true;
			// 
			// groupTestFunc
			// 
			resources.ApplyResources(this.groupTestFunc, "groupTestFunc");
			this.groupTestFunc.Controls.Add(this.radioFuncIr);
			this.groupTestFunc.Controls.Add(this.radioFuncDcw);
			this.groupTestFunc.Controls.Add(this.radioFuncAcw);
			this.groupTestFunc.Name = "groupTestFunc";
			this.groupTestFunc.TabStop = false;
			// 
			// radioFuncIr
			// 
			resources.ApplyResources(this.radioFuncIr, "radioFuncIr");
			this.radioFuncIr.Name = "radioFuncIr";
			this.radioFuncIr.TabStop = true;
			this.radioFuncIr.UseVisualStyleBackColor = true;
			this.radioFuncIr.Click += new System.EventHandler(this.radioFunc_Click);
			// 
			// radioFuncDcw
			// 
			resources.ApplyResources(this.radioFuncDcw, "radioFuncDcw");
			this.radioFuncDcw.Name = "radioFuncDcw";
			this.radioFuncDcw.TabStop = true;
			this.radioFuncDcw.UseVisualStyleBackColor = true;
			this.radioFuncDcw.Click += new System.EventHandler(this.radioFunc_Click);
			// 
			// radioFuncAcw
			// 
			resources.ApplyResources(this.radioFuncAcw, "radioFuncAcw");
			this.radioFuncAcw.Name = "radioFuncAcw";
			this.radioFuncAcw.TabStop = true;
			this.radioFuncAcw.UseVisualStyleBackColor = true;
			this.radioFuncAcw.Click += new System.EventHandler(this.radioFunc_Click);
			// 
			// bttn_Start
			// 
			resources.ApplyResources(this.bttn_Start, "bttn_Start");
			this.bttn_Start.Name = "bttn_Start";
			this.bttn_Start.UseVisualStyleBackColor = true;
			this.bttn_Start.Click += new System.EventHandler(this.bttn_Start_Click);
			// 
			// bttn_Stop
			// 
			resources.ApplyResources(this.bttn_Stop, "bttn_Stop");
			this.bttn_Stop.Name = "bttn_Stop";
			this.bttn_Stop.UseVisualStyleBackColor = true;
			this.bttn_Stop.Click += new System.EventHandler(this.bttn_Stop_Click);
			// 
			// chcBx_Remote
			// 
			resources.ApplyResources(this.chcBx_Remote, "chcBx_Remote");
			this.chcBx_Remote.BackColor = System.Drawing.Color.White;
			this.chcBx_Remote.Checked = global::TOS5300.Properties.Settings.Default.RemoteChecked;
			this.chcBx_Remote.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chcBx_Remote.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "RemoteChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_Remote.Name = "chcBx_Remote";
			this.chcBx_Remote.UseVisualStyleBackColor = false;
			this.chcBx_Remote.CheckedChanged += new System.EventHandler(this.chcBx_Remote_CheckedChanged);
			// 
			// grpBxView
			// 
			resources.ApplyResources(this.grpBxView, "grpBxView");
			this.grpBxView.Controls.Add(this.lbl_Stat);
			this.grpBxView.Controls.Add(this.txtBx_Stat);
			this.grpBxView.Controls.Add(this.txtBx_TestTime);
			this.grpBxView.Controls.Add(this.txtBx_RiseTime);
			this.grpBxView.Controls.Add(this.txtBx_SerialN);
			this.grpBxView.Controls.Add(this.lbl_TestTime);
			this.grpBxView.Controls.Add(this.lbl_RiseTime);
			this.grpBxView.Controls.Add(this.lbl_SerialN);
			this.grpBxView.Name = "grpBxView";
			this.grpBxView.TabStop = false;
			// 
			// lbl_Stat
			// 
			resources.ApplyResources(this.lbl_Stat, "lbl_Stat");
			this.lbl_Stat.Name = "lbl_Stat";
			// 
			// txtBx_Stat
			// 
			resources.ApplyResources(this.txtBx_Stat, "txtBx_Stat");
			this.txtBx_Stat.BackColor = System.Drawing.SystemColors.Control;
			this.txtBx_Stat.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtBx_Stat.Name = "txtBx_Stat";
			this.txtBx_Stat.ReadOnly = true;
			this.txtBx_Stat.ShortcutsEnabled = false;
			this.txtBx_Stat.TabStop = false;
			this.txtBx_Stat.TextChanged += new System.EventHandler(this.txtBx_Stat_TextChanged);
			// 
			// txtBx_TestTime
			// 
			resources.ApplyResources(this.txtBx_TestTime, "txtBx_TestTime");
			this.txtBx_TestTime.BackColor = System.Drawing.SystemColors.Control;
			this.txtBx_TestTime.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtBx_TestTime.Name = "txtBx_TestTime";
			this.txtBx_TestTime.ReadOnly = true;
			this.txtBx_TestTime.ShortcutsEnabled = false;
			this.txtBx_TestTime.TabStop = false;
			// 
			// txtBx_RiseTime
			// 
			resources.ApplyResources(this.txtBx_RiseTime, "txtBx_RiseTime");
			this.txtBx_RiseTime.BackColor = System.Drawing.SystemColors.Control;
			this.txtBx_RiseTime.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtBx_RiseTime.Name = "txtBx_RiseTime";
			this.txtBx_RiseTime.ReadOnly = true;
			this.txtBx_RiseTime.ShortcutsEnabled = false;
			this.txtBx_RiseTime.TabStop = false;
			// 
			// txtBx_SerialN
			// 
			resources.ApplyResources(this.txtBx_SerialN, "txtBx_SerialN");
			this.txtBx_SerialN.BackColor = System.Drawing.SystemColors.Control;
			this.txtBx_SerialN.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtBx_SerialN.Name = "txtBx_SerialN";
			this.txtBx_SerialN.ReadOnly = true;
			this.txtBx_SerialN.ShortcutsEnabled = false;
			this.txtBx_SerialN.TabStop = false;
			// 
			// lbl_TestTime
			// 
			resources.ApplyResources(this.lbl_TestTime, "lbl_TestTime");
			this.lbl_TestTime.Name = "lbl_TestTime";
			// 
			// lbl_RiseTime
			// 
			resources.ApplyResources(this.lbl_RiseTime, "lbl_RiseTime");
			this.lbl_RiseTime.Name = "lbl_RiseTime";
			// 
			// lbl_SerialN
			// 
			resources.ApplyResources(this.lbl_SerialN, "lbl_SerialN");
			this.lbl_SerialN.Name = "lbl_SerialN";
			// 
			// grpBxSetting
			// 
			resources.ApplyResources(this.grpBxSetting, "grpBxSetting");
			this.grpBxSetting.Controls.Add(this.txtBx_Memo);
			this.grpBxSetting.Controls.Add(this.txtBx_NxtSerialN);
			this.grpBxSetting.Controls.Add(this.chcBx_Increment);
			this.grpBxSetting.Controls.Add(this.lbl_Memo);
			this.grpBxSetting.Controls.Add(this.lbl_NextSerial);
			this.grpBxSetting.Name = "grpBxSetting";
			this.grpBxSetting.TabStop = false;
			// 
			// txtBx_Memo
			// 
			resources.ApplyResources(this.txtBx_Memo, "txtBx_Memo");
			this.txtBx_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TOS5300.Properties.Settings.Default, "Memo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtBx_Memo.Name = "txtBx_Memo";
			this.txtBx_Memo.Text = global::TOS5300.Properties.Settings.Default.Memo;
			// 
			// txtBx_NxtSerialN
			// 
			resources.ApplyResources(this.txtBx_NxtSerialN, "txtBx_NxtSerialN");
			this.txtBx_NxtSerialN.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TOS5300.Properties.Settings.Default, "NextSerialNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtBx_NxtSerialN.Name = "txtBx_NxtSerialN";
			this.txtBx_NxtSerialN.Text = global::TOS5300.Properties.Settings.Default.NextSerialNo;
			// 
			// chcBx_Increment
			// 
			resources.ApplyResources(this.chcBx_Increment, "chcBx_Increment");
			this.chcBx_Increment.Checked = global::TOS5300.Properties.Settings.Default.IncrementChecked;
			this.chcBx_Increment.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chcBx_Increment.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "IncrementChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_Increment.Name = "chcBx_Increment";
			this.chcBx_Increment.UseVisualStyleBackColor = true;
			// 
			// lbl_Memo
			// 
			resources.ApplyResources(this.lbl_Memo, "lbl_Memo");
			this.lbl_Memo.Name = "lbl_Memo";
			// 
			// lbl_NextSerial
			// 
			resources.ApplyResources(this.lbl_NextSerial, "lbl_NextSerial");
			this.lbl_NextSerial.Name = "lbl_NextSerial";
			// 
			// tabPageSearch
			// 
			resources.ApplyResources(this.tabPageSearch, "tabPageSearch");
			this.tabPageSearch.Controls.Add(this.bttn_StartSerch);
			this.tabPageSearch.Controls.Add(this.grpBx_Search);
			this.tabPageSearch.Name = "tabPageSearch";
			this.tabPageSearch.ToolTipText = global::TOS5300.Properties.Resources.Save;
			this.tabPageSearch.UseVisualStyleBackColor = true;
			// 
			// bttn_StartSerch
			// 
			resources.ApplyResources(this.bttn_StartSerch, "bttn_StartSerch");
			this.bttn_StartSerch.Name = "bttn_StartSerch";
			this.bttn_StartSerch.UseVisualStyleBackColor = true;
			this.bttn_StartSerch.Click += new System.EventHandler(this.bttn_StartSerch_Click);
			// 
			// grpBx_Search
			// 
			resources.ApplyResources(this.grpBx_Search, "grpBx_Search");
			this.grpBx_Search.Controls.Add(this.chcBx_SerchAll);
			this.grpBx_Search.Controls.Add(this.cmbx_Mode);
			this.grpBx_Search.Controls.Add(this.cmbx_JudgeMent);
			this.grpBx_Search.Controls.Add(this.txtBx_SerchMemo);
			this.grpBx_Search.Controls.Add(this.chcBx_Memo);
			this.grpBx_Search.Controls.Add(this.txtBx_SerchTosSerialN);
			this.grpBx_Search.Controls.Add(this.lbl_kara);
			this.grpBx_Search.Controls.Add(this.dtPickerEnd);
			this.grpBx_Search.Controls.Add(this.dtPickerStart);
			this.grpBx_Search.Controls.Add(this.chcBx_TosSerial);
			this.grpBx_Search.Controls.Add(this.chcBx_SerialN);
			this.grpBx_Search.Controls.Add(this.chcBx_Mode);
			this.grpBx_Search.Controls.Add(this.chcBx_JudgeMent);
			this.grpBx_Search.Controls.Add(this.chcBx_StartDay);
			this.grpBx_Search.Controls.Add(this.txtBx_SerchSerialN);
			this.grpBx_Search.Name = "grpBx_Search";
			this.grpBx_Search.TabStop = false;
			// 
			// chcBx_SerchAll
			// 
			resources.ApplyResources(this.chcBx_SerchAll, "chcBx_SerchAll");
			this.chcBx_SerchAll.Checked = global::TOS5300.Properties.Settings.Default.SearchAndChecked;
			this.chcBx_SerchAll.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "SearchAndChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_SerchAll.Name = "chcBx_SerchAll";
			this.chcBx_SerchAll.UseVisualStyleBackColor = true;
			this.chcBx_SerchAll.CheckedChanged += new System.EventHandler(this.chcBx_SerchAnd_CheckedChanged);
			// 
			// cmbx_Mode
			// 
			resources.ApplyResources(this.cmbx_Mode, "cmbx_Mode");
			this.cmbx_Mode.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TOS5300.Properties.Settings.Default, "SearchKeyMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbx_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbx_Mode.FormattingEnabled = true;
			this.cmbx_Mode.Items.AddRange(new object[] {
			resources.GetString("cmbx_Mode.Items"),
			resources.GetString("cmbx_Mode.Items1"),
			resources.GetString("cmbx_Mode.Items2")});
			this.cmbx_Mode.Name = "cmbx_Mode";
			this.cmbx_Mode.Text = global::TOS5300.Properties.Settings.Default.SearchKeyMode;
			// 
			// cmbx_JudgeMent
			// 
			resources.ApplyResources(this.cmbx_JudgeMent, "cmbx_JudgeMent");
			this.cmbx_JudgeMent.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TOS5300.Properties.Settings.Default, "SearchKeyJudg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbx_JudgeMent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbx_JudgeMent.FormattingEnabled = true;
			this.cmbx_JudgeMent.Items.AddRange(new object[] {
			resources.GetString("cmbx_JudgeMent.Items"),
			resources.GetString("cmbx_JudgeMent.Items1"),
			resources.GetString("cmbx_JudgeMent.Items2"),
			resources.GetString("cmbx_JudgeMent.Items3"),
			resources.GetString("cmbx_JudgeMent.Items4")});
			this.cmbx_JudgeMent.Name = "cmbx_JudgeMent";
			this.cmbx_JudgeMent.Text = global::TOS5300.Properties.Settings.Default.SearchKeyJudg;
			// 
			// txtBx_SerchMemo
			// 
			resources.ApplyResources(this.txtBx_SerchMemo, "txtBx_SerchMemo");
			this.txtBx_SerchMemo.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TOS5300.Properties.Settings.Default, "SearchKeyMemo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtBx_SerchMemo.Name = "txtBx_SerchMemo";
			this.txtBx_SerchMemo.Text = global::TOS5300.Properties.Settings.Default.SearchKeyMemo;
			// 
			// chcBx_Memo
			// 
			resources.ApplyResources(this.chcBx_Memo, "chcBx_Memo");
			this.chcBx_Memo.Checked = global::TOS5300.Properties.Settings.Default.SearchMemoChecked;
			this.chcBx_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "SearchMemoChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_Memo.ImageKey = global::TOS5300.Properties.Resources.Save;
			this.chcBx_Memo.Name = "chcBx_Memo";
			this.chcBx_Memo.UseVisualStyleBackColor = true;
			this.chcBx_Memo.CheckedChanged += new System.EventHandler(this.chcBx_Memo_CheckedChanged);
			// 
			// txtBx_SerchTosSerialN
			// 
			resources.ApplyResources(this.txtBx_SerchTosSerialN, "txtBx_SerchTosSerialN");
			this.txtBx_SerchTosSerialN.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TOS5300.Properties.Settings.Default, "SearchKeyTosSerialNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtBx_SerchTosSerialN.Name = "txtBx_SerchTosSerialN";
			this.txtBx_SerchTosSerialN.Text = global::TOS5300.Properties.Settings.Default.SearchKeyTosSerialNo;
			// 
			// lbl_kara
			// 
			resources.ApplyResources(this.lbl_kara, "lbl_kara");
			this.lbl_kara.ImageKey = global::TOS5300.Properties.Resources.Save;
			this.lbl_kara.Name = "lbl_kara";
			// 
			// dtPickerEnd
			// 
			resources.ApplyResources(this.dtPickerEnd, "dtPickerEnd");
			this.dtPickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtPickerEnd.Name = "dtPickerEnd";
			// 
			// dtPickerStart
			// 
			resources.ApplyResources(this.dtPickerStart, "dtPickerStart");
			this.dtPickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtPickerStart.Name = "dtPickerStart";
			// 
			// chcBx_TosSerial
			// 
			resources.ApplyResources(this.chcBx_TosSerial, "chcBx_TosSerial");
			this.chcBx_TosSerial.Checked = global::TOS5300.Properties.Settings.Default.SearchTosSerialNoChecked;
			this.chcBx_TosSerial.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "SearchTosSerialNoChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_TosSerial.ImageKey = global::TOS5300.Properties.Resources.Save;
			this.chcBx_TosSerial.Name = "chcBx_TosSerial";
			this.chcBx_TosSerial.UseVisualStyleBackColor = true;
			this.chcBx_TosSerial.CheckedChanged += new System.EventHandler(this.chcBx_TosSerial_CheckedChanged);
			// 
			// chcBx_SerialN
			// 
			resources.ApplyResources(this.chcBx_SerialN, "chcBx_SerialN");
			this.chcBx_SerialN.Checked = global::TOS5300.Properties.Settings.Default.SearchSerialNoChecked;
			this.chcBx_SerialN.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "SearchSerialNoChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_SerialN.ImageKey = global::TOS5300.Properties.Resources.Save;
			this.chcBx_SerialN.Name = "chcBx_SerialN";
			this.chcBx_SerialN.UseVisualStyleBackColor = true;
			this.chcBx_SerialN.CheckedChanged += new System.EventHandler(this.chcBx_SerialN_CheckedChanged);
			// 
			// chcBx_Mode
			// 
			resources.ApplyResources(this.chcBx_Mode, "chcBx_Mode");
			this.chcBx_Mode.Checked = global::TOS5300.Properties.Settings.Default.SearchModeChecked;
			this.chcBx_Mode.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "SearchModeChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_Mode.ImageKey = global::TOS5300.Properties.Resources.Save;
			this.chcBx_Mode.Name = "chcBx_Mode";
			this.chcBx_Mode.UseVisualStyleBackColor = true;
			this.chcBx_Mode.CheckedChanged += new System.EventHandler(this.chcBx_Mode_CheckedChanged);
			// 
			// chcBx_JudgeMent
			// 
			resources.ApplyResources(this.chcBx_JudgeMent, "chcBx_JudgeMent");
			this.chcBx_JudgeMent.Checked = global::TOS5300.Properties.Settings.Default.SearchJudgChecked;
			this.chcBx_JudgeMent.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "SearchJudgChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_JudgeMent.ImageKey = global::TOS5300.Properties.Resources.Save;
			this.chcBx_JudgeMent.Name = "chcBx_JudgeMent";
			this.chcBx_JudgeMent.UseVisualStyleBackColor = true;
			this.chcBx_JudgeMent.CheckedChanged += new System.EventHandler(this.chcBx_JudgeMent_CheckedChanged);
			// 
			// chcBx_StartDay
			// 
			resources.ApplyResources(this.chcBx_StartDay, "chcBx_StartDay");
			this.chcBx_StartDay.Checked = global::TOS5300.Properties.Settings.Default.SearchDayChecked;
			this.chcBx_StartDay.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TOS5300.Properties.Settings.Default, "SearchDayChecked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chcBx_StartDay.ImageKey = global::TOS5300.Properties.Resources.Save;
			this.chcBx_StartDay.Name = "chcBx_StartDay";
			this.chcBx_StartDay.UseVisualStyleBackColor = true;
			this.chcBx_StartDay.CheckedChanged += new System.EventHandler(this.chcBx_StartDay_CheckedChanged);
			// 
			// txtBx_SerchSerialN
			// 
			resources.ApplyResources(this.txtBx_SerchSerialN, "txtBx_SerchSerialN");
			this.txtBx_SerchSerialN.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TOS5300.Properties.Settings.Default, "SearchKeySerialNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtBx_SerchSerialN.Name = "txtBx_SerchSerialN";
			this.txtBx_SerchSerialN.Text = global::TOS5300.Properties.Settings.Default.SearchKeySerialNo;
			// 
			// lbl_List
			// 
			resources.ApplyResources(this.lbl_List, "lbl_List");
			this.lbl_List.ImageKey = global::TOS5300.Properties.Resources.Save;
			this.lbl_List.Name = "lbl_List";
			// 
			// dataGridViewList
			// 
			resources.ApplyResources(this.dataGridViewList, "dataGridViewList");
			this.dataGridViewList.AllowUserToAddRows = false;
			this.dataGridViewList.AllowUserToDeleteRows = false;
			this.dataGridViewList.AllowUserToOrderColumns = true;
			this.dataGridViewList.AutoGenerateColumns = false;
			this.dataGridViewList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewList.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridViewList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.dataGridViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.itemNoDataGridViewTextBoxColumn,
			this.serialNoDataGridViewTextBoxColumn,
			this.judgmentDataGridViewTextBoxColumn,
			this.setupTimeDataGridViewTextBoxColumn,
			this.upperCurrDataGridViewTextBoxColumn,
			this.lowerCurrDataGridViewTextBoxColumn,
			this.upperResDataGridViewTextBoxColumn,
			this.lowerResDataGridViewTextBoxColumn,
			this.testVoltDataGridViewTextBoxColumn,
			this.testCurrDataGridViewTextBoxColumn,
			this.testResDataGridViewTextBoxColumn,
			this.modeDataGridViewTextBoxColumn,
			this.testTimeDataGridViewTextBoxColumn,
			this.startDateDataGridViewTextBoxColumn,
			this.memoDataGridViewTextBoxColumn,
			this.tosSerialNoDataGridViewTextBoxColumn});
			this.dataGridViewList.ContextMenuStrip = this.rightClickMenuStrip;
			this.dataGridViewList.DataSource = this.listBindingSource;
			this.dataGridViewList.Name = "dataGridViewList";
			this.dataGridViewList.ReadOnly = true;
			this.dataGridViewList.RowHeadersVisible = false;
			this.dataGridViewList.RowTemplate.Height = 21;
			this.dataGridViewList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewList_ColumnHeaderMouseClick);
			this.dataGridViewList.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewList_ColumnHeaderMouseDoubleClick);
			this.dataGridViewList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewList_RowsAdded);
			this.dataGridViewList.SelectionChanged += new System.EventHandler(this.dataGridViewList_SelectionChanged);
			// 
			// itemNoDataGridViewTextBoxColumn
			// 
			this.itemNoDataGridViewTextBoxColumn.DataPropertyName = "ItemNo";
			resources.ApplyResources(this.itemNoDataGridViewTextBoxColumn, "itemNoDataGridViewTextBoxColumn");
			this.itemNoDataGridViewTextBoxColumn.Name = "itemNoDataGridViewTextBoxColumn";
			this.itemNoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// serialNoDataGridViewTextBoxColumn
			// 
			this.serialNoDataGridViewTextBoxColumn.DataPropertyName = "SerialNo";
			resources.ApplyResources(this.serialNoDataGridViewTextBoxColumn, "serialNoDataGridViewTextBoxColumn");
			this.serialNoDataGridViewTextBoxColumn.Name = "serialNoDataGridViewTextBoxColumn";
			this.serialNoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// judgmentDataGridViewTextBoxColumn
			// 
			this.judgmentDataGridViewTextBoxColumn.DataPropertyName = "Judgment";
			resources.ApplyResources(this.judgmentDataGridViewTextBoxColumn, "judgmentDataGridViewTextBoxColumn");
			this.judgmentDataGridViewTextBoxColumn.Name = "judgmentDataGridViewTextBoxColumn";
			this.judgmentDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// setupTimeDataGridViewTextBoxColumn
			// 
			this.setupTimeDataGridViewTextBoxColumn.DataPropertyName = "SetupTime";
			resources.ApplyResources(this.setupTimeDataGridViewTextBoxColumn, "setupTimeDataGridViewTextBoxColumn");
			this.setupTimeDataGridViewTextBoxColumn.Name = "setupTimeDataGridViewTextBoxColumn";
			this.setupTimeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// upperCurrDataGridViewTextBoxColumn
			// 
			this.upperCurrDataGridViewTextBoxColumn.DataPropertyName = "UpperCurr";
			resources.ApplyResources(this.upperCurrDataGridViewTextBoxColumn, "upperCurrDataGridViewTextBoxColumn");
			this.upperCurrDataGridViewTextBoxColumn.Name = "upperCurrDataGridViewTextBoxColumn";
			this.upperCurrDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// lowerCurrDataGridViewTextBoxColumn
			// 
			this.lowerCurrDataGridViewTextBoxColumn.DataPropertyName = "LowerCurr";
			resources.ApplyResources(this.lowerCurrDataGridViewTextBoxColumn, "lowerCurrDataGridViewTextBoxColumn");
			this.lowerCurrDataGridViewTextBoxColumn.Name = "lowerCurrDataGridViewTextBoxColumn";
			this.lowerCurrDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// upperResDataGridViewTextBoxColumn
			// 
			this.upperResDataGridViewTextBoxColumn.DataPropertyName = "UpperRes";
			resources.ApplyResources(this.upperResDataGridViewTextBoxColumn, "upperResDataGridViewTextBoxColumn");
			this.upperResDataGridViewTextBoxColumn.Name = "upperResDataGridViewTextBoxColumn";
			this.upperResDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// lowerResDataGridViewTextBoxColumn
			// 
			this.lowerResDataGridViewTextBoxColumn.DataPropertyName = "LowerRes";
			resources.ApplyResources(this.lowerResDataGridViewTextBoxColumn, "lowerResDataGridViewTextBoxColumn");
			this.lowerResDataGridViewTextBoxColumn.Name = "lowerResDataGridViewTextBoxColumn";
			this.lowerResDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// testVoltDataGridViewTextBoxColumn
			// 
			this.testVoltDataGridViewTextBoxColumn.DataPropertyName = "TestVolt";
			resources.ApplyResources(this.testVoltDataGridViewTextBoxColumn, "testVoltDataGridViewTextBoxColumn");
			this.testVoltDataGridViewTextBoxColumn.Name = "testVoltDataGridViewTextBoxColumn";
			this.testVoltDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// testCurrDataGridViewTextBoxColumn
			// 
			this.testCurrDataGridViewTextBoxColumn.DataPropertyName = "TestCurr";
			resources.ApplyResources(this.testCurrDataGridViewTextBoxColumn, "testCurrDataGridViewTextBoxColumn");
			this.testCurrDataGridViewTextBoxColumn.Name = "testCurrDataGridViewTextBoxColumn";
			this.testCurrDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// testResDataGridViewTextBoxColumn
			// 
			this.testResDataGridViewTextBoxColumn.DataPropertyName = "TestRes";
			resources.ApplyResources(this.testResDataGridViewTextBoxColumn, "testResDataGridViewTextBoxColumn");
			this.testResDataGridViewTextBoxColumn.Name = "testResDataGridViewTextBoxColumn";
			this.testResDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// modeDataGridViewTextBoxColumn
			// 
			this.modeDataGridViewTextBoxColumn.DataPropertyName = "Mode";
			resources.ApplyResources(this.modeDataGridViewTextBoxColumn, "modeDataGridViewTextBoxColumn");
			this.modeDataGridViewTextBoxColumn.Name = "modeDataGridViewTextBoxColumn";
			this.modeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// testTimeDataGridViewTextBoxColumn
			// 
			this.testTimeDataGridViewTextBoxColumn.DataPropertyName = "TestTime";
			resources.ApplyResources(this.testTimeDataGridViewTextBoxColumn, "testTimeDataGridViewTextBoxColumn");
			this.testTimeDataGridViewTextBoxColumn.Name = "testTimeDataGridViewTextBoxColumn";
			this.testTimeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// startDateDataGridViewTextBoxColumn
			// 
			this.startDateDataGridViewTextBoxColumn.DataPropertyName = "StartDate";
			resources.ApplyResources(this.startDateDataGridViewTextBoxColumn, "startDateDataGridViewTextBoxColumn");
			this.startDateDataGridViewTextBoxColumn.Name = "startDateDataGridViewTextBoxColumn";
			this.startDateDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// memoDataGridViewTextBoxColumn
			// 
			this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
			resources.ApplyResources(this.memoDataGridViewTextBoxColumn, "memoDataGridViewTextBoxColumn");
			this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
			this.memoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// tosSerialNoDataGridViewTextBoxColumn
			// 
			this.tosSerialNoDataGridViewTextBoxColumn.DataPropertyName = "TosSerialNo";
			resources.ApplyResources(this.tosSerialNoDataGridViewTextBoxColumn, "tosSerialNoDataGridViewTextBoxColumn");
			this.tosSerialNoDataGridViewTextBoxColumn.Name = "tosSerialNoDataGridViewTextBoxColumn";
			this.tosSerialNoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// rightClickMenuStrip
			// 
			resources.ApplyResources(this.rightClickMenuStrip, "rightClickMenuStrip");
			this.rightClickMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.RCToolStripMenuItem,
			this.RAToolStripMenuItem,
			this.REToolStripMenuItem,
			this.RDToolStripMenuItem});
			this.rightClickMenuStrip.Name = "contextMenuStrip1";
			// 
			// RCToolStripMenuItem
			// 
			resources.ApplyResources(this.RCToolStripMenuItem, "RCToolStripMenuItem");
			this.RCToolStripMenuItem.Image = global::TOS5300.Properties.Resources.CopyHS;
			this.RCToolStripMenuItem.Name = "RCToolStripMenuItem";
			// 
			// RAToolStripMenuItem
			// 
			resources.ApplyResources(this.RAToolStripMenuItem, "RAToolStripMenuItem");
			this.RAToolStripMenuItem.Image = global::TOS5300.Properties.Resources.table_select_all;
			this.RAToolStripMenuItem.Name = "RAToolStripMenuItem";
			// 
			// REToolStripMenuItem
			// 
			resources.ApplyResources(this.REToolStripMenuItem, "REToolStripMenuItem");
			this.REToolStripMenuItem.Image = global::TOS5300.Properties.Resources.EditImg;
			this.REToolStripMenuItem.Name = "REToolStripMenuItem";
			// 
			// RDToolStripMenuItem
			// 
			resources.ApplyResources(this.RDToolStripMenuItem, "RDToolStripMenuItem");
			this.RDToolStripMenuItem.Image = global::TOS5300.Properties.Resources.eraser;
			this.RDToolStripMenuItem.Name = "RDToolStripMenuItem";
			// 
			// listBindingSource
			// 
			this.listBindingSource.DataMember = "List";
			this.listBindingSource.DataSource = this.tOS5300DataSet;
			// 
			// tOS5300DataSet
			// 
			this.tOS5300DataSet.DataSetName = "TOS5300DataSet";
			this.tOS5300DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// listTableAdapter
			// 
			this.listTableAdapter.ClearBeforeFill = true;
			// 
			// frmMain
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStrip);
			this.Controls.Add(this.dataGridViewList);
			this.Controls.Add(this.lbl_List);
			this.Controls.Add(this.tbsMain);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.toolStripContainer);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::TOS5300.Properties.Settings.Default, "MainFormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Location = global::TOS5300.Properties.Settings.Default.MainFormLocation;
			this.MainMenuStrip = this.menuStrip;
			this.Name = "frmMain";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
			this.Load += new System.EventHandler(this.OnLoad);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.tbsMain.ResumeLayout(false);
			this.tabPageTest.ResumeLayout(false);
			this.tabPageTest.PerformLayout();
			this.groupTestFunc.ResumeLayout(false);
			this.groupTestFunc.PerformLayout();
			this.grpBxView.ResumeLayout(false);
			this.grpBxView.PerformLayout();
			this.grpBxSetting.ResumeLayout(false);
			this.grpBxSetting.PerformLayout();
			this.tabPageSearch.ResumeLayout(false);
			this.grpBx_Search.ResumeLayout(false);
			this.grpBx_Search.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewList)).EndInit();
			this.rightClickMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tOS5300DataSet)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStripMenuItem FToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FSToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FXToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem EToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ECToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem EAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem EEToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem EDToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VTToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VSToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HAToolStripMenuItem;
		private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
		private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
		private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
		private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
		private System.Windows.Forms.ToolStripContentPanel ContentPanel;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_DataNum;
		private System.Windows.Forms.ToolStripStatusLabel toolStrip_DataNumLbl;
		private System.Windows.Forms.TabControl tbsMain;
		private System.Windows.Forms.TabPage tabPageTest;
		private System.Windows.Forms.GroupBox grpBxSetting;
		private System.Windows.Forms.TabPage tabPageSearch;
		private System.Windows.Forms.GroupBox grpBxView;
		private System.Windows.Forms.CheckBox chcBx_Remote;
		private System.Windows.Forms.GroupBox grpBx_Search;
		private System.Windows.Forms.DateTimePicker dtPickerStart;
		private System.Windows.Forms.CheckBox chcBx_Memo;
		private System.Windows.Forms.CheckBox chcBx_TosSerial;
		private System.Windows.Forms.CheckBox chcBx_SerialN;
		private System.Windows.Forms.CheckBox chcBx_StartDay;
		private System.Windows.Forms.Label lbl_kara;
		private System.Windows.Forms.DateTimePicker dtPickerEnd;
		private System.Windows.Forms.ComboBox cmbx_Mode;
		private System.Windows.Forms.ComboBox cmbx_JudgeMent;
		private System.Windows.Forms.TextBox txtBx_SerchMemo;
		private System.Windows.Forms.TextBox txtBx_SerchTosSerialN;
		private System.Windows.Forms.TextBox txtBx_SerchSerialN;
		private System.Windows.Forms.CheckBox chcBx_Mode;
		private System.Windows.Forms.CheckBox chcBx_JudgeMent;
		private System.Windows.Forms.Button bttn_StartSerch;
		private System.Windows.Forms.Label lbl_List;
		private System.Windows.Forms.ContextMenuStrip rightClickMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem RCToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem RAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem REToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem RDToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStrip_dummyLbl;
		private System.Windows.Forms.DataGridView dataGridViewList;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem SToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ZAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AZToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem NSToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripBtnSave;
		private System.Windows.Forms.ToolStripButton toolStripBtnPreview;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripBtnCopy;
		private System.Windows.Forms.ToolStripButton toolStripBtnAll;
		private System.Windows.Forms.ToolStripButton toolStripBtnEdit;
		private System.Windows.Forms.ToolStripButton toolStripBtnDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripBtnZA;
		private System.Windows.Forms.ToolStripButton toolStripBtnAZ;
		private System.Windows.Forms.ToolStripButton toolStripBtnNon;
		private System.Windows.Forms.ToolStripContainer toolStripContainer;
		private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem listItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem iOConfigurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem confirmationToolStripMenuItem;
		private System.Windows.Forms.Label lbl_NextSerial;
		private System.Windows.Forms.TextBox txtBx_NxtSerialN;
		private System.Windows.Forms.CheckBox chcBx_Increment;
		private System.Windows.Forms.Label lbl_Memo;
		private System.Windows.Forms.TextBox txtBx_Memo;
		private System.Windows.Forms.Label lbl_SerialN;
		private System.Windows.Forms.Label lbl_TestTime;
		private System.Windows.Forms.Label lbl_RiseTime;
		private System.Windows.Forms.TextBox txtBx_Stat;
		private System.Windows.Forms.TextBox txtBx_TestTime;
		private System.Windows.Forms.TextBox txtBx_RiseTime;
		private System.Windows.Forms.TextBox txtBx_SerialN;
		private System.Windows.Forms.Label lbl_Stat;
		private System.Windows.Forms.CheckBox chcBx_SerchAll;
		private TOS5300DataSet tOS5300DataSet;
		private System.Windows.Forms.BindingSource listBindingSource;
		private TOS5300.TOS5300DataSetTableAdapters.ListTableAdapter listTableAdapter;
		private System.Windows.Forms.Button bttn_Start;
		private System.Windows.Forms.Button bttn_Stop;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn itemNoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn serialNoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn judgmentDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn setupTimeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn upperCurrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn lowerCurrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn upperResDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn lowerResDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn testVoltDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn testCurrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn testResDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn modeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn testTimeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn startDateDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn tosSerialNoDataGridViewTextBoxColumn;
		private System.Windows.Forms.GroupBox groupTestFunc;
		private System.Windows.Forms.RadioButton radioFuncIr;
		private System.Windows.Forms.RadioButton radioFuncDcw;
		private System.Windows.Forms.RadioButton radioFuncAcw;
		private System.Windows.Forms.ToolStripMenuItem menuHelpContentsJ;
		private System.Windows.Forms.ToolStripMenuItem menuHelpContentsE;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
	}
}
