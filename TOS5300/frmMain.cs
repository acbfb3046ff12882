/*
 * Acts as the main window of a desktop program that drives an insulation tester over a VISA/USB
 * link and keeps its results in a local Access database. At load the form copies the database into
 * a per-user folder, fills the shared `DataBase.DataSetAll`, connects to the instrument and builds
 * two result lists. `Test.ResultDataSet` holds recent results and `Search.ResultDataSet` holds the
 * results of the last search. `UpdateTab` swaps the grid between these two lists, and the toolbar,
 * main menu and context menu all route to the same copy, edit, delete, sort, save and preview
 * handlers. The `Test` and `Search` helpers call back into the form's public members to start and
 * finish tests, record new rows and read the search controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Diagnostics;
using VisaUsbIf.Interface;
using VisaUsbIf;
using Common;

namespace TOS5300
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Tab indexes match the order in which the test page and the search page are added to
		/// `tbsMain`.
		/// </summary>
		private const int TestTab = 0;
		private const int SearchTab = 1;

		/// <summary>
		/// One interface object is shared by the controller, the options form, `Test` and the
		/// dialogs opened from the menus, so opening and closing the session anywhere affects all
		/// of them.
		/// </summary>
		private VisaUsbIf.Interface.Interface m_Interface;
		private VisaUsbIf.TosControl m_TosControl;
		private TOS5300.frmOptions Opt;
		private TOS5300.Search Search;
		private TOS5300.Test Test;

		/// <summary>
		/// First grid row that `setOverRange` still has to check. It is reset to 0 at load, on
		/// every selection change and after the options dialog.
		/// </summary>
		private int doneRow = 0;
		/// <summary>
		/// True when the instrument last reported an AUTO test mode. While it stays true,
		/// `UpdateDataBase` records no results.
		/// </summary>
		public bool bAutoTest = false;

		private bool _connectionEnabled;
		/// <summary>
		/// Guards against a second start while one is in progress. It is set by the Start click and
		/// cleared whenever the Start or Stop button is re-enabled, on stop, and on any failed
		/// start.
		/// </summary>
		private bool bTestStart;
		/// <summary>
		/// Set only when the database cannot be opened. Closing then skips the close checks and the
		/// settings write.
		/// </summary>
		private bool AbnormalEndOccured;

		/// <summary>
		/// Column and direction of the last header-driven sort. `UpdateSortOrder` reapplies them
		/// after the grid is rebound.
		/// </summary>
		private int CurrentColumn;
		private SortOrder CurrentSortOrder;
		/// <summary>
		/// Grid row index recorded on each tab switch and restored on the next one.
		/// </summary>
		private int CurrentRowIndex;
		/// <summary>
		/// True once a search has run and no search option has changed since then. While true, each
		/// new test result re-runs the search.
		/// </summary>
		private bool SearchExecuted;

		public string testMode = "";		// TOS Model
		/// <summary>
		/// Minimum firmware version times 100, so 122 stands for version 1.22.
		/// </summary>
		public int refTosVer = 122;		// Version 1.22

		/// <summary>
		/// The UI culture is set before `InitializeComponent`, because the resource manager picks
		/// localized texts from the current UI culture when the controls are built.
		/// </summary>
		public frmMain()
		{
			SetCulture();
			m_Interface = new Interface();
			m_Interface.VisaInitialize();
			m_TosControl = new TosControl(m_Interface);
			Opt = new frmOptions(m_Interface, m_TosControl, this);
			Search = new Search(this);
			Test = new Test(m_TosControl, m_Interface, this, Search);

			CurrentColumn = 0;
			CurrentSortOrder = SortOrder.None;

			this.InitializeComponent();
		}

		/// <summary>
		/// Load sequence: lay out the test tab, restore settings, open the database (exiting on
		/// failure), connect to the instrument, fill both result lists, bind the grid to the
		/// selected tab, and only then attach the input and command handlers.
		/// </summary>
		private void OnLoad(object sender, EventArgs e)
		{
			Application.DoEvents();
			DataBase.SetColumnInfo(tOS5300DataSet);

#region Adjust tab
			// Horizontal centre line for the function group and the Remote check box. Each of them
			// is placed at `basePos` minus half its width.
			int basePos = 756;
			grpBxSetting.Location = new Point(12, 18);
			grpBxView.Location = new Point(298, 18);
			//-----------------------------------------------------
			int grpWidth = groupTestFunc.Width;
			// A group 120 px wide gets x = 756 - 60 = 696, which centres it on x = 756.
			int locX = basePos - grpWidth / 2;
			groupTestFunc.Location = new Point(locX, 18);
			//-----------------------------------------------------
			bttn_Start.Location = new Point(700, 82);
			bttn_Stop.Location = new Point(700, 123);
			//-----------------------------------------------------
			int wdh = chcBx_Remote.Width;
			locX = basePos - wdh / 2;
			chcBx_Remote.Location = new Point(locX, 192);
			//-----------------------------------------------------
#endregion

			TOS5300.Properties.Settings.Default.ReadAll(this);
			// Lets `Default_SettingChanging` veto saving window geometry while a window is
			// maximized or minimized.
			TOS5300.Properties.Settings.Default.SettingChanging += new System.Configuration.SettingChangingEventHandler(Default_SettingChanging);
			m_Interface.SelectedResource = TOS5300.Properties.Settings.Default.Resource;

            doneRow = 0;
			// On a database failure the error has already been shown. `Application.Exit` closes
			// the form, and the abnormal-end flag stops the close prompts and the settings write.
			if (!ReadDataBase())
			{
				Application.Exit();
				return;
			}

			this.Text = AppData.GetAssemblyTitle();

            // Docks the toolbar and the menu strip into the top panel of the container.
            toolStripContainer.TopToolStripPanel.Join(toolStrip);
            toolStripContainer.TopToolStripPanel.Join(menuStrip);

            ResetViewAll();
            SetTabIcon();

			string sModel = "";
			string sVersion = "";
			// The model and version strings are filled by `Connect` but not used further here.
			Connect(ref sModel, ref sVersion);

			// If the startup option asks for it, a search runs immediately with the saved search
			// keys.
			InitilaizeListViewSearch(TOS5300.Properties.Settings.Default.SearchAllStartChecked);
			InitilaizeListViewTest(TOS5300.Properties.Settings.Default.StartupListItems, TOS5300.Properties.Settings.Default.StartupNumberOfListItems);

			// Binds the grid to whichever tab was restored from the saved `SelectedTabIndex`.
			UpdateTab(SelectedTab);
			UpdateEditItems();

			// Attached after loading, so the restored setting values are not passed through the
			// input filters.
			SetEventHandler();

			dataGridViewList.Columns[DataBase.ColumnPos.ItemNo].DefaultCellStyle.Format = TOS5300.Properties.Settings.Default.ItemNoFormat;
			// "G" shows the start date as a general date with long time.
			dataGridViewList.Columns[DataBase.ColumnPos.StartDate].DefaultCellStyle.Format = "G";
			if (TOS5300.Properties.Settings.Default.DateTimeAdj)
			{
				Opt.setDateTime();
			}
		}

		/// <summary>
		/// Points the table adapter at a database file in a subfolder of the user's local
		/// application data. It creates that file from the template shipped beside the executable
		/// if it is missing, then fills `DataBase.DataSetAll.List`. Any exception reports the
		/// database as not found and returns false.
		/// </summary>
		private bool ReadDataBase()
		{
			try
			{
				string filePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
					+ String.Format("\\Dorvatix\\{0}", "TOS5300.mdb");
				//------------------------------
				string connectionStr = listTableAdapter.Connection.ConnectionString;
				String oldPath = listTableAdapter.Connection.DataSource;
				// Only the data source part of the designer's connection string is swapped, so the
				// provider and other options are kept.
				if (oldPath != filePath)
				{
					listTableAdapter.Connection.ConnectionString = connectionStr.Replace(oldPath, filePath);
					oldPath = listTableAdapter.Connection.DataSource;
				}
				//------------------------------
				if (!File.Exists(oldPath))
				{
					// The template is copied with overwrite enabled, after the target folder has
					// been created.
					string srcPath = Application.StartupPath + "\\TOS5300_Org.mdb";
					Directory.CreateDirectory(Path.GetDirectoryName(oldPath));
					System.IO.File.Copy(srcPath, oldPath, true);
				}
				// Loads the whole table. Every other list is later derived from this data set.
				listTableAdapter.Fill(DataBase.DataSetAll.List);
				return true;
			}
			catch
			{
                Common.ShowMessage.Error(Properties.Resources.MessageDataBaseNotFound, AppData.GetAssemblyTitle());
				AbnormalEndOccured = true;
				return false;
			}
		}

		/// <summary>
		/// Applies a saved culture name to the UI thread, dropping the "-JP" suffix. For example,
		/// "ja-JP" becomes the neutral "ja". An invalid name only produces a debug line, and the
		/// default UI culture stays in effect.
		/// </summary>
		private void SetCulture()
		{
			try
			{
				if (TOS5300.Properties.Settings.Default.Culture.Length > 0)
				{
					string cul = TOS5300.Properties.Settings.Default.Culture.Replace("-JP", "");
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(cul, false);
				}
				else
				{
					TOS5300.Properties.Settings.Default.Culture = "";
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine("Culture Error", ex.Message.ToString());
			}
		}

		/// <summary>
		/// Builds a 20×20 image list where index 0 is the lightning image for the test tab and
		/// index 1 is the search image for the search tab.
		/// </summary>
		private void SetTabIcon()
		{
			System.ComponentModel.IContainer components = new System.ComponentModel.Container();

			// Initialize the ImageList component.
			ImageList imageList = new ImageList(components);
			imageList.ImageSize = new Size(20, 20);
			imageList.Images.Add(global::TOS5300.Properties.Resources.Lightning);
			imageList.Images.Add(global::TOS5300.Properties.Resources.Search);

			tbsMain.ImageList = imageList;
			tabPageTest.ImageIndex = 0;
			tabPageSearch.ImageIndex = 1;
		}

		/// <summary>
		/// Runs a search with the current options when called with true, and marks the search as
		/// executed so that later test results refresh it.
		/// </summary>
		private void InitilaizeListViewSearch(bool SearchChecked)
		{
			if (SearchChecked)
			{
				SearchExecuted = true;
				Search.UpdateSearchOption();

				try
				{
					Cursor.Current = Cursors.WaitCursor;
					Search.Exec();
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Rebuilds `Test.ResultDataSet` from the full data set. Option 1 takes every row, option 2
		/// takes the last `NumberOfList` rows, and any other value leaves the list empty. Errors
		/// are only logged.
		/// </summary>
		public void InitilaizeListViewTest(int SelectedViewOption, int NumberOfList)
		{
			try
			{
				Test.ResultDataSet.Clear();
				// add result of latest 100 or all
				if (SelectedViewOption == 1)
				{
					// Replaces the object with a full copy instead of filling the existing one.
					Test.ResultDataSet = (TOS5300DataSet)DataBase.DataSetAll.Copy();
				}
				else if (SelectedViewOption == 2)
				{
					// With 250 rows and N = 100, `ini` is 150 and rows 150–249 are imported. When
					// fewer than N rows exist, every row is imported.
					int maxRowNum = DataBase.DataSetAll.List.Count;
					int ini;
					if (DataBase.DataSetAll.List.Count < NumberOfList)
					{
						ini = 0;
					}
					else
					{
						ini = DataBase.DataSetAll.List.Count - NumberOfList;
					}
					for (int i = ini; i < maxRowNum; i++)
					{
						Test.ResultDataSet.List.ImportRow(DataBase.DataSetAll.List.Rows[i]);
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine("InitilaizeListViewTest Error", ex.Message.ToString());
			}
		}

		#region Event handler

		/// <summary>
		/// The toolbar buttons, the main menu items and the grid's context menu share one handler
		/// per command, so a command behaves the same from each place. The enable setters below
		/// keep their states in step.
		/// </summary>
		private void SetEventHandler()
		{
			// KeyPress
			txtBx_NxtSerialN.KeyPress += new KeyPressEventHandler(KeyPress_Common);
			txtBx_Memo.KeyPress += new KeyPressEventHandler(KeyPress_Common);
			txtBx_SerchSerialN.KeyPress += new KeyPressEventHandler(KeyPress_Common);
			txtBx_SerchTosSerialN.KeyPress += new KeyPressEventHandler(KeyPress_Common);
			txtBx_SerchMemo.KeyPress += new KeyPressEventHandler(KeyPress_Common);

			// TextChanged
			txtBx_NxtSerialN.TextChanged += new System.EventHandler(TextChanged_Common);
			txtBx_Memo.TextChanged += new System.EventHandler(TextChanged_Common);
			txtBx_SerchSerialN.TextChanged += new System.EventHandler(TextChanged_Common);
			txtBx_SerchTosSerialN.TextChanged += new System.EventHandler(TextChanged_Common);
			txtBx_SerchMemo.TextChanged += new System.EventHandler(TextChanged_Common);

			//Click
			toolStripBtnSave.Click += new System.EventHandler(CommonSave_Click);
			toolStripBtnPreview.Click += new System.EventHandler(CommonPreview_Click);
			toolStripBtnCopy.Click += new System.EventHandler(CommonCopy_Click);
			toolStripBtnAll.Click += new System.EventHandler(CommonAll_Click);
			toolStripBtnEdit.Click += new System.EventHandler(CommonEdit_Click);
			toolStripBtnDelete.Click += new System.EventHandler(CommonDelete_Click);
			toolStripBtnZA.Click += new System.EventHandler(CommonZA_Click);
			toolStripBtnAZ.Click += new System.EventHandler(CommonAZ_Click);
			toolStripBtnNon.Click += new System.EventHandler(CommonNon_Click);

			FSToolStripMenuItem.Click += new System.EventHandler(CommonSave_Click);
			FVToolStripMenuItem.Click += new System.EventHandler(CommonPreview_Click);
			ECToolStripMenuItem.Click += new System.EventHandler(CommonCopy_Click);
			EAToolStripMenuItem.Click += new System.EventHandler(CommonAll_Click);
			EEToolStripMenuItem.Click += new System.EventHandler(CommonEdit_Click);
			EDToolStripMenuItem.Click += new System.EventHandler(CommonDelete_Click);
			ZAToolStripMenuItem.Click += new System.EventHandler(CommonZA_Click);
			AZToolStripMenuItem.Click += new System.EventHandler(CommonAZ_Click);
			NSToolStripMenuItem.Click += new System.EventHandler(CommonNon_Click);

			// The context menu offers only copy, select all, edit and delete.
			RCToolStripMenuItem.Click += new System.EventHandler(CommonCopy_Click);
			RAToolStripMenuItem.Click += new System.EventHandler(CommonAll_Click);
			REToolStripMenuItem.Click += new System.EventHandler(CommonEdit_Click);
			RDToolStripMenuItem.Click += new System.EventHandler(CommonDelete_Click);
		}

		#endregion Event handler

		/// <summary>
		/// Returns true at once if already connected. Otherwise it connects through `Test`, rejects
		/// firmware older than `refTosVer` with a warning, and applies the saved remote/local
		/// choice before marking the connection enabled. The `ConnectionEnabled` setter then
		/// updates the controls.
		/// </summary>
		public bool Connect(ref string sModel, ref string sVersion)
        {
            if (ConnectionEnabled)
            {
                return true;
            }

            if (Test.Connect(ref sModel, ref sVersion))
			{
                if(!String.IsNullOrEmpty(sVersion)){
                    // The version is parsed with the invariant culture and scaled by 100, then
                    // truncated. For example, "1.20" gives 120, which is below 122, so the warning
                    // is shown and the connection stays disabled.
                    int iv = (int)(double.Parse(sVersion, CultureInfo.InvariantCulture) * 100);
                    if (iv < refTosVer)
                    {
                            string strVersion = Properties.Resources.WarnTos5300Version;
                            strVersion = String.Format(strVersion, sModel, sVersion, (refTosVer / 100.0).ToString("0.00"), "\r\n");
                            MessageBox.Show(strVersion,
                                AppData.GetAssemblyTitle(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            ConnectionEnabled = false;
                            return false;
                    }
                }
                // Setting this also enables or disables Start. If the check state actually
                // changes, the check box handler sends remote or local commands to the instrument.
                RemoteModeChecked = Properties.Settings.Default.RemoteChecked;
                if (!RemoteModeChecked)
                {
                    Test.TrigLocalMode();
                }

                ConnectionEnabled = true;
                return true;
			}
			else
			{
				ConnectionEnabled = false;
				return false;
			}
		}

		public void SetConnectionStatus(bool ConnectionStatus)
		{
			ConnectionEnabled = ConnectionStatus;
		}

		#region property

		/// <summary>
		/// Turning the connection on or off also enables or disables the test controls. When
		/// enabled, the available function radio buttons depend on the connected model name, and
		/// the radio buttons follow the instrument's current mode.
		/// </summary>
		public bool ConnectionEnabled
		{
			get { return _connectionEnabled; }
			private set
			{
				_connectionEnabled = value;
				chcBx_Remote.Enabled = value;
				grpBxSetting.Enabled = value;
				grpBxView.Enabled = value;
				groupTestFunc.Enabled = value;
				if (value)
				{
					// Start is not enabled here. `RemoteModeChecked` in `Connect` decides that.
					StopEnabled = true;
                    string mType = m_TosControl.modelName;
                    bool acwEna = false;
                    bool dcwEna = false;
                    bool irEna = false;
                    // Each recognised model substring enables ACW plus at most one of DCW or IR.
                    // An unrecognised model leaves all three radio buttons disabled.
                    if (mType.IndexOf("TOS5300") >= 0)
                    {
                        acwEna = true;
                        dcwEna = false;
                        irEna = false;
                    }
                    if (mType.IndexOf("TOS5301") >= 0)
                    {
                        acwEna = true;
                        dcwEna = true;
                        irEna = false;
                    }
                    if (mType.IndexOf("TOS5302") >= 0)
                    {
                        acwEna = true;
                        dcwEna = false;
                        irEna = true;
                    }
                    radioFuncAcw.Enabled = acwEna;
                    radioFuncDcw.Enabled = dcwEna;
                    radioFuncIr.Enabled = irEna;
                    // An AUTO mode reported by the instrument is replaced by ACW on the instrument
                    // itself before the radio buttons are set. A null mode leaves all three
                    // unchecked.
                    if (mType.IndexOf("TOS53") >= 0)
                    {
						string sTestMode = m_TosControl.GetTestMode();
                        if (sTestMode != null && sTestMode.IndexOf("AUTO") >= 0)
                        {
                            sTestMode = "ACW";
                            m_TosControl.setTestMode(sTestMode);
                        }
                        radioFuncAcw.Checked = sTestMode == "ACW";
                        radioFuncDcw.Checked = sTestMode == "DCW";
                        radioFuncIr.Checked = sTestMode == "IR";
                    }
				}
				else
				{
					// Resetting the view writes "-" to the status box, which raises its
					// text-changed handler.
					StartEnabled = false;
					StopEnabled = false;
					ResetViewAll();
				}

			}
		}

		/// <summary>
		/// Opens the VISA session before asking whether it is connected, so a successful check
		/// leaves the session open.
		/// </summary>
		private bool IsCableConnected()
		{
			m_Interface.VisaOpen();
			return m_Interface.IsConnect();
		}

		#region common button

		private void CommonSave_Click(object sender, EventArgs e)
		{
			SaveText();
		}

		/// <summary>
		/// Previews the result set of the visible tab, not the grid's current sort or selection.
		/// </summary>
		private void CommonPreview_Click(object sender, EventArgs e)
		{
			TOS5300DataSet tableTmp;
			if (SelectedTab == TestTab)
			{
				tableTmp = Test.ResultDataSet;
			}
			else
			{
				tableTmp = Search.ResultDataSet;
			}

			frmPreview frm = new frmPreview(this, tableTmp);
			frm.ShowDialog();
			frm.Close();
		}

		private void CommonCopy_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				CopyClipbord();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CommonAll_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				dataGridViewList.SelectAll();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CommonEdit_Click(object sender, EventArgs e)
		{
			frmEdit frm = new frmEdit(this, Test, Search);
			frm.ShowDialog();
		}

		/// <summary>
		/// The confirmation appears only when the delete-warning option is on. Cancel leaves all
		/// data untouched.
		/// </summary>
		private void CommonDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (Properties.Settings.Default.DeleteWarningChecked)
				{
					DialogResult res = Common.ShowMessage.WarningOKCancel(Properties.Resources.MessageDelete, AppData.GetAssemblyTitle());
					if (res == DialogResult.Cancel)
					{
						return;
					}
				}
				Cursor.Current = Cursors.WaitCursor;
				DeleteRow();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Sorts on the column of the current cell. This does not change `CurrentColumn`.
		/// </summary>
		private void CommonZA_Click(object sender, EventArgs e)
		{
			Sort(ListSortDirection.Descending, dataGridViewList.CurrentCell.ColumnIndex);
		}

		private void CommonAZ_Click(object sender, EventArgs e)
		{
			Sort(ListSortDirection.Ascending, dataGridViewList.CurrentCell.ColumnIndex);
		}

		private void CommonNon_Click(object sender, EventArgs e)
		{
			SortReset();
		}
		#endregion

		private void toolStripVer_Click(object sender, EventArgs e)
		{
			frmAbout frm = new frmAbout(m_Interface, m_TosControl, this);
			frm.ShowDialog();
		}

		#region string check
		/// <summary>
		/// Stops counting at the second selected row, because only "more than one" matters.
		/// </summary>
		private bool IsMultipleRowSelection()
		{
			int count = 0;
			foreach (DataGridViewRow i in dataGridViewList.SelectedRows)
			{
				count++;
				if (1 < count)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Editing is offered only for a single-row selection.
		/// </summary>
		private void dataGridViewList_SelectionChanged(object sender, EventArgs e)
		{
			if (IsMultipleRowSelection())
			{
				EditEnabled = false;
			}
			else
			{
				EditEnabled = true;
			}
			// A new selection makes `setOverRange` start again from the first row.
			doneRow = 0;
		}
		#endregion

		#region data
		/// <summary>
		/// All list commands depend only on whether the grid has rows. This runs whenever the
		/// row-count label text changes.
		/// </summary>
		private void UpdateEditItems()
		{
			try
			{
				if (dataGridViewList.RowCount > 0)
				{
					CopyEnabled = true;
					EditEnabled = true;
					SelectAllEnabled = true;
					DeleteEnabled = true;
					SortEnabled = true;
				}
				else
				{
					CopyEnabled = false;
					EditEnabled = false;
					SelectAllEnabled = false;
					DeleteEnabled = false;
					SortEnabled = false;
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine("UpdateEditItems Error", ex.Message.ToString());
			}
		}

		/// <summary>
		/// These setters each switch the toolbar button, the context-menu item and the main-menu
		/// item of one command together.
		/// </summary>
		private bool CopyEnabled
		{
			set
			{
				toolStripBtnCopy.Enabled = value;
				RCToolStripMenuItem.Enabled = value;
				ECToolStripMenuItem.Enabled = value;
			}
		}

		private bool SelectAllEnabled
		{
			set
			{
				toolStripBtnAll.Enabled = value;
				RAToolStripMenuItem.Enabled = value;
				EAToolStripMenuItem.Enabled = value;
			}
		}

		private bool EditEnabled
		{
			set
			{
				toolStripBtnEdit.Enabled = value;
				REToolStripMenuItem.Enabled = value;
				EEToolStripMenuItem.Enabled = value;
			}
		}

		private bool DeleteEnabled
		{
			set
			{
				toolStripBtnDelete.Enabled = value;
				RDToolStripMenuItem.Enabled = value;
				EDToolStripMenuItem.Enabled = value;
			}
		}

		private bool SortEnabled
		{
			set
			{
				toolStripBtnAZ.Enabled = value;
				toolStripBtnZA.Enabled = value;
				toolStripBtnNon.Enabled = value;
				ZAToolStripMenuItem.Enabled = value;
				AZToolStripMenuItem.Enabled = value;
				NSToolStripMenuItem.Enabled = value;
			}
		}

		/// <summary>
		/// Only the I/O configuration menu item follows this. The status handler disables it while
		/// a test is rising, testing or falling.
		/// </summary>
		private bool SetingEnabled
		{
			set
			{
				iOConfigurationToolStripMenuItem.Enabled = value;
			}
		}
		
		/// <summary>
		/// Reads and writes the Remote check box. In local mode the Start button stays disabled, so
		/// tests cannot be started from this program.
		/// </summary>
		public bool RemoteModeChecked
		{
			get { return chcBx_Remote.Checked; }
			set
			{
				chcBx_Remote.Checked = value;
				if (value)
				{
					StartEnabled = true;
				}
				else
				{
					StartEnabled = false;
				}
			}
		}


		/// <summary>
		/// Enabling Start also colours it and clears the start guard, which allows the next click
		/// to start a test.
		/// </summary>
		private bool StartEnabled
		{
			get { return bttn_Start.Enabled; }
			set
			{
				bttn_Start.Enabled = value;
				if (value)
				{
					bttn_Start.BackColor = Color.LightGreen;
					// Clearing the guard here is what re-arms the Start button after a test.
					bTestStart = false;
				}
				else
				{
					bttn_Start.BackColor = SystemColors.Control;
				}
			}
		}

		private bool StopEnabled
		{
			get { return bttn_Stop.Enabled; }
			set
			{
				bttn_Stop.Enabled = value;
				if (value)
				{
					bttn_Stop.BackColor = Color.LightPink;
					bTestStart = false;
				}
				else
				{
					bttn_Stop.BackColor = SystemColors.Control;
				}
			}
		}



		/// <summary>
		/// `Memo` and `NextSerialNo` read the text boxes bound to the saved settings, so the values
		/// persist across sessions.
		/// </summary>
		public string Memo
		{
			get { return txtBx_Memo.Text; }
			set { txtBx_Memo.Text = value; }
		}

		public string NextSerialNo
		{
			get { return txtBx_NxtSerialN.Text; }
			private set { txtBx_NxtSerialN.Text = value; }
		}

		public string CurrentSerialNo
		{
			get { return txtBx_SerialN.Text; }
			set { txtBx_SerialN.Text = value; }
		}

		/// <summary>
		/// Maps between the display and the instrument state. The getter turns the placeholder "-"
		/// into "READY", and the setter shows an instrument "IDLE" as "READY".
		/// </summary>
		public string StateResult
		{
			private get
			{
				if (txtBx_Stat.Text == "-")
				{
					return "READY";
				}
				else
				{
					return txtBx_Stat.Text;
				}
			}
			set
			{
                if (value == "IDLE")
                {
					txtBx_Stat.Text = "READY";
				}
				else
				{
					txtBx_Stat.Text = value;
				}
			}
		}

		#endregion

		#region view property
		private string RiseTime
		{
			set { txtBx_RiseTime.Text = value; }
		}

		public string TestTime
		{
			set { txtBx_TestTime.Text = value; }
		}

		#endregion

		#region compare condition

		#region grpBx_Serch

		public bool GrpBxSearchEnabled
		{
			set { grpBx_Search.Enabled = value; }
		}

		public bool SearchAndChecked
		{
			get { return chcBx_SerchAll.Checked; }
			set { chcBx_SerchAll.Checked = value; }
		}

		#region ChcBx
		/// <summary>
		/// These expose the search check boxes and key controls so that `Search` can read and
		/// enable them.
		/// </summary>
		public CheckBox SearchChkDay
		{
			get { return chcBx_StartDay; }
			set { chcBx_StartDay = value; }
		}
		public CheckBox SearchChkSerialNo
		{
			get { return chcBx_SerialN; }
			set { chcBx_SerialN = value; }
		}
		public CheckBox SearchChkTosSerialNo
		{
			get { return chcBx_TosSerial; }
			set { chcBx_TosSerial = value; }
		}
		public CheckBox SearchChkMemo
		{
			get { return chcBx_Memo; }
			set { chcBx_Memo = value; }
		}
		public CheckBox SearchChkJudg
		{
			get { return chcBx_JudgeMent; }
			set { chcBx_JudgeMent = value; }
		}
		public CheckBox SearchChkMode
		{
			get { return chcBx_Mode; }
			set { chcBx_Mode = value; }
		}
		#endregion

		#region SearchKey
		public DateTimePicker SearchKeyDateStart
		{
			get { return dtPickerStart; }
			set { dtPickerStart = value; }
		}

		public DateTimePicker SearchKeyDateEnd
		{
			get { return dtPickerEnd; }
			set { dtPickerEnd = value; }
		}
		public TextBox SearchKeySerialNo
		{
			get { return txtBx_SerchSerialN; }
			set { txtBx_SerchSerialN = value; }
		}

		public TextBox SearchKeyTosSerialNo
		{
			get { return txtBx_SerchTosSerialN; }
			set { txtBx_SerchTosSerialN = value; }
		}
		public TextBox SearchKeyMemo
		{
			get { return txtBx_SerchMemo; }
			set { txtBx_SerchMemo = value; }
		}
		public ComboBox SearchKeyJudg
		{
			get { return cmbx_JudgeMent; }
			set { cmbx_JudgeMent = value; }
		}
		public ComboBox SearchKeyMode
		{
			get { return cmbx_Mode; }
			set { cmbx_Mode = value; }
		}
		#endregion

		#endregion

		#endregion

		#region Preview property
		/// <summary>
		/// Preview window geometry is stored directly in the settings. `Default_SettingChanging`
		/// reads `PreviewWindowState` to decide which geometry may be saved.
		/// </summary>
		private Size PreviewSize
		{
			get { return TOS5300.Properties.Settings.Default.PreviewSize; }
			set { TOS5300.Properties.Settings.Default.PreviewSize = value; }
		}

		private Point PreviewLocation
		{
			get { return TOS5300.Properties.Settings.Default.PreviewLocation; }
			set { TOS5300.Properties.Settings.Default.PreviewLocation = value; }
		}

		private FormWindowState PreviewWindowState
		{
			get { return TOS5300.Properties.Settings.Default.PreviewWindowState; }
			set { TOS5300.Properties.Settings.Default.PreviewWindowState = value; }
		}
		#endregion

		#region TOS5300DataSet

		/// <summary>
		/// `BindingSource`, `TableAdapter`, `TOS5300DataSet` and `DataGridViewList` give other
		/// forms access to the form's data objects.
		/// </summary>
		public BindingSource BindingSource
		{
			get { return listBindingSource; }
		}

		public TOS5300DataSetTableAdapters.ListTableAdapter TableAdapter
		{
			get { return listTableAdapter; }
		}

		public TOS5300DataSet TOS5300DataSet
		{
			get { return tOS5300DataSet; }
		}

		public DataGridView DataGridViewList
		{
			get { return dataGridViewList; }
			set { dataGridViewList = value; }
		}

		#endregion

		#endregion

		#region TabControl
		/// <summary>
		/// Clears the form's working data set and binds the grid directly to the chosen tab's
		/// result table. It keeps a copy of that result set as the working data set for deletes,
		/// then refreshes the row count and reapplies the current sort. The search tab first
		/// refreshes its search options.
		/// </summary>
		public void UpdateTab(int selectedIndex)
		{
			tOS5300DataSet.List.Clear();
			if (selectedIndex == TestTab)
			{
				dataGridViewList.DataSource = Test.ResultDataSet.List;
				// The copy is separate from the result set that the grid displays.
				tOS5300DataSet = (TOS5300DataSet)Test.ResultDataSet.Copy();
			}
			else
			{
				Search.UpdateSearchOption();
				dataGridViewList.DataSource = Search.ResultDataSet.List;
				tOS5300DataSet = (TOS5300DataSet)Search.ResultDataSet.Copy();
			}
			UpdateStatusVar();
			UpdateSortOrder();
		}

		public int SelectedTab
		{
			get { return tbsMain.SelectedIndex; }
			private set { tbsMain.SelectedIndex = value; }
		}
		#endregion  

		#region dataWork
		/// <summary>
		/// Reapplies `CurrentSortOrder` on `CurrentColumn`. With no order, it returns to the
		/// unsorted item-number order.
		/// </summary>
		private void UpdateSortOrder()
		{
			if (CurrentSortOrder == SortOrder.Ascending)
			{
				Sort(ListSortDirection.Ascending, CurrentColumn);
			}
			else if (CurrentSortOrder == SortOrder.Descending)
			{
				Sort(ListSortDirection.Descending, CurrentColumn);
			}
			else
			{
				SortReset();
			}
		}

		/// <summary>
		/// Changing this label text triggers `UpdateEditItems`.
		/// </summary>
		private void UpdateStatusVar()
		{
			toolStrip_DataNumLbl.Text = dataGridViewList.RowCount.ToString();
		}

		#region save file
		/// <summary>
		/// Writes the grid, in column index order, to a tab-separated text file chosen by the user.
		/// The default name is "Tos_" plus the current time in the resource date format. The header
		/// line ends with a tab, data lines do not, and every line ends with '\n'.
		/// </summary>
		public void SaveText()
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.FileName = "Tos_" + DateTime.Now.ToString(Properties.Resources.DateFormat);
				saveFileDialog.Title = Properties.Resources.SaveFile;
				saveFileDialog.Filter = Properties.Resources.SaveFilter;
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.RestoreDirectory = true;

				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					Stream fs = saveFileDialog.OpenFile();
					using (StreamWriter sw = new StreamWriter(fs))
					{
						string temp = "";
						for (int j = 0; j < dataGridViewList.Columns.Count; ++j)
						{
							// The header line keeps a tab after its last column.
							temp = temp + dataGridViewList.Columns[j].HeaderText + '\t';
						}
						sw.Write(temp);
						sw.Write('\n');
						for (int i = 0; i < dataGridViewList.Rows.Count; ++i)
						{
							for (int j = 0; j < dataGridViewList.Columns.Count; ++j)
							{
								if (dataGridViewList.Rows[i].Cells[j].Value != null)
								{
									temp = dataGridViewList.Rows[i].Cells[j].Value.ToString();
								}
								// The item number is reformatted with the saved format. For
								// example, with a format of "0000", 12 is written as "0012".
								if (j == DataBase.ColumnPos.ItemNo)
								{
									temp = String.Format("{0:" + TOS5300.Properties.Settings.Default.ItemNoFormat + "}", int.Parse(temp));
								}

								if (j < dataGridViewList.Columns.Count - 1)
								{
									temp = temp + '\t';
								}
								sw.Write(temp);
							}
							sw.Write('\n');
						}
						sw.Close();
					}
					fs.Close();
				}
			}
		}

		#endregion
		#endregion dataWork

		#region keypress, inputstring
		/// <summary>
		/// Blocks double quotes, percent signs and single quotes as they are typed, and tells the
		/// user why.
		/// </summary>
		public void KeyRestrictions(KeyPressEventArgs evt)
		{
			if (evt.KeyChar == '"' || evt.KeyChar == '%' || evt.KeyChar == '\'')
			{
				evt.Handled = true;
                
				Common.ShowMessage.InformationOK(Properties.Resources.MessageCharEnter, AppData.GetAssemblyTitle());
			}
		}

		/// <summary>
		/// Removes every double quote, percent sign and single quote from the string, for example
		/// when pasted text bypasses the key filter. The message appears only when something was
		/// removed.
		/// </summary>
		public string KeyRestrictions(string strSource)
		{
			string strNew = strSource;
			if (strSource.IndexOf('\"') != -1 || strSource.IndexOf('%') != -1 || strSource.IndexOf('\'') != -1)
			{
				strNew = strNew.Replace("\"", "");
				strNew = strNew.Replace("%", "");
				strNew = strNew.Replace("\'", "");
				Common.ShowMessage.InformationOK(Properties.Resources.MessageCharEnter, AppData.GetAssemblyTitle());
			}
			return strNew;
		}

		/// <summary>
		/// Applies the character filter, then truncates to the box's `MaxLength`. For example, 12
		/// characters in a box with `MaxLength` 10 keep the first 10 and show a length message.
		/// </summary>
		public string KeyRestrictions(TextBox txtBox)
		{
			string strNew = KeyRestrictions(txtBox.Text);
			if (txtBox.MaxLength < strNew.Length)
			{
				strNew = strNew.Substring(0, txtBox.MaxLength);
				Common.ShowMessage.InformationOK(Properties.Resources.MessageMaxStrings1 + txtBox.MaxLength + Properties.Resources.MessageMaxStrings2, AppData.GetAssemblyTitle());
			}
			return strNew;
		}
		#endregion keypress, inputstring

		/// <summary>
		/// Decides whether the window may close. After an abnormal end it always can. During a
		/// running test it never can. Otherwise the optional confirmation applies, and an active
		/// connection is closed before returning true.
		/// </summary>
		private bool FormClose()
		{
			if (AbnormalEndOccured)
			{
				return true;
			}

			if (Status.IsTestRunning())
			{
				ShowMessage.WarningOK(Properties.Resources.MessageCloseInTestRunning, AppData.GetAssemblyTitle());
				return false;
			}

			if (Properties.Settings.Default.CloseWarningChecked)
			{
				DialogResult res = Common.ShowMessage.WarningOKCancel(Properties.Resources.MessageCloseWarning, AppData.GetAssemblyTitle());
				if (res == DialogResult.Cancel)
				{
					return false;
				}
			}

			if (ConnectionEnabled)
			{
				Test.Disconnect();
			}
			return true;
		}

		#region data
		/// <summary>
		/// Collects the item keys of the selected rows through `DataBase.DeleteRow`. It removes
		/// them from the test results, the search results and the full data set, then writes the
		/// deletions to the database file.
		/// </summary>
		private void DeleteRow()
		{
			ArrayList deleteItem = new ArrayList();
			bool exist = DataBase.DeleteRow(dataGridViewList, tOS5300DataSet, ref deleteItem);
			if (true == exist)
			{
				try
				{
					DataBase.DeleteItem(Test.ResultDataSet, deleteItem);
					DataBase.DeleteItem(Search.ResultDataSet, deleteItem);
					DataBase.DeleteItem(DataBase.DataSetAll, deleteItem);

					// update database
					Validate();
					// Only the full data set goes to the adapter. The other two sets just accept
					// their changes so they are not treated as pending.
					listBindingSource.EndEdit();
					listTableAdapter.Update(DataBase.DataSetAll.List);

					// Accepting afterwards clears the Deleted row states, so later updates do not
					// repeat the deletes.
					Search.ResultDataSet.List.AcceptChanges();
					Test.ResultDataSet.List.AcceptChanges();
					DataBase.DataSetAll.List.AcceptChanges();

					// update edit items
					UpdateTab(SelectedTab);
				}
				catch (Exception e)
				{
					Debug.WriteLine("Delete Error", e.Message.ToString());
					Common.ShowMessage.Error(e.Message, AppData.GetAssemblyTitle());
				}
			}
		}

		/// <summary>
		/// The row is added to the full data set and saved to the database only if the test result
		/// set accepted it. The return value reports that acceptance.
		/// </summary>
		public bool AddTestResult(DataBase.RowItem newRow)
		{
			bool res = DataBase.AddRow(Test.ResultDataSet, newRow);
			if (res)
			{
				DataBase.AddRow(DataBase.DataSetAll, newRow);

				Validate();
				listBindingSource.EndEdit();
				listTableAdapter.Update(DataBase.DataSetAll.List);

				return true;
			}
			return false;
		}

        #region TestSource's Function's
        
        /// <summary>
        /// Increments the last run of digits in a serial number and keeps the text around it and
        /// the run's width. For example, "AB0099X" becomes "AB0100X". A value without digits is
        /// returned unchanged.
        /// </summary>
        private string IncrementSerialNo(string source)
        {

			int sLeng = 0;
			int wLeng = 0;

            // Each new digit after a non-digit restarts both counters. So at the end, `sLeng` is
            // the length of the last digit run and `wLeng` counts the non-digits after it.
            for (int i = 0; i < source.Length; i++)
            {
                char wk = source[i];

				#region Check the length of numbers
				Debug.Assert(true);
				if (('0' <= wk) && (wk <= '9'))
				{
					Debug.Assert((0 <= wLeng));
					if (0 < wLeng)
					{
						sLeng = 0;
						wLeng = 0;
					}
                    sLeng++;
				}
				else
				{
                    wLeng++;
				}
				#endregion
            }
            string dest = "";

            // With no digits there is nothing to increment.
            if (sLeng == 0)
            {
				Debug.Assert(wLeng == source.Length);
				dest = source;
            }
            else
            {
                Debug.Assert((0 < sLeng));
                Debug.Assert((0 <= wLeng));
                Debug.Assert(((sLeng + wLeng) <= source.Length));

                #region Check the number's Length
                // At most 15 digits are treated as the number, which keeps the value well inside
                // `Int64`. In a longer run only its last 15 digits change.
                int lengthNumberMax = 15;	// 12 + 3
                Debug.Assert((0 < lengthNumberMax));
                if (lengthNumberMax < sLeng) { sLeng = lengthNumberMax; }
                #endregion

                #region substr Processing
                // For "AB0099X": `sLeng` is 4 and `wLeng` is 1, so `numberStart` is 7 - 5 = 2.
                // That gives "0099" to 99, then 100 formatted as "D4" gives "0100".
                int numberStart = source.Length - (sLeng + wLeng);
                Debug.Assert((0 <= numberStart));
                Debug.Assert(numberStart + sLeng + wLeng == source.Length);
                string numberText = source.Substring(numberStart, sLeng);
                Int64 number = Int64.Parse(numberText);
                Int64 nextNumber = number + 1;
                string format = "D" + sLeng.ToString();
                string nextNumberText = nextNumber.ToString(format);
                // Only a carry past 15 digits is cut, by dropping leading digits. Fifteen nines
                // become fifteen zeros, while "999" simply grows to "1000".
                if (lengthNumberMax < nextNumberText.Length)
                {
                    int cut = nextNumberText.Length - lengthNumberMax;
                    Debug.Assert((0 < cut));
                    Debug.Assert(cut + lengthNumberMax == nextNumberText.Length);
                    nextNumberText = nextNumberText.Substring(cut, lengthNumberMax);
                }
                string head = source.Substring(0, numberStart);
                string tail = source.Substring(numberStart + sLeng);
                dest = head + nextNumberText + tail;
                #endregion
            }
            return dest;
        }
        #endregion

		/// <summary>
		/// Copies the selected cells with header text, as the grid's clipboard mode requires.
		/// Failures are only logged.
		/// </summary>
		public void CopyClipbord()
		{
			try
			{
				Clipboard.SetDataObject(dataGridViewList.GetClipboardContent());
			}
			catch (Exception e)
			{
				Debug.WriteLine("Copy Error", e.Message.ToString());
			}
		}

		// column data sort
		public void Sort(ListSortDirection direction, int columnHeaderIndex)
		{
			try
			{
				// Sorts the grid on the given column, records the direction, and updates the check
				// marks on the sort buttons and menu items. An invalid column index is only
				// logged.
				dataGridViewList.Sort(dataGridViewList.Columns[columnHeaderIndex], direction);

				if (ListSortDirection.Ascending == direction)
				{
					CurrentSortOrder = SortOrder.Ascending;
				}
				else
				{
					CurrentSortOrder = SortOrder.Descending;
				}
				// Exactly one of the three sort commands stays checked.
				toolStripBtnZA.Checked = CurrentSortOrder == SortOrder.Descending;
				toolStripBtnAZ.Checked = CurrentSortOrder == SortOrder.Ascending;
            toolStripBtnNon.Checked = CurrentSortOrder == SortOrder.None;
				ZAToolStripMenuItem.Checked = CurrentSortOrder == SortOrder.Descending;
				AZToolStripMenuItem.Checked = CurrentSortOrder == SortOrder.Ascending;
            NSToolStripMenuItem.Checked = CurrentSortOrder == SortOrder.None;

			}
			catch (Exception e)
			{
				Debug.WriteLine("Sort Error", e.Message.ToString());
			}
		}

		//列ボタンクリック時の動作 非ソート状態
		private void SortReset()
		{
			try
			{
				// "Unsorted" means ascending on the first column, with its sort arrow hidden.
				dataGridViewList.Sort(dataGridViewList.Columns[0], ListSortDirection.Ascending);
				dataGridViewList.Columns[0].HeaderCell.SortGlyphDirection = SortOrder.None;
				CurrentSortOrder = SortOrder.None;
				toolStripBtnZA.Checked = CurrentSortOrder == SortOrder.Descending;
				toolStripBtnAZ.Checked = CurrentSortOrder == SortOrder.Ascending;
            toolStripBtnNon.Checked = CurrentSortOrder == SortOrder.None;
				ZAToolStripMenuItem.Checked = CurrentSortOrder == SortOrder.Descending;
				AZToolStripMenuItem.Checked = CurrentSortOrder == SortOrder.Ascending;
            NSToolStripMenuItem.Checked = CurrentSortOrder == SortOrder.None;
			}
			catch (Exception e)
			{
				Debug.WriteLine("Sort Error", e.Message.ToString());
			}
		}

		#endregion data

		#region Main menu
		private void FXToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The toolbar is disabled as well as hidden, so its buttons cannot act while it is
		/// invisible.
		/// </summary>
		private void VTToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			if (VTToolStripMenuItem.Checked)
			{
				toolStrip.Enabled = true;
				toolStrip.Visible = true;
			}
			else
			{
				toolStrip.Enabled = false;
				toolStrip.Visible = false;
			}
		}

		private void VSToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			if (VSToolStripMenuItem.Checked)
			{
				statusStrip.Enabled = true;
				statusStrip.Visible = true;
			}
			else
			{
				statusStrip.Enabled = false;
				statusStrip.Visible = false;
			}
		}

		private void listItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmListItemOption frm = new frmListItemOption(this);
			frm.ShowDialog();
		}

		private void printItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmPrintOption frm = new frmPrintOption();
			frm.ShowDialog();
		}

		private void iOConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmIOConfig frm = new frmIOConfig(m_Interface, m_TosControl, this);
			frm.ShowDialog();
		}

		private void confirmationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmConfirmOption frm = new frmConfirmOption();
			frm.ShowDialog();
		}

		/// <summary>
		/// On OK, the test list is rebuilt from the new startup options. On the test tab it is
		/// rebound, and the item number of the first selected row is selected again. Any exception
		/// is logged and the tab is refreshed.
		/// </summary>
		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				frmOptions frmOpt = new frmOptions(m_Interface, m_TosControl, this);
				DialogResult res = frmOpt.ShowDialog();

				//--don't update in the test 11/05/20
				//--don't update in the search 11/05/20

				int itemNo = 0;
				if (res == DialogResult.OK)
				{
					Cursor.Current = Cursors.WaitCursor;
                        doneRow = 0;
					if (dataGridViewList.Rows.Count > 0)
					{
						// The item number is read before the list is rebuilt, because rebuilding
						// discards the selection.
						itemNo = (int)dataGridViewList.SelectedRows[0].Cells[DataBase.ColumnPos.ItemNo].Value;
					}
					InitilaizeListViewTest(TOS5300.Properties.Settings.Default.StartupListItems, TOS5300.Properties.Settings.Default.StartupNumberOfListItems);
					if (SelectedTab == TestTab)
					{
						UpdateTab(SelectedTab);
						SelectRow(itemNo);
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine("startupToolStripMenuItem_Click Error", ex.Message.ToString());
				UpdateTab(SelectedTab);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void HAToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAbout frm = new frmAbout(m_Interface, m_TosControl, this);
			frm.ShowDialog();
		}
		#endregion Main menu

		#region Test tab property
		#region viewStatus
		public void SetStateResult(string status)
		{
			StateResult = status;
		}

		public void SetRiseTime(string time)
		{
			RiseTime = time;
		}

		public void SetTestTime(string time)
		{
			TestTime = time;
		}
		#endregion

		#region variable and button
		/// <summary>
		/// Sets the serial and status boxes to "-" and both times to 0.0 s.
		/// </summary>
		public void ResetViewAll()
		{
			CurrentSerialNo = "-";
			StateResult = "-";
			ResetViewTime();
		}

		public void ResetViewTime()
		{
			RiseTime = "0.0s";
			TestTime = "0.0s";
		}

		#region button
		/// <summary>
		/// Ignores the click while a start is already in progress. The guard is cleared by any
		/// failure path or by re-enabling Start or Stop.
		/// </summary>
		private void bttn_Start_Click(object sender, EventArgs e)
            //======================================================
            //         Click Start Button
            //======================================================
		{
			if (bTestStart)
			{
				return;
			}
			bTestStart = true;
			ClickStart();
		}

		/// <summary>
		/// Checks the cable, aborts any running test, and refuses an instrument in AUTO mode. It
		/// asks for the optional safety confirmation, then runs the test in remote mode. Each
		/// failure or cancel clears the start guard, and every path except the missing cable closes
		/// the VISA session.
		/// </summary>
		public void ClickStart()
		{
			if (!IsCableConnected())
			{
            Common.ShowMessage.Error(Properties.Resources.MessageNotConnect, AppData.GetAssemblyTitle());
				bTestStart = false;
				return;
			}

			// pokayoke
			Test.Abort();
			// `bAutoTest` is set from this query, so `UpdateDataBase` later ignores results from
			// an AUTO test.
			testMode = m_TosControl.GetTestMode();
			bAutoTest = (testMode != null && testMode.IndexOf("AUTO") >= 0);
			if (bAutoTest)
			{
				Common.ShowMessage.WarningOK(Properties.Resources.MessageNotCorrespAuto, AppData.GetAssemblyTitle());
				bTestStart = false;
				return;
			}

			DialogResult res = System.Windows.Forms.DialogResult.Cancel;

			// With the safety check off, the test starts without a prompt.
			if (Properties.Settings.Default.SafetyChecked)
			{
          res = Common.ShowMessage.WarningOKCancel(Properties.Resources.MessageStartWarning + Properties.Resources.MessageStartTest, AppData.GetAssemblyTitle());
			}
			else
			{
				res = DialogResult.OK;
			}
			if (res == DialogResult.OK)
			{
				// The session stays open only when the remote run was started.
				if (!Test.RunRemoteMode())
				{
					bTestStart = false;
					m_Interface.VisaClose();					
					return;
				}
			}
			else
			{
				bTestStart = false;
				m_Interface.VisaClose();
			}
		}

		private void bttn_Stop_Click(object sender, EventArgs e)
		{
			ClickStop();
		}

		/// <summary>
		/// Aborts the test and returns the instrument to the mode chosen by the Remote check box.
		/// In local mode the local trigger is sent as well.
		/// </summary>
		public void ClickStop()
		{
			Test.Abort();
			bTestStart = false;

			if (RemoteModeChecked)
			{
				Test.SetRemoteMode();
			}
			else
			{
				Test.SetLocalMode();
				Test.TrigLocalMode();
			}
		}
		#endregion

		#endregion

		#region testmode
		/// <summary>
		/// Called when a test begins. It shows the test tab and locks Start and the Remote check
		/// box until `TestComplete` runs. It also moves the next serial number into the current
		/// one.
		/// </summary>
		public void TestStart()
		{
			if (SelectedTab == SearchTab)
			{
				SelectedTab = TestTab;
			}
			StartEnabled = false;
			chcBx_Remote.Enabled = false;
			UpdateSerialNo();
		}

		/// <summary>
		/// For example, with increment on and a next serial of "SN009", the current serial becomes
		/// "SN009" and the next becomes "SN010".
		/// </summary>
		public void UpdateSerialNo()
		{
			CurrentSerialNo = NextSerialNo;
			if (chcBx_Increment.Checked)
			{
				NextSerialNo = IncrementSerialNo(NextSerialNo);
			}
		}

		/// <summary>
		/// Restores Start only in remote mode. In local mode it restarts the watch timer instead.
		/// </summary>
		public void TestComplete()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (RemoteModeChecked)
				{
					StartEnabled = true;
				}
				chcBx_Remote.Enabled = true;

				if (!RemoteModeChecked)
				{
					Test.RestartWatchTimer();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		#region test
		/// <summary>
		/// Stores a finished test result. The instrument mode is queried first: no answer stores
		/// nothing, and AUTO aborts, restores the radio-button mode and stops. The result is also
		/// skipped while `bAutoTest` is still set from an earlier AUTO detection.
		/// </summary>
		public void UpdateDataBase(DataBase.RowItem NewRow)
		{
			testMode = m_TosControl.QueryTestMode();
			if (string.IsNullOrEmpty(testMode))
			{
				return;
			}
			// Restores the mode shown by the radio buttons on the instrument, with ACW when none
			// is checked, before finishing and stopping.
			if (testMode.IndexOf("AUTO") >= 0)
			{
				Test.Abort();
				Common.ShowMessage.WarningOK(Properties.Resources.MessageNotCorrespAuto, AppData.GetAssemblyTitle());
				bTestStart = false;
				testMode = "ACW";
				if (radioFuncAcw.Checked) { testMode = "ACW"; }
				if (radioFuncDcw.Checked) { testMode = "DCW"; }
				if (radioFuncIr.Checked) { testMode = "IR"; }
				m_TosControl.setTestMode(testMode);
				TestComplete();
				ClickStop();
				bAutoTest = true;
				return;
			}
			// Once an AUTO test has been seen, results are ignored until a later start or status
			// change clears the flag.
			if (bAutoTest)
			{
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				AddTestResult(NewRow);			//--add 11/05/26
				if (SearchExecuted == true)
				{
					Search.Exec();
				}

				// With option 1 the row added by `AddTestResult` is already in the test set. The
				// other options rebuild the list to keep only the configured rows.
				if (TOS5300.Properties.Settings.Default.StartupListItems != 1)	//--add 11/05/20
				{
					InitilaizeListViewTest(TOS5300.Properties.Settings.Default.StartupListItems, TOS5300.Properties.Settings.Default.StartupNumberOfListItems);
				}

				UpdateTab(SelectedTab);
				SelectRow(NewRow.ItemNo);		//--add 11/05/19
			}
			catch (Exception ex)
			{
				Debug.WriteLine("UpdateDataBase Error", ex.Message.ToString());
				Common.ShowMessage.Error(ex.Message, AppData.GetAssemblyTitle());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Colours the status box and locks the I/O configuration during a running test. It then
		/// queries the instrument's mode: in AUTO during RISE, TEST, FALL or a fail it aborts and
		/// restores the radio-button mode, and otherwise the radio buttons follow the instrument.
		/// </summary>
		private void txtBx_Stat_TextChanged(object sender, EventArgs e)
		{
			switch (StateResult)
			{
				case "RISE":
				case "TEST":
				case "FALL":
					SetingEnabled = false;
					txtBx_Stat.BackColor = Color.LightPink;
					break;
				case "PASS":
					SetingEnabled = true;
					txtBx_Stat.BackColor = Color.LightGreen;
					break;
				case "STOP":
				case "PROTECTION":
					SetingEnabled = true;
					txtBx_Stat.BackColor = Color.LightYellow;
					break;
				case "L_FAIL":
				case "U_FAIL":
					SetingEnabled = true;
					txtBx_Stat.BackColor = Color.Orange;
					break;
				default:
					SetingEnabled = true;
					txtBx_Stat.BackColor = SystemColors.Control;
					break;
			}
			// This sends a query to the instrument on every status text change. With no answer,
			// the colours are updated and nothing else is done.
			testMode = m_TosControl.QueryTestMode();
			if (string.IsNullOrEmpty(testMode))
			{
				return;
			}
			bAutoTest = (testMode.IndexOf("AUTO") >= 0);
			// READY, PASS and STOP need no abort in AUTO mode, because no test is running.
			switch (StateResult)
         //=============================================================
         //    Auto Mode
         //=============================================================
			{
				case "RISE":
				case "TEST":
				case "FALL":
				case "L_FAIL":
				case "U_FAIL":
					if (bAutoTest)
					{
						Test.Abort();
						Common.ShowMessage.WarningOK(Properties.Resources.MessageNotCorrespAuto, AppData.GetAssemblyTitle());
						bTestStart = false;
						testMode = "ACW";
						if (radioFuncAcw.Checked) { testMode = "ACW"; }
						if (radioFuncDcw.Checked) { testMode = "DCW"; }
						if (radioFuncIr.Checked) { testMode = "IR"; }
						m_TosControl.setTestMode(testMode);
						TestComplete();
						return;
					}
					break;
			}
         //=============================================================
         //    Up to Date the Test Mode
         //=============================================================
            bool isDiffer = false;
			// Matching uses substrings. All three radio buttons are rewritten only when the one
			// for the reported mode is not checked.
			if (testMode.IndexOf("ACW") >= 0)
			{
				if (radioFuncAcw.Checked == false) { isDiffer = true; };
			}
			if (testMode.IndexOf("DCW") >= 0)
			{
				if (radioFuncDcw.Checked == false) { isDiffer = true; };
			}
			if (testMode.IndexOf("IR") >= 0)
			{
				if (radioFuncIr.Checked == false) { isDiffer = true; };
			}

			if (isDiffer)
				{
					radioFuncAcw.Checked = testMode.IndexOf("ACW") >= 0;
					radioFuncDcw.Checked = testMode.IndexOf("DCW") >= 0;
					radioFuncIr.Checked = testMode.IndexOf("IR") >= 0;
         }
      }

      /// <summary>
      /// `getStatusString` and `setStatusString` give raw access to the status text without the
      /// READY mapping.
      /// </summary>
      public string getStatusString()
      {
         return txtBx_Stat.Text;
      }

      public void setStatusString(string stat)
      {
         txtBx_Stat.Text = stat;
      }

		#endregion test
		#endregion Test tab property

		#region Search tab property
		#region ButtonEvent
		/// <summary>
		/// Runs the search and shows a message when nothing matches. It marks the search as
		/// executed and rebinds the grid either way.
		/// </summary>
		private void bttn_StartSerch_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				if (!Search.Exec())
				{
					Common.ShowMessage.InformationOK(Properties.Resources.MessageSearchNotFound, AppData.GetAssemblyTitle());
				}
				SearchExecuted = true;
				UpdateTab(SelectedTab);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Changing any search option clears `SearchExecuted`, so new results stop re-running the
		/// previous search until the button is pressed again.
		/// </summary>
		private void chcBx_SerchAnd_CheckedChanged(object sender, EventArgs e)
		{
			Search.UpdateSearchOption();
			SearchExecuted = false;
		}

		/// <summary>
		/// The start-date check box controls both date pickers.
		/// </summary>
		private void chcBx_StartDay_CheckedChanged(object sender, EventArgs e)
		{
			Search.UpdateEachSearchOptions(chcBx_StartDay, dtPickerStart);
			Search.UpdateEachSearchOptions(chcBx_StartDay, dtPickerEnd);
			SearchExecuted = false;
		}

		private void chcBx_SerialN_CheckedChanged(object sender, EventArgs e)
		{
			Search.UpdateEachSearchOptions(chcBx_SerialN, txtBx_SerchSerialN);
			SearchExecuted = false;
		}

		private void chcBx_TosSerial_CheckedChanged(object sender, EventArgs e)
		{
			Search.UpdateEachSearchOptions(chcBx_TosSerial, txtBx_SerchTosSerialN);
			SearchExecuted = false;
		}

		private void chcBx_Memo_CheckedChanged(object sender, EventArgs e)
		{
			Search.UpdateEachSearchOptions(chcBx_Memo, txtBx_SerchMemo);
			SearchExecuted = false;
		}

		private void chcBx_JudgeMent_CheckedChanged(object sender, EventArgs e)
		{
			Search.UpdateEachSearchOptions(chcBx_JudgeMent, cmbx_JudgeMent);
			SearchExecuted = false;
		}

		private void chcBx_Mode_CheckedChanged(object sender, EventArgs e)
		{
			Search.UpdateEachSearchOptions(chcBx_Mode, cmbx_Mode);
			SearchExecuted = false;
		}

		#endregion

        #region TextBoxKeyPressEvent

        #endregion
		#endregion Search tab property
		#region Remote state checked evt

		/// <summary>
		/// Opens the session if it is closed, syncs the Start button with the new check state, and
		/// sends the remote or local commands. If the instrument reports AUTO, it aborts and
		/// restores the radio-button mode.
		/// </summary>
		private void chcBx_Remote_CheckedChanged(object sender, EventArgs e)
		{
			if (!m_Interface.IsConnect())
			{
				m_Interface.VisaOpen();
			}
			// The value equals the box's current state, so the setter only updates Start and does
			// not raise this handler again.
			RemoteModeChecked = ((CheckBox)sender).Checked;
			if (RemoteModeChecked)
			{
				Test.SetRemoteMode();
                Test.TrigRemoteMode();
			}
			else
			{
				Test.SetLocalMode();
				Test.TrigLocalMode();
			}

			//--cahge test Mode
			if (m_Interface.IsConnect())
			{
				// The mode is checked only when the session is connected after the mode commands.
				testMode = m_TosControl.GetTestMode();
				if (testMode != null && testMode.IndexOf("AUTO") >= 0)
				{
					Test.Abort();
					testMode = "ACW";
					if (radioFuncAcw.Checked) { testMode = "ACW"; }
					if (radioFuncDcw.Checked) { testMode = "DCW"; }
					if (radioFuncIr.Checked) { testMode = "IR"; }
					m_TosControl.setTestMode(testMode);
				}
			}
		}

		#endregion

		#region tab control
		/// <summary>
		/// Rebinds the grid to the new tab. It restores the row index recorded on the previous
		/// switch and records the current selection for the next one. An index beyond the new row
		/// count throws, and the exception is only logged.
		/// </summary>
		private void tbsMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int tempI = CurrentRowIndex;
				if (dataGridViewList.SelectedRows.Count > 0)
				{
					CurrentRowIndex = dataGridViewList.SelectedRows[0].Index;
				}
				UpdateTab(SelectedTab);
				if (dataGridViewList.Rows.Count > 0)
				{
					dataGridViewList.CurrentCell = dataGridViewList.Rows[tempI].Cells[0];
					dataGridViewList.FirstDisplayedScrollingRowIndex = tempI;
				}
				return;
			}
			catch (Exception ex)
			{
				Debug.WriteLine("tbsMain_SelectedIndexChanged Error", ex.Message.ToString());
			}
		}
		#endregion

		#region form event

		/// <summary>
		/// Settings are saved only after a normal run.
		/// </summary>
		private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (AbnormalEndOccured)
			{
				return;
			}
			Properties.Settings.Default.WriteAll(this);
		}

		/// <summary>
		/// A false result from `FormClose` keeps the window open.
		/// </summary>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!FormClose())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The row-count label is updated on every rebind, so the command states follow the row
		/// count.
		/// </summary>
		private void toolStrip_DataNumLbl_TextChanged(object sender, EventArgs e)
		{
			UpdateEditItems();
		}

		/// <summary>
		/// Keeps the last normal-state geometry. Size and location are not saved while a window is
		/// maximized or minimized, and a minimized state is never saved. The main window and the
		/// preview window are handled separately.
		/// </summary>
		private void Default_SettingChanging(object sender, System.Configuration.SettingChangingEventArgs e)
		{
			// not save when maximized ...
			if (WindowState != FormWindowState.Normal)
			{
				if (e.SettingName == "MainFormSize" || e.SettingName == "MainFormLocation")
				{
					e.Cancel = true;
				}
			}
			if (WindowState == FormWindowState.Minimized && e.SettingName == "MainFormWindowState")
			{
				e.Cancel = true;
			}

			if (PreviewWindowState != FormWindowState.Normal)
			{
				if (e.SettingName == "PreviewSize" || e.SettingName == "PreviewLocation")
				{
					e.Cancel = true;
				}
			}
			if (PreviewWindowState == FormWindowState.Minimized && e.SettingName == "PreviewWindowState")
			{
				e.Cancel = true;
			}
			#endregion
		}

		#region ascending descending

		/// <summary>
		/// Header clicks cycle through descending, ascending and unsorted. Clicking a different
		/// column starts again at descending. An empty grid is ignored.
		/// </summary>
		private void ColumnHeaderMouseClickCommon(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				if (((DataGridView)sender).RowCount == 0)
				{
					return;
				}
				dataGridViewList.CurrentCell = dataGridViewList[e.ColumnIndex, 0];
				#region Event
				//列変更
				if (CurrentColumn != e.ColumnIndex)
				{
					// A new column starts from the unsorted state, so the first click sorts it
					// descending.
					CurrentSortOrder = SortOrder.None;
					CurrentColumn = e.ColumnIndex;
				}

				//列ボタンクリック時の動作 降順⇒昇順
				if (CurrentSortOrder == SortOrder.Descending)
				{
					// The second click sorts ascending, and the third, in the next branch, resets
					// to unsorted.
					this.Sort(ListSortDirection.Ascending, CurrentColumn);
				}
				//列ボタンクリック時の動作 昇順⇒非ソート
				else if (CurrentSortOrder == SortOrder.Ascending)
				{
					this.SortReset();
				}
				//列ボタンクリック時の動作 非ソート時⇒降順
				else
				{
					this.Sort(ListSortDirection.Descending, CurrentColumn);
				}
				#endregion
			}
			catch (Exception ex)
			{
				Debug.WriteLine("ColumnHeaderMouseClickCommon Error", ex.Message.ToString());
			}
		}

		private void dataGridViewList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			ColumnHeaderMouseClickCommon(sender, e);
		}

		private void dataGridViewList_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			ColumnHeaderMouseClickCommon(sender, e);
		}

		#endregion

		#region restrictions input

		/// <summary>
		/// Shared by the memo, next-serial and search text boxes.
		/// </summary>
		private void KeyPress_Common(object sender, KeyPressEventArgs e)
		{
			KeyRestrictions(e);
		}

		// Text str get and set
		private void TextChanged_Common(object sender, EventArgs e)
		{
			((TextBox)sender).Text = KeyRestrictions((TextBox)sender);
		}

		#endregion
		/// <summary>
		/// Selects and scrolls to the row with the given item number. If the number is 0 or less,
		/// or not found, it uses the first row. An empty grid throws, and the exception is only
		/// logged.
		/// </summary>
		private void SelectRow(int ItemNo)
		{
			try
			{
				int iRow = 0;
				if (ItemNo > 0)
				{
					foreach (DataGridViewRow i in dataGridViewList.Rows)
					{
						if ((int)i.Cells[DataBase.ColumnPos.ItemNo].Value == ItemNo)
						{
							iRow = i.Cells[DataBase.ColumnPos.ItemNo].RowIndex;
							break;
						}
					}
				}
				dataGridViewList.CurrentCell = dataGridViewList.Rows[iRow].Cells[0];
				dataGridViewList.FirstDisplayedScrollingRowIndex = iRow;
			}
			catch (Exception ex)
			{
				Debug.WriteLine("SelectRow Error", ex.Message.ToString());
			}
		}

		private void dataGridViewList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
		}

		/// <summary>
		/// Opens the first .chm file in the program folder whose name contains the Japanese manual
		/// prefix. If none is found, the bare prefix is tried, which fails and shows the not-found
		/// message with the expected pattern.
		/// </summary>
		private void menuHelpContentsJ_Click(object sender, EventArgs e)
		{
			string localPath = System.Windows.Forms.Application.StartupPath;
			string strName = "DaqTOS5300_J";
			string strFileName = "";
			System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(localPath);
			foreach (System.IO.FileInfo f in dirInfo.GetFiles("*.*"))
			{
				strFileName = f.Name;
				if (strFileName.IndexOf(strName) >= 0 && f.Extension == ".chm")
				{
					strName = strFileName;
					break;
				}
			}
			try
			{
				System.Diagnostics.Process.Start(localPath + "\\" + strName);
			}
			catch
			{
				string strErr = String.Format(Properties.Resources.ManualChmNotfound, strName + "*.chm", localPath, "\r\n")+ "     ";
				MessageBox.Show(strErr,
					AppData.GetAssemblyTitle(),
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}
		/// <summary>
		/// Same lookup as the Japanese manual, with the English prefix.
		/// </summary>
		private void menuHelpContentsE_Click(object sender, EventArgs e)
		{
			string localPath = System.Windows.Forms.Application.StartupPath;
			string strName = "DaqTOS5300_E";
			string strFileName = "";
			System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(localPath);
			foreach (System.IO.FileInfo f in dirInfo.GetFiles("*.*"))
			{
				strFileName = f.Name;
				if (strFileName.IndexOf(strName) >= 0 && f.Extension == ".chm")
				{
					strName = strFileName;
					break;
				}
			}
			try
			{
				System.Diagnostics.Process.Start(localPath + "\\" + strName);
			}
			catch
			{
				string strErr = String.Format(Properties.Resources.ManualChmNotfound, strName + "*.chm", localPath, "\r\n")+"     ";
				MessageBox.Show(strErr,
					AppData.GetAssemblyTitle(),
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Sends the function of the checked radio button to the instrument.
		/// </summary>
		private void radioFunc_Click(object sender, EventArgs e)
		{
			if (radioFuncAcw.Checked) {
				m_TosControl.setTestMode("ACW");
			}
			if (radioFuncDcw.Checked)
			{
				m_TosControl.setTestMode("DCW");
			}
			if (radioFuncIr.Checked)
			{
				m_TosControl.setTestMode("IR");
			}
		}


      private void setTestVoltUnit()
      {
		}

		/// <summary>
		/// Finds the first column whose header contains the measured-resistance text. From
		/// `doneRow` on, it replaces every numeric value at or above the configured limit with
		/// "Over". Cells already holding "-" or "Over" are skipped, and any exception ends the pass
		/// silently.
		/// </summary>
		private void setOverRange()						// for Over
		{
			try
			{
				int colR = -1;
				for (int i = 0; i < dataGridViewList.ColumnCount; i++)
				{
					if (dataGridViewList.Columns[i].HeaderText.IndexOf(Properties.Resources.MeasResi) >= 0)
					{
						colR = i;
						break;
					}
				}
				if (colR < 0)
				{
					return;
				}
				//
				string cellVal = "";
				long valResi = 0;
				long spec = Properties.Settings.Default.IrOverRange;
				// The limit setting is scaled by 1000. For example, a setting of 100 gives 100000,
				// so a cell of "150000.5" becomes "Over".
				spec = spec * 1000;			// kΩ unit
				// check
				if (dataGridViewList.RowCount > 0)
				{
					// A null cell or non-numeric text throws and ends the pass at that row.
					for (int i = doneRow; i < dataGridViewList.RowCount; i++)
					{
						cellVal = dataGridViewList.Rows[i].Cells[colR].Value.ToString();
						int pos = cellVal.IndexOf("-");
						if (pos < 0)
						{
							pos = cellVal.IndexOf("Over");
							if (pos < 0)
							{
								valResi = (long)(double.Parse(cellVal));
								if (valResi >= spec)
								{
									dataGridViewList.Rows[i].Cells[colR].Value = "Over";
								}
							}
						}
					}
					// The start row moves on by one per pass, not by the number of rows checked.
					doneRow++;
				}
			}
			catch
			{
			}
		}

	}
}
