/*
 * Options dialog for startup behaviour: a search checkbox, how many list items to show at startup
 * (none, all or a given number), and that number. Load copies the stored settings into fields and
 * controls, and the radio and text handlers keep the fields current as the user edits. Only OK
 * writes the fields back to Settings, so Cancel discards changes. setDateTime works apart from the
 * controls and sends the PC's clock to the instrument through TosControl.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Common;
using TOS5300.Properties;
using VisaUsbIf;
using VisaUsbIf.Interface;

namespace TOS5300
{
    public partial class frmOptions : Form
    {
        // StartupListItemsとStartupNumOfItemsの組み合わせによる表示
        // 0 - なし
        //
        // 1 - すべて
        //
        // 2 - 指定数を表示
        private const int NoDisplay = 0;
        private const int DisplayAll = 1;
        private const int DisplaySpecific = 2;

        private int StartupListItems;
        private int StartupNumberOfListItems;
        private TosControl m_TosControl;

        /// <summary>
        /// Only the TosControl is kept; the other two arguments are not stored.
        /// </summary>
        public frmOptions(Interface rm, TosControl tos, frmMain f)
        {
            m_TosControl = tos;
            InitializeComponent();
        }

        /// <summary>
        /// Sets the tester's clock to the PC's date and time.
        /// </summary>
        public void setDateTime()
        {
            DateTime now = DateTime.Now;
            // The invariant culture keeps '/' and ':' as separators whatever the PC's regional
            // settings are.
            m_TosControl.adjDateTime(now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
        }

        private void ReadSettings()
        {
            chkSearch.Checked = Settings.Default.SearchAllStartChecked;
            StartupListItems = Settings.Default.StartupListItems;
            StartupNumberOfListItems = Settings.Default.StartupNumberOfListItems;
        }

        private void WriteSettings()
        {
            Settings.Default.SearchAllStartChecked = chkSearch.Checked;
            Settings.Default.StartupListItems = StartupListItems;
            Settings.Default.StartupNumberOfListItems = StartupNumberOfListItems;
        }

        private void InitializeRadioBox()
        {
            // Any stored mode other than 0 or 1 selects the specific-count button, so a stored 5
            // is treated as 2.
            if (StartupListItems == NoDisplay)
            {
                radioNoDisplay.Checked = true;
            }
            else if (StartupListItems == DisplayAll)
            {
                radioDisplayAll.Checked = true;
            }
            else
            {
                radioDisplaySpecific.Checked = true;
            }
            lblNumberOfItems.Enabled = radioDisplaySpecific.Checked;
            txtNumberOfItems.Enabled = radioDisplaySpecific.Checked;
            // Setting Text raises TextChanged, which parses the value back into
            // StartupNumberOfListItems.
            txtNumberOfItems.Text = Settings.Default.StartupNumberOfListItems.ToString();
        }

        private void frmStartupOption_Load(object sender, EventArgs e)
        {
            ReadSettings();
            InitializeRadioBox();
        }

        private void radioNoDisplay_CheckedChanged(object sender, EventArgs e)
        {
            StartupListItems = NoDisplay;
        }

        private void radioDisplayAll_CheckedChanged(object sender, EventArgs e)
        {
            StartupListItems = DisplayAll;
        }

        private void radioDisplaySpecific_CheckedChanged(object sender, EventArgs e)
        {
            StartupListItems = DisplaySpecific;
            // This uses Checked rather than true, so the label and text box are also disabled when
            // this button is being unchecked.
            lblNumberOfItems.Enabled = radioDisplaySpecific.Checked;
            txtNumberOfItems.Enabled = radioDisplaySpecific.Checked;
        }

        private void txtNumberOfItems_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text, or text that Int32.Parse rejects such as a number above
                // Int32.MaxValue, counts as 0.
                if (txtNumberOfItems.Text.Length < 1)
                {
                    StartupNumberOfListItems = 0;
                }
                else
                {
                    StartupNumberOfListItems = Int32.Parse(txtNumberOfItems.Text);
                }
            }
            catch
            {
                StartupNumberOfListItems = 0;
            }
        }

        private void txtNumberOfItems_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digit keys pass untouched. With ShortcutsEnabled turned off in the designer, which
            // removes the paste shortcuts and menu, the text is normally typed digits.
            if ((e.KeyChar < '0') || ('9' < e.KeyChar))
            {
                // バックスペース以外は拒否する
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            WriteSettings();
            // The designer gives this button DialogResult Cancel. Setting OK here after the
            // settings are written makes the caller see OK.
            DialogResult = DialogResult.OK;        
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;        
            Close();  
        }
    }
}
