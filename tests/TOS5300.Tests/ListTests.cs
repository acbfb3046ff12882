/*
 * Tests drive the main form through its result list. Each test runs inside Ui.Run and starts a
 * form with Ui.Start, which may adjust settings first. It seeds rows the way a finished test does,
 * then clicks toolbar and menu items by name. Checks read the shown grid's column and a table
 * filled fresh through the form's TableAdapter. Each dialog is answered by a handler registered
 * with Ui.OnNextDialog before the click that opens it, and each test ends with Shut.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TOS5300.Properties;
using Xunit;

namespace TOS5300.Tests
{
    /// <summary>The result list, its search, edit, delete, save, copy, sort and the input rules.</summary>
    public class ListTests
    {
        /// <summary>
        /// Only the number, serial, judgment, mode, memo, tester and date vary; the measurement
        /// fields are fixed. The date is parsed with the invariant culture, so "2024-05-01 23:00"
        /// carries a time and a bare date means midnight, which the saved line "05/01/2024
        /// 00:00:00" relies on.
        /// </summary>
        internal static DataBase.RowItem Row(int no, string serial, string judgment = "PASS", string mode = "ACW",
            string memo = "", string tester = "SIM00001", string date = "2024-05-01")
        {
            return new DataBase.RowItem
            {
                ItemNo = no, SerialNo = serial, Judegment = judgment, SetupTime = "0.0", UpperCurr = "10.0mA",
                LowerCurr = "0.1mA", UpperRes = "-", LowerRes = "-", TestVolt = "1.50kV", TestCurr = "0.15mA",
                TestRes = "-", Mode = mode, TestTime = "3.0s", StartDate = DateTime.Parse(date, CultureInfo.InvariantCulture),
                Memo = memo, TosSerialNo = tester
            };
        }

        /// <summary>Adds the rows as a finished test does (list, full list, database) and shows them.</summary>
        internal static void Seed(frmMain f, params DataBase.RowItem[] rows)
        {
            // Each add must report success or the test fails while seeding; UpdateTab then redraws
            // the selected tab so the grid shows the new rows.
            foreach (DataBase.RowItem row in rows) Assert.True(f.AddTestResult(row));
            f.UpdateTab(f.SelectedTab);
        }

        /// <summary>The shown list's column, Serial No. unless told.</summary>
        internal static string[] Column(frmMain f, int column = -1)
        {
            // A negative column means Serial No.; Convert.ToString turns a null cell into ""
            // rather than throwing.
            return f.DataGridViewList.Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[column < 0 ? DataBase.ColumnPos.SerialNo : column].Value)).ToArray();
        }

        internal static void Click(frmMain f, string item)
        {
            Ui.Get<ToolStripItem>(f, item).PerformClick();
        }

        internal static void Shut(frmMain f)
        {
            // The close warning is turned off first so closing brings up no dialog that nothing
            // would answer.
            Settings.Default.CloseWarningChecked = false;
            f.Close();
        }

        /// <summary>
        /// A fresh table filled straight from the database shows what was really written, apart
        /// from what the grid holds.
        /// </summary>
        internal static TOS5300DataSet.ListDataTable Database(frmMain f)
        {
            var table = new TOS5300DataSet().List;
            f.TableAdapter.Fill(table);
            return table;
        }

        [Fact]
        public void StartupListsTheLatestNResultsAndSearchesAllWhenSet() => Ui.Run(() =>
        {
            // With three rows and StartupNumberOfListItems 2, the restarted list shows only the
            // latest two, B and C, with a count of "2"; the second tab, with
            // SearchAllStartChecked, shows all three.
            frmMain f = Ui.Start(s => { s.StartupNumberOfListItems = 2; s.SearchAllStartChecked = true; s.CloseWarningChecked = false; });
            Seed(f, Row(1, "A"), Row(2, "B"), Row(3, "C"));
            f = Ui.Restart(f);
            Assert.Equal(new[] { "B", "C" }, Column(f));
            Assert.Equal("2", Ui.Get<ToolStripStatusLabel>(f, "toolStrip_DataNumLbl").Text);
            Ui.Get<TabControl>(f, "tbsMain").SelectedIndex = 1;
            Assert.Equal(new[] { "A", "B", "C" }, Column(f));
            Shut(f);
        });

        [Fact]
        public void SearchTakesEveryConditionTogetherOrAllRecords() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            // Each row but 7 fails exactly one condition; 7 is late on the last day.
            Seed(f, Row(1, "SN1", "PASS", "IR", "alpha", "T1", "2024-05-01 23:00"), Row(2, "SN2", "U_FAIL", "IR", "alpha", "T1", "2024-05-02"),
                Row(3, "XX3", "PASS", "IR", "alpha", "T1", "2024-05-02"), Row(4, "SN4", "PASS", "ACW", "alpha", "T1", "2024-05-03"),
                Row(5, "SN5", "PASS", "IR", "beta", "T1", "2024-05-03"), Row(6, "SN6", "PASS", "IR", "alpha", "Q9", "2024-05-03"),
                Row(7, "SN7", "PASS", "IR", "alpha", "T1", "2024-05-04 23:30"), Row(8, "SN8", "PASS", "IR", "alpha", "T1", "2024-05-05"));
            Ui.Get<TabControl>(f, "tbsMain").SelectedIndex = 1;
            // With SearchAndChecked false the checked conditions apply together; set true at the
            // end, the same search returns all eight rows.
            f.SearchAndChecked = false;
            f.SearchChkDay.Checked = f.SearchChkSerialNo.Checked = f.SearchChkTosSerialNo.Checked = true;
            f.SearchChkMemo.Checked = f.SearchChkJudg.Checked = f.SearchChkMode.Checked = true;
            // Row 2 at midnight on 2 May is before the 12:00 start, yet it fails only its
            // judgment. Row 7 at 23:30 on 4 May is past the 8:00 end, yet it matches. So the range
            // is expected to go by whole days, 2 to 4 May.
            f.SearchKeyDateStart.Value = new DateTime(2024, 5, 2, 12, 0, 0);
            f.SearchKeyDateEnd.Value = new DateTime(2024, 5, 4, 8, 0, 0);
            f.SearchKeySerialNo.Text = "SN";
            f.SearchKeyTosSerialNo.Text = "T1";
            // "alph" must find "alpha", so the memo key matches part of the text.
            f.SearchKeyMemo.Text = "alph";
            f.SearchKeyJudg.SelectedItem = "PASS";
            f.SearchKeyMode.SelectedItem = "IR";
            Button search = Ui.Get<Button>(f, "bttn_StartSerch");
            search.PerformClick();
            Assert.Equal(new[] { "SN7" }, Column(f));

            string message = null;
            f.SearchKeySerialNo.Text = "none";
            // A search that finds nothing shows MessageSearchNotFound and leaves the list empty.
            Ui.OnNextDialog(d => { message = Ui.MessageText(d); return DialogResult.OK; });
            search.PerformClick();
            Assert.Equal(Resources.MessageSearchNotFound, message);
            Assert.Empty(Column(f));

            f.SearchAndChecked = true;
            search.PerformClick();
            Assert.Equal(8, Column(f).Length);
            Shut(f);
        });

        [Fact]
        public void SearchKeyTakesStarAndBracketLiterally() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            Seed(f, Row(1, "A*1"), Row(2, "AB1"), Row(3, "A[1"), Row(4, "A1"));
            Ui.Get<TabControl>(f, "tbsMain").SelectedIndex = 1;
            f.SearchAndChecked = false;
            f.SearchChkSerialNo.Checked = true;
            // "A*" must find only "A*1", not "AB1" or "A1", and "A[" only "A[1", with no error
            // from the open bracket.
            f.SearchKeySerialNo.Text = "A*";
            Ui.Get<Button>(f, "bttn_StartSerch").PerformClick();
            Assert.Equal(new[] { "A*1" }, Column(f));
            f.SearchKeySerialNo.Text = "A[";
            Ui.Get<Button>(f, "bttn_StartSerch").PerformClick();
            Assert.Equal(new[] { "A[1" }, Column(f));
            Shut(f);
        });

        [Fact]
        public void ListCopiesSelectsAllSortsAndCountsRows() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            Seed(f, Row(1, "B"), Row(2, "C"), Row(3, "A"));
            DataGridView grid = f.DataGridViewList;
            Assert.Equal("3", Ui.Get<ToolStripStatusLabel>(f, "toolStrip_DataNumLbl").Text);

            // Select-all picks the three rows; the copy puts tab-separated text on the clipboard,
            // so each serial is found between two tabs.
            Click(f, "toolStripBtnAll");
            Assert.Equal(3, grid.SelectedRows.Count);
            Click(f, "ECToolStripMenuItem");
            string copied = Clipboard.GetText();
            Assert.Equal(3, new[] { "\tA\t", "\tB\t", "\tC\t" }.Count(copied.Contains));

            int serial = DataBase.ColumnPos.SerialNo;
            // Row index -1 marks a click on the Serial No. header. Three clicks go descending (C,
            // B, A), then ascending, then back to the seeded order B, C, A.
            var header = new DataGridViewCellMouseEventArgs(serial, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Ui.Call(grid, "OnColumnHeaderMouseClick", header);
            Assert.Equal(new[] { "C", "B", "A" }, Column(f));
            Ui.Call(grid, "OnColumnHeaderMouseClick", header);
            Assert.Equal(new[] { "A", "B", "C" }, Column(f));
            Ui.Call(grid, "OnColumnHeaderMouseClick", header);
            Assert.Equal(new[] { "B", "C", "A" }, Column(f));

            // Z-A and A-Z sort by the current cell's column, so a cell in Serial No. is chosen
            // first; NS restores the seeded order.
            grid.CurrentCell = grid[serial, 0];
            Click(f, "toolStripBtnZA");
            Assert.Equal(new[] { "C", "B", "A" }, Column(f));
            grid.CurrentCell = grid[serial, 0];
            Click(f, "AZToolStripMenuItem");
            Assert.Equal(new[] { "A", "B", "C" }, Column(f));
            Click(f, "NSToolStripMenuItem");
            Assert.Equal(new[] { "B", "C", "A" }, Column(f));
            Shut(f);
        });

        [Fact]
        public void EditWritesSerialNoAndMemoToTheDatabaseAndCancelKeepsThem() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            Seed(f, Row(1, "A", memo: "m1"), Row(2, "B", memo: "m2"));
            // The current cell on row 1 makes B the row that the edit dialog opens on.
            f.DataGridViewList.CurrentCell = f.DataGridViewList[0, 1];
            Ui.OnNextDialog(d =>
            {
                Ui.Get<TextBox>(d, "txtSerialNo").Text = "B2";
                Ui.Get<TextBox>(d, "txtMemo").Text = "memo 2";
                Ui.Get<Button>(d, "btnOK").PerformClick();
                return DialogResult.OK;
            });
            Click(f, "toolStripBtnEdit");
            Assert.Equal(new[] { "A", "B2" }, Column(f));
            // Cancel in the dialog reached from the menu must leave both the grid and the database
            // at B2 and "memo 2".
            Ui.OnNextDialog(d =>
            {
                Ui.Get<TextBox>(d, "txtSerialNo").Text = "B3";
                Ui.Get<Button>(d, "btnCancel").PerformClick();
                return DialogResult.Cancel;
            });
            Click(f, "EEToolStripMenuItem");
            TOS5300DataSet.ListRow row = Database(f).FindByItemNo(2);
            Assert.Equal("B2|memo 2", row.SerialNo + "|" + row.Memo);
            Assert.Equal(new[] { "A", "B2" }, Column(f));
            Shut(f);
        });

        [Fact]
        public void DeleteRemovesTheSelectedRowsAfterTheWarning() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            Seed(f, Row(1, "A"), Row(2, "B"), Row(3, "C"));
            DataGridView grid = f.DataGridViewList;
            // The selection is cleared first so only A and C, rows 0 and 2, are selected.
            grid.ClearSelection();
            grid.Rows[0].Selected = grid.Rows[2].Selected = true;
            string warning = null;
            // The first warning is cancelled and all three rows must stay in the database.
            Ui.OnNextDialog(d => { warning = Ui.MessageText(d); return DialogResult.Cancel; });
            Click(f, "toolStripBtnDelete");
            Assert.Equal(Resources.MessageDelete, warning);
            Assert.Equal(3, Database(f).Count);
            Ui.OnNextDialog(d => DialogResult.OK);
            Click(f, "EDToolStripMenuItem");
            Assert.Equal(new[] { "B" }, Column(f));
            Assert.Equal(new[] { 2 }, Database(f).Rows.Cast<System.Data.DataRow>().Select(r => (int)r["ItemNo"]));

            // Another program removed B first: the write fails and is told, B stays marked deleted,
            // and the next item number is still found.
            var other = Database(f);
            other.Rows[0].Delete();
            f.TableAdapter.Update(other);
            grid.Rows[0].Selected = true;
            var seen = new System.Collections.Generic.List<string>();
            // Every dialog is answered OK and its text recorded; Ui.Pump waits up to 3000 ms for
            // the two expected dialogs. With no rows left, LastItemNo reads 0.
            using (Ui.OnEveryDialog(d => DialogResult.OK, seen.Add))
            {
                Click(f, "EDToolStripMenuItem");
                Assert.True(Ui.Pump(() => seen.Count == 2, 3000));
            }
            Assert.Equal(0, DataBase.LastItemNo);
            Shut(f);
        });

        [Fact]
        public void SaveWritesTheListAsTabSeparatedText() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            Seed(f, Row(7, "A", memo: "m7"), Row(12, "B"));
            // A new Guid in the name keeps each run's file apart in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "tos5300-" + Guid.NewGuid().ToString("N") + ".txt");
            Ui.OnNextDialog(d =>
            {
                // The dialog's combo box whose text begins "Tos_" takes the file name before Save
                // is pressed.
                Ui.Find<ComboBox>(d, c => c.Text.StartsWith("Tos_")).Text = path;
                Ui.Find<Button>(d, b => b.Text == "Save").PerformClick();
                return DialogResult.OK;
            });
            Click(f, "toolStripBtnSave");
            string[] lines = File.ReadAllText(path).Split('\n');
            // The header line ends with a tab. Item numbers are padded to five digits, 7 to
            // "00007" and 12 to "00012". Each line ends in '\n', so the only piece after the rows
            // is "".
            Assert.Equal(string.Join("\t", f.DataGridViewList.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) + "\t", lines[0]);
            Assert.Equal("00007\tA\tPASS\t0.0\t10.0mA\t0.1mA\t-\t-\t1.50kV\t0.15mA\t-\tACW\t3.0s\t05/01/2024 00:00:00\tm7\tSIM00001", lines[1]);
            Assert.StartsWith("00012\tB\t", lines[2]);
            Assert.Equal(new[] { "" }, lines.Skip(3));
            Shut(f);
        });

        [Fact]
        public void InputRefusesQuotesAndPercentAndCutsOverLongText() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            TextBox box = f.SearchKeyMemo;
            string message = null;
            // A typed '%' must be marked Handled, so it never reaches the box, and
            // MessageCharEnter must be shown.
            var press = new KeyPressEventArgs('%');
            Ui.OnNextDialog(d => { message = Ui.MessageText(d); return DialogResult.OK; });
            Ui.Call(box, "OnKeyPress", press);
            Assert.True(press.Handled);
            Assert.Equal(Resources.MessageCharEnter, message);

            message = null;
            Ui.OnNextDialog(d => { message = Ui.MessageText(d); return DialogResult.OK; });
            // Set in code, the quotes are stripped, "a\"b'c" to "abc", with the same message.
            box.Text = "a\"b'c";
            Assert.Equal("abc", box.Text);
            Assert.Equal(Resources.MessageCharEnter, message);

            message = null;
            Ui.OnNextDialog(d => { message = Ui.MessageText(d); return DialogResult.OK; });
            // 300 characters are cut to 255, and the message puts that limit between its two
            // parts.
            box.Text = new string('x', 300);
            Assert.Equal(255, box.Text.Length);
            Assert.Equal(Resources.MessageMaxStrings1 + 255 + Resources.MessageMaxStrings2, message);
            Shut(f);
        });

        [Fact]
        public void IncrementSerialNoCountsUpTheLastDigitsKeepingTheirWidth() => Ui.Run(() =>
        {
            frmMain f = Ui.Start();
            // The method is private, so reflection finds it on the form instance.
            MethodInfo increment = typeof(frmMain).GetMethod("IncrementSerialNo", BindingFlags.Instance | BindingFlags.NonPublic);
            // The last run of digits goes up by one: "AB0099X" to "AB0100X", keeping the zeros,
            // and "A1B2" changes only its "2". "999" grows to "1000", but fifteen nines wrap to
            // fifteen zeros. Text with no digits, and "", come back unchanged.
            string[] from = { "AB0099X", "999", "A1B2", "ABC", "", "1234567890123456", "999999999999999" };
            string[] to = { "AB0100X", "1000", "A1B3", "ABC", "", "1234567890123457", "000000000000000" };
            Assert.Equal(to, from.Select(s => (string)increment.Invoke(f, new object[] { s })).ToArray());
            Shut(f);
        });

        [Fact]
        public void CloseWarnsAndTheSettingsAreKeptForTheNextStart() => Ui.Run(() =>
        {
            frmMain f = Ui.Start(s => s.StartupListItems = 1);
            Seed(f, Row(1, "A"), Row(2, "B"));
            // A print preview first: its page settings are saved with the rest.
            Ui.OnNextDialog(d => DialogResult.Cancel);
            // The preview is cancelled; opening it is enough for its page settings to be saved
            // with the rest.
            Click(f, "toolStripBtnPreview");
            f.Memo = "kept";
            // Chosen from the lists as a user does: Mono's drop-down list writes no binding back.
            f.SearchKeyMode.SelectedItem = "IR";
            f.SearchKeyJudg.SelectedItem = "STOP";
            string warning = null;
            // Cancelling the close warning must keep the form open and visible.
            Ui.OnNextDialog(d => { warning = Ui.MessageText(d); return DialogResult.Cancel; });
            f.Close();
            Assert.Equal(Resources.MessageCloseWarning, warning);
            Assert.True(f.Visible);
            // Ui.Restart closes the form again, so this OK answers the warning and lets it close.
            Ui.OnNextDialog(d => DialogResult.OK);
            f = Ui.Restart(f);
            // After the restart the memo, both search choices and both seeded rows must still be
            // there.
            Assert.Equal("kept", f.Memo);
            Assert.Equal("IR", f.SearchKeyMode.Text);
            Assert.Equal("STOP", f.SearchKeyJudg.Text);
            Assert.Equal(new[] { "A", "B" }, Column(f));
            Shut(f);
        });
    }
}
