/*
 * Runs the print options dialog: header, footer, an optional title, and one check box per record
 * column, split into three groups that each have an "all" box. The constructor counts each group's
 * boxes once. Load copies the stored settings into the controls, syncs each "all" box with its
 * group through ComOption, then passes each group a handler that calls SetCheckBoxForGroupBox
 * again. OK refuses to close until at least one column box is checked, then writes every control
 * back to Settings.Default; Cancel closes without writing.
 */
#region Using

using System;
using System.Windows.Forms;
using TOS5300.Properties;

#endregion

namespace TOS5300
{
    public partial class frmPrintOption : Form
    {
        #region Field Declaration
        
        /// <summary>
        /// One helper instance serves all three groups.
        /// </summary>
        private ComOption ComOption = new ComOption();

        #endregion

        #region Public

        public frmPrintOption()
        {
            // The controls must exist before the counts below, so InitializeComponent runs first.
            InitializeComponent();

            // The counts are readonly fields, which C# lets only a constructor assign, so they are
            // taken once here and reused by every later sync.
            NumberOfChkCommon = ComOption.CountCheckBoxNumber(chkAllCommon, grpBxCommon);
            NumberOfChkAcDc = ComOption.CountCheckBoxNumber(chkAllAcDc, grpBxAcDc);
            NumberOfChkIr = ComOption.CountCheckBoxNumber(chkAllIr, grpBxIr);
        }

        #endregion

        #region Private Eventhandler

        /// <summary>
        /// Print Optionọ̣ǉ̣B
        /// </summary>
        /// <param name="sender">Print Option̲׼ު</param>
        /// <param name="e">Load݂̲Ұق</param>
        private void frmPrintOption_Load(object sender, EventArgs e)
        {
            // Settings are loaded before the sync calls below so that each "all" box reflects the
            // stored states.
            ReadSettings();

            // Only radioDisplayTitle is stored, and assigning false to it leaves both radios
            // unchecked, so the other radio is set explicitly to the opposite.
            radioNoDisplayTitle.Checked = !radioDisplayTitle.Checked;
            // CheckedChanged does not fire when the loaded value equals the current one, so the
            // text box's enabled state is set here as well.
            txtPrintTitle.Enabled = radioDisplayTitle.Checked;

            ComOption.SetCheckBoxForGroupBox(chkAllCommon, grpBxCommon, NumberOfChkCommon);
            ComOption.SetCheckBoxForGroupBox(chkAllAcDc, grpBxAcDc, NumberOfChkAcDc);
            ComOption.SetCheckBoxForGroupBox(chkAllIr, grpBxIr, NumberOfChkIr);
            // The handlers are attached last, so box changes made during the sync above do not
            // call them.
            ComOption.AddEventHandler(chkAllCommon, grpBxCommon, EachCheckBoxCommon_CheckedChanged);
            ComOption.AddEventHandler(chkAllAcDc, grpBxAcDc, EachCheckBoxAcDc_CheckedChanged);
            ComOption.AddEventHandler(chkAllIr, grpBxIr, EachCheckBoxIr_CheckedChanged);
        }

        /// <summary>
        /// OKݸޒ˂S^ܳ܂
        /// </summary>
        /// <param name="sender">all JB; ͹ް݃ݽ</param>
        /// <param name="e">̲Ұق</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int iNumChecked = 0;

            // Adds the checked counts of the three column groups. Header and footer are not
            // counted, so with only Header checked the total is 0 and the dialog stays open with a
            // warning.
            iNumChecked += ComOption.CountCheckedNumber(chkAllCommon, grpBxCommon);
            iNumChecked += ComOption.CountCheckedNumber(chkAllAcDc, grpBxAcDc);
            iNumChecked += ComOption.CountCheckedNumber(chkAllIr, grpBxIr);

            if (iNumChecked < 1)
            {
                MessageBox.Show(Resources.MessageCheckNumLow, AppData.GetAssemblyTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; 
            }

            // Settings are written only after the check passes, so a rejected OK leaves them as
            // they were.
            WriteSettings();

            Close();
        }

        /// <summary>
        /// Cancelݸޒ˂S^ܳ܂
        /// </summary>
        /// <param name="sender">˂S^ܳ׼ު</param>
        /// <param name="e">^ܳݸޒ̲Ұق</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling WriteSettings, so edits made in the dialog are discarded.
            Close();
        }
        
        /// <summary>
        /// ڲԗp̶ıćؽgޯ݂̂ۯ݂łِؽȯAüư؂ւ̔ύXD
        /// </summary>
        /// <param name="sender">eB؍݂̲׼ު</param>
        /// <param name="e">مޒ݂̲Ұق</param>
        private void radioDisplayTitle_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both checking and unchecking, so the title box is enabled exactly while the
            // title option is selected.
            txtPrintTitle.Enabled = ((RadioButton)sender).Checked;
        }
        
        /// <summary>
        /// ڲԗp̶ıݒׯ̧ن݂ް̂ۯ݂łِعB×
        /// </summary>
        /// <param name="sender">ۯ݂̲׼ު</param>
        /// <param name="e">ۯ݂̲Ұق</param>
        private void chkAllCommon_CheckedChanged(object sender, EventArgs e)
        {
            // Each "all" box has its own handler naming its group; the Ac/Dc and IR handlers below
            // follow the same pattern.
            ComOption.SetCheckBoxInGroupBox(chkAllCommon, grpBxCommon);
        }
        
        /// <summary>
        /// ڲԗp̶ıק݅ͯ׶ٹّ̂ްۯ݂łEDBB×Ç
        /// </summary>
        /// <param name="sender">ۯ݂̲׼ު</param>
        /// <param name="e">ۯ݂̲Ұق</param>
        private void chkAllAcDc_CheckedChanged(object sender, EventArgs e)
        {
            ComOption.SetCheckBoxInGroupBox(chkAllAcDc, grpBxAcDc);
        }
        
        /// <summary>
        /// ڲԗp̶ıIR݂̂ۯ݂łʗp̶ıćׯ̧وِؽȯ׶ٹD
        /// </summary>
        /// <param name="sender">ۯ݂̲׼ު</param>
        /// <param name="e">ۯ݂̲Ұق</param>
        private void chkAllIr_CheckedChanged(object sender, EventArgs e)
        {
            ComOption.SetCheckBoxInGroupBox(chkAllIr, grpBxIr);
        }
        
        /// <summary>
        /// ݒ̧ن؍݂̂ۯ݂łڲԗp̶ıܹ݂̂ۯ݂׶ٹALL^ޯДِعA×
        /// </summary>
        /// <param name="sender">e؂̲׼ު</param>
        /// <param name="e">ۯ݂̲Ұق</param>
        private void EachCheckBoxCommon_CheckedChanged(object sender, EventArgs e)
        {
            // Re-derives the "all" box from the group's boxes, using the count taken in the
            // constructor.
            ComOption.SetCheckBoxForGroupBox(chkAllCommon, grpBxCommon, NumberOfChkCommon);
        }
        
        /// <summary>
        /// ק݅ͯ׶ٹّ̂ް݂̂ۯ݂łڲԗp̶ıܹ݂̂ۯ݂׶ٹALL^ޯДِعC×Ǵ
        /// </summary>
        /// <param name="sender">e؂̲׼ު</param>
        /// <param name="e">ۯ݂̲Ұق</param>
        private void EachCheckBoxAcDc_CheckedChanged(object sender, EventArgs e)
        {
            ComOption.SetCheckBoxForGroupBox(chkAllAcDc, grpBxAcDc, NumberOfChkAcDc);
        }
        
        /// <summary>
        /// IR݂̂ۯ݂łڲԗp̶ıܹ݂̂ۯ݂׶ٹALL^ޯДِعD
        /// </summary>
        /// <param name="sender">e؂̲׼ު</param>
        /// <param name="e">ۯ݂̲Ұق</param>
        private void EachCheckBoxIr_CheckedChanged(object sender, EventArgs e)
        {
            ComOption.SetCheckBoxForGroupBox(chkAllIr, grpBxIr, NumberOfChkIr);
        }
        
        #endregion
        
        #region Private Function

        /// <summary>
        /// aw’lǂݍ
        /// </summary>
        private void ReadSettings()
        {
            chkHeader.Checked = Settings.Default.PrintHeaderEnabled;
            chkFooter.Checked = Settings.Default.PrintFooterEnabled;
            radioDisplayTitle.Checked = Settings.Default.PrintTitleEnabled;
            // The title text is loaded whether or not printing it is enabled.
            txtPrintTitle.Text = Settings.Default.PrintTitle;

            // Each column box maps to one setting, so a new column box needs a matching line here
            // and in WriteSettings.
            chkItemNo.Checked = Settings.Default.PrintItemNoChecked;
            chkSerialNo.Checked = Settings.Default.PrintSerialNoChecked;
            chkJudg.Checked = Settings.Default.PrintJudgChecked;
            chkSetupTime.Checked = Settings.Default.PrintSetupTimeChecked;
            chkUpperCurr.Checked = Settings.Default.PrintUpperCurrentChecked;
            chkLowerCurr.Checked = Settings.Default.PrintLowerCurrentChecked;
            chkUpperRes.Checked = Settings.Default.PrintUpperResChecked;
            chkLowerRes.Checked = Settings.Default.PrintLowerResChecked;
            chkTestVolt.Checked = Settings.Default.PrintTestVoltageChecked;
            chkTestCurr.Checked = Settings.Default.PrintTestCurrentChecked;
            chkTestRes.Checked = Settings.Default.PrintTestResChecked;
            chkMode.Checked = Settings.Default.PrintModeChecked;
            chkTestTime.Checked = Settings.Default.PrintTestTimeChecked;
            chkStartDate.Checked = Settings.Default.PrintStartDateChecked;
            chkMemo.Checked = Settings.Default.PrintMemoChecked;
            chkTosSerialNo.Checked = Settings.Default.PrintTosSerialNoChecked;
        }

        /// <summary>
        /// aw’lۑ
        /// </summary>
        private void WriteSettings()
        {
            // Assigns to Settings.Default in memory; nothing here calls Save.
            Settings.Default.PrintHeaderEnabled = chkHeader.Checked;
            Settings.Default.PrintFooterEnabled = chkFooter.Checked;
            Settings.Default.PrintTitleEnabled = radioDisplayTitle.Checked;
            // The title text is saved even while disabled, so turning the title back on later
            // shows the earlier text.
            Settings.Default.PrintTitle = txtPrintTitle.Text;

            Settings.Default.PrintItemNoChecked = chkItemNo.Checked;
            Settings.Default.PrintSerialNoChecked = chkSerialNo.Checked;
            Settings.Default.PrintJudgChecked = chkJudg.Checked;
            Settings.Default.PrintSetupTimeChecked = chkSetupTime.Checked;
            Settings.Default.PrintUpperCurrentChecked = chkUpperCurr.Checked;
            Settings.Default.PrintLowerCurrentChecked = chkLowerCurr.Checked;
            Settings.Default.PrintUpperResChecked = chkUpperRes.Checked;
            Settings.Default.PrintLowerResChecked = chkLowerRes.Checked;
            Settings.Default.PrintTestVoltageChecked = chkTestVolt.Checked;
            Settings.Default.PrintTestCurrentChecked = chkTestCurr.Checked;
            Settings.Default.PrintTestResChecked = chkTestRes.Checked;
            Settings.Default.PrintModeChecked = chkMode.Checked;
            Settings.Default.PrintTestTimeChecked = chkTestTime.Checked;
            Settings.Default.PrintStartDateChecked = chkStartDate.Checked;
            Settings.Default.PrintMemoChecked = chkMemo.Checked;
            Settings.Default.PrintTosSerialNoChecked = chkTosSerialNo.Checked;
        }

        #endregion

    }
}
