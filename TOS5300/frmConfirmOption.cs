/*
 * A dialog that shows three warning options as check boxes, taken from Settings on load. OK writes
 * them back to Settings; Cancel leaves Settings unchanged.
 */
using System;
using System.Windows.Forms;
using TOS5300.Properties;

namespace TOS5300
{
    public partial class frmConfirmOption : Form
    {
        public frmConfirmOption()
        {
            InitializeComponent();
        }

        private void frmConfirmOption_Load(object sender, EventArgs e)
        {
            chkDeleteWarning.Checked = Settings.Default.DeleteWarningChecked;
            chkCloseWarning.Checked = Settings.Default.CloseWarningChecked;
            chkSafety.Checked = Settings.Default.SafetyChecked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // These only change the values in memory; they reach the disk when the settings are
            // saved.
            Settings.Default.DeleteWarningChecked = chkDeleteWarning.Checked;
            Settings.Default.CloseWarningChecked = chkCloseWarning.Checked;
            Settings.Default.SafetyChecked = chkSafety.Checked;
        }
    }
}
