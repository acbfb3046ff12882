/*
 * Lets the user choose which columns of the main form's DataGridViewList are visible, using check
 * boxes split into three group boxes that each carry a "check all" box. The constructor stores a
 * box count per group once. On load the boxes are filled from the grid's current column
 * visibility, the "check all" boxes are synced, and only then are the per-box handlers attached.
 * OK writes the choices back to the grid unless no box is checked, while Cancel closes without
 * touching the grid.
 */
using System;
using System.Windows.Forms;

namespace TOS5300
{
	public partial class frmListItemOption : Form
	{
		/// <summary>
		/// Main form whose grid is read on load and written on OK; the dialog keeps no column state
		/// of its own.
		/// </summary>
		private frmMain fmain;
		/// <summary>
		/// Filled once from ComOption.CountCheckBoxNumber and reused by every later sync of the
		/// matching "check all" box.
		/// </summary>
		private readonly int NumberOfChkCommon;
		private readonly int NumberOfChkAcDc;
		private readonly int NumberOfChkIr;
		private readonly ComOption ComOption = new ComOption();

		public frmListItemOption(frmMain f)
		{
			fmain = f;
			// Must run before the counts below, since the check boxes and group boxes they inspect
			// are created here.
			InitializeComponent();
			NumberOfChkCommon = ComOption.CountCheckBoxNumber(chkAllCommon, grpBxCommon);
			NumberOfChkAcDc = ComOption.CountCheckBoxNumber(chkAllAcDc, grpBxAcDc);
			NumberOfChkIr = ComOption.CountCheckBoxNumber(chkAllIr, grpBxIr);
		}

		/// <summary>
		/// Copies each column's Visible flag into its check box; the box-to-column pairs here must
		/// match those in ApplyColumns, or a column would be shown in one state and saved in
		/// another.
		/// </summary>
		void GetCurrentColumns()
		{
			this.chkItemNo.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.ItemNo].Visible;
			this.chkSerialNo.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.SerialNo].Visible;
			this.chkJudg.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.Judgment].Visible;
			this.chkSetupTime.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.SetupTime].Visible;

			this.chkUpperCurr.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.UpperCurr].Visible;
			this.chkLowerCurr.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.LowerCurr].Visible;
			this.chkUpperRes.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.UpperRes].Visible;
			this.chkLowerRes.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.LowerRes].Visible;
			this.chkTestVolt.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.TestVolt].Visible;
			this.chkTestCurr.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.TestCurr].Visible;

			this.chkTestRes.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.TestRes].Visible;

			this.chkMode.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.Mode].Visible;
			this.chkTestTime.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.TestTime].Visible;
			this.chkStartDate.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.StartDate].Visible;
			this.chkMemo.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.Memo].Visible;
			this.chkTosSerialNo.Checked = fmain.DataGridViewList.Columns[DataBase.ColumnPos.TosSerialNo].Visible;
		}

		/// <summary>
		/// Reverse of GetCurrentColumns: each check box state becomes the Visible flag of its
		/// DataBase.ColumnPos column.
		/// </summary>
		void ApplyColumns()
		{
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.ItemNo].Visible = chkItemNo.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.SerialNo].Visible = chkSerialNo.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.Judgment].Visible = chkJudg.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.SetupTime].Visible = chkSetupTime.Checked;

			fmain.DataGridViewList.Columns[DataBase.ColumnPos.UpperCurr].Visible = chkUpperCurr.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.LowerCurr].Visible = chkLowerCurr.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.UpperRes].Visible = chkUpperRes.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.LowerRes].Visible = chkLowerRes.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.TestVolt].Visible = chkTestVolt.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.TestCurr].Visible = chkTestCurr.Checked;

			fmain.DataGridViewList.Columns[DataBase.ColumnPos.TestRes].Visible = chkTestRes.Checked;

			fmain.DataGridViewList.Columns[DataBase.ColumnPos.Mode].Visible = chkMode.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.TestTime].Visible = chkTestTime.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.StartDate].Visible = chkStartDate.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.Memo].Visible = chkMemo.Checked;
			fmain.DataGridViewList.Columns[DataBase.ColumnPos.TosSerialNo].Visible = chkTosSerialNo.Checked;
		}

		private void frmListOption_Load(object sender, EventArgs e)
		{
			// Runs before the per-box handlers are added, so filling the boxes does not call the
			// EachCheckBox handlers once per box.
			GetCurrentColumns();

			// To check "CheckBoxAll" if all check boxes in the "GroupBox" are checked.
			ComOption.SetCheckBoxForGroupBox(chkAllCommon, grpBxCommon, NumberOfChkCommon);
			ComOption.SetCheckBoxForGroupBox(chkAllAcDc, grpBxAcDc, NumberOfChkAcDc);
			ComOption.SetCheckBoxForGroupBox(chkAllIr, grpBxIr, NumberOfChkIr);

			// To check a "chkAllXxxx" check box if all check boxes in the "Group Box"
			// are checked by adding the event handler of the check box event.
			ComOption.AddEventHandler(chkAllCommon, grpBxCommon, EachCheckBoxCommon_CheckedChanged);
			ComOption.AddEventHandler(chkAllAcDc, grpBxAcDc, EachCheckBoxAcDc_CheckedChanged);
			ComOption.AddEventHandler(chkAllIr, grpBxIr, EachCheckBoxIr_CheckedChanged);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Sum of the checked counts across the three groups; for example 3 common, 0 AC/DC and
			// 1 IR box give 4, and the grid is updated.
			int ColumnNum = 0;
			ColumnNum += ComOption.CountCheckedNumber(chkAllCommon, grpBxCommon);
			ColumnNum += ComOption.CountCheckedNumber(chkAllAcDc, grpBxAcDc);
			ColumnNum += ComOption.CountCheckedNumber(chkAllIr, grpBxIr);

			// Not leave empty.
			if (ColumnNum < 1)
			{
				MessageBox.Show(Properties.Resources.MessageCheckNumLow,
							AppData.GetAssemblyTitle(),
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Leaves the dialog open with the grid unchanged so the user can tick at least one
				// box.
				return;
			}
			// Reached only with at least one column selected, so the grid is never left with every
			// listed column hidden.
			ApplyColumns();
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closes without ApplyColumns, so the grid keeps the visibility it had when the dialog
			// opened.
			Close();
		}

		// "Check all" to select check boxes in the "Group Box"
		private void chkAllCommon_CheckedChanged(object sender, EventArgs e)
		{
			// Wired in the designer to chkAllCommon.CheckedChanged; hands the "check all" box and
			// its group to ComOption.SetCheckBoxInGroupBox.
			ComOption.SetCheckBoxInGroupBox(chkAllCommon, grpBxCommon);
		}
		private void chkAllAcDc_CheckedChanged(object sender, EventArgs e)
		{
			ComOption.SetCheckBoxInGroupBox(chkAllAcDc, grpBxAcDc);
		}
		private void chkAllIr_CheckedChanged(object sender, EventArgs e)
		{
			ComOption.SetCheckBoxInGroupBox(chkAllIr, grpBxIr);
		}

		// Event when "CheckBox" check state in the "Group Box" is updated.
		private void EachCheckBoxCommon_CheckedChanged(object sender, EventArgs e)
		{
			// Attached at load to the boxes of grpBxCommon; re-evaluates chkAllCommon against
			// NumberOfChkCommon each time any of them changes.
			ComOption.SetCheckBoxForGroupBox(chkAllCommon, grpBxCommon, NumberOfChkCommon);
		}
		private void EachCheckBoxAcDc_CheckedChanged(object sender, EventArgs e)
		{
			ComOption.SetCheckBoxForGroupBox(chkAllAcDc, grpBxAcDc, NumberOfChkAcDc);
		}
		private void EachCheckBoxIr_CheckedChanged(object sender, EventArgs e)
		{
			ComOption.SetCheckBoxForGroupBox(chkAllIr, grpBxIr, NumberOfChkIr);
		}
	}
}
