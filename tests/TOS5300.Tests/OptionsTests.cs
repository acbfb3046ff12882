/*
 * Drives frmMain's print preview, option dialogs, about box and Help and View menus on the single
 * UI thread of Ui.Run, each test starting a fresh form with Ui.Start, which resets
 * Settings.Default first. A handler is registered with Ui.OnNextDialog before the menu item is
 * clicked, because the click opens a modal window and only returns after Ui's timer hands that
 * window to the handler and closes it. Assertions then read what the handler captured into locals,
 * or Settings.Default as the dialog wrote it.
 */
using System.Linq;
using System.Windows.Forms;
using TOS5300.Properties;
using Xunit;
using static TOS5300.Tests.ListTests;

namespace TOS5300.Tests
{
    /// <summary>The print preview, the option dialogs, the about dialog and the Help and View menus.</summary>
    public class OptionsTests
    {
        [Fact]
        public void PrintPreviewShowsTheListAsThePrintOptionsSay() => Ui.Run(() =>
        {
            // The settings lambda runs after the reset: the serial number column is off, the
            // header is off and the title "Lot 5" is on.
            frmMain f = Ui.Start(s => { s.PrintSerialNoChecked = false; s.PrintHeaderEnabled = false; s.PrintTitleEnabled = true; s.PrintTitle = "Lot 5"; });
            Seed(f, Row(1, "A"), Row(2, "B"));
            string[] headers = null, labels = null;
            int rows = 0;
            // The dialog's values are copied into locals here, because the preview is closed by
            // the time Click returns.
            Ui.OnNextDialog(d =>
            {
                DataGridView grid = Ui.Find<DataGridView>(d);
                headers = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
                rows = grid.Rows.Count;
                // Only labels one level below the dialog's direct children are read, and only
                // visible ones, so a disabled header leaves no label of its own.
                labels = d.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Label>().Where(l => l.Visible).Select(l => l.Text).ToArray();
                return DialogResult.Cancel;
            });
            Click(f, "FVToolStripMenuItem");
            Assert.Equal(2, rows);
            Assert.Equal(15, headers.Length);
            Assert.Contains("Item No.", headers);
            Assert.DoesNotContain("Serial No.", headers);
            // The exact order is the title label, then the page label; one page holds both rows.
            Assert.Equal(new[] { "Lot 5", "1 / 1" }, labels);
            Shut(f);
        });

        [Fact]
        public void PrintOptionsDialogKeepsAtLeastOneColumnAndWritesTheSettings() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            string warning = null;
            bool stayed = false;
            Ui.OnNextDialog(d =>
            {
                // Unticking the three group boxes clears every column, so the first OK must be
                // refused.
                foreach (string all in new[] { "chkAllCommon", "chkAllAcDc", "chkAllIr" }) Ui.Get<CheckBox>(d, all).Checked = false;
                // Registered inside the outer handler because btnOK's click opens the warning box
                // over the options dialog; OnNextDialog answers only that one box.
                Ui.OnNextDialog(m => { warning = Ui.MessageText(m); return DialogResult.OK; });
                Ui.Get<Button>(d, "btnOK").PerformClick();
                // A dialog that is still visible after OK means it refused to close.
                stayed = d.Visible;
                // One column is ticked again, so the second OK is accepted and writes the
                // settings.
                Ui.Get<CheckBox>(d, "chkSerialNo").Checked = true;
                Ui.Get<CheckBox>(d, "chkHeader").Checked = false;
                Ui.Get<TextBox>(d, "txtPrintTitle").Text = "Lot 6";
                Ui.Get<Button>(d, "btnOK").PerformClick();
                return DialogResult.OK;
            });
            Click(f, "printItemToolStripMenuItem");
            Assert.Equal(Resources.MessageCheckNumLow, warning);
            Assert.True(stayed);
            Assert.True(Settings.Default.PrintSerialNoChecked);
            // Item No. and test resistance went with the cleared groups, and the header was
            // unticked.
            Assert.False(Settings.Default.PrintItemNoChecked || Settings.Default.PrintTestResChecked || Settings.Default.PrintHeaderEnabled);
            Assert.Equal("Lot 6", Settings.Default.PrintTitle);
            Shut(f);
        });

        [Fact]
        public void ListItemsDialogHidesTheUntickedColumns() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            Ui.OnNextDialog(d =>
            {
                // Unticking the IR group hides TestRes and LowerRes, while SerialNo and TestCurr,
                // which belong to other groups, stay visible.
                Ui.Get<CheckBox>(d, "chkAllIr").Checked = false;
                Ui.Get<CheckBox>(d, "chkMemo").Checked = false;
                Ui.Get<Button>(d, "btnOK").PerformClick();
                return DialogResult.OK;
            });
            Click(f, "listItemToolStripMenuItem");
            DataGridViewColumnCollection columns = f.DataGridViewList.Columns;
            Assert.False(columns[DataBase.ColumnPos.Memo].Visible || columns[DataBase.ColumnPos.TestRes].Visible || columns[DataBase.ColumnPos.LowerRes].Visible);
            Assert.True(columns[DataBase.ColumnPos.SerialNo].Visible && columns[DataBase.ColumnPos.TestCurr].Visible);
            Shut(f);
        });

        [Fact]
        public void StartupOptionsDialogSetsTheListAndSearchAndCancelDiscards() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            Seed(f, Row(1, "A"), Row(2, "B"));
            // Choosing no display at start takes effect on OK, so the two seeded rows leave the
            // list at once.
            Ui.OnNextDialog(d =>
            {
                Ui.Get<RadioButton>(d, "radioNoDisplay").Checked = true;
                Ui.Get<CheckBox>(d, "chkSearch").Checked = true;
                Ui.Get<Button>(d, "btnOK").PerformClick();
                return DialogResult.OK;
            });
            Click(f, "optionsToolStripMenuItem");
            Assert.Empty(Column(f));
            Assert.Equal(0, Settings.Default.StartupListItems);
            Assert.True(Settings.Default.SearchAllStartChecked);
            // The second visit picks display-all but cancels: the list stays empty and
            // StartupListItems stays 0.
            Ui.OnNextDialog(d =>
            {
                Ui.Get<RadioButton>(d, "radioDisplayAll").Checked = true;
                Ui.Get<Button>(d, "btnCancel").PerformClick();
                return DialogResult.Cancel;
            });
            Click(f, "optionsToolStripMenuItem");
            Assert.Empty(Column(f));
            Assert.Equal(0, Settings.Default.StartupListItems);
            Shut(f);
        });

        [Fact]
        public void ConfirmationDialogTurnsTheDeleteWarningOff() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            Seed(f, Row(1, "A"), Row(2, "B"));
            Ui.OnNextDialog(d =>
            {
                // With the delete warning off, the delete below must go through with no box, since
                // no handler is registered to answer one.
                Ui.Get<CheckBox>(d, "chkDeleteWarning").Checked = false;
                Ui.Get<CheckBox>(d, "chkSafety").Checked = false;
                Ui.Get<Button>(d, "btnOK").PerformClick();
                return DialogResult.OK;
            });
            Click(f, "confirmationToolStripMenuItem");
            Assert.False(Settings.Default.DeleteWarningChecked || Settings.Default.SafetyChecked);
            // The close warning was not touched, so it keeps its default.
            Assert.True(Settings.Default.CloseWarningChecked);
            // Selecting the first cell makes "A" the row to delete.
            f.DataGridViewList.CurrentCell = f.DataGridViewList[0, 0];
            Click(f, "toolStripBtnDelete");
            Assert.Equal(new[] { "B" }, Column(f));
            Shut(f);
        });

        [Fact]
        public void AboutHelpAndViewMenus() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            string about = null, manual = null;
            Ui.OnNextDialog(d =>
            {
                // The three labels are joined with "|" so that one comparison checks all of them.
                about = string.Join("|", new[] { "lblTitle", "lblVersion", "lblCopyright" }.Select(l => Ui.Get<Label>(d, l).Text));
                return DialogResult.OK;
            });
            Click(f, "HAToolStripMenuItem");
            Assert.Equal("------|Version " + AppData.GetAssemblyFileVersion() + "|" + AppData.GetAssemblyCopyright(), about);
            Ui.OnNextDialog(d => { manual = Ui.MessageText(d); return DialogResult.OK; });
            Click(f, "menuHelpContentsE");
            // The message is built from the resource with the manual's file pattern, the startup
            // path and CRLF; StartsWith allows more text after it.
            Assert.StartsWith(string.Format(Resources.ManualChmNotfound, "DaqTOS5300_E*.chm", Application.StartupPath, "\r\n"), manual);
            // The first click hides the tool strip and the second hides the status strip; a
            // further click on the first item shows the tool strip again.
            Click(f, "VTToolStripMenuItem");
            Click(f, "VSToolStripMenuItem");
            Assert.False(Ui.Get<ToolStrip>(f, "toolStrip").Visible || Ui.Get<StatusStrip>(f, "statusStrip").Visible);
            Click(f, "VTToolStripMenuItem");
            Assert.True(Ui.Get<ToolStrip>(f, "toolStrip").Visible);
            Shut(f);
        });
    }
}
