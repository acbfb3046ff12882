/*
 * Runs frmMain against a simulated tester configured through TOS_SIM_* environment variables,
 * covering connection, remote and local tests, stop, close and the rows saved to the database.
 * WithTester sets the variables, starts the form through Ui.Start with the resource set and the
 * safety and close confirmations off, and runs the test body. In a finally block it restores the
 * variables, deletes the start-key file and closes the form once no test runs. A start on the
 * tester's own panel is imitated by writing the key file with PressKey, and results are awaited by
 * pumping messages until the state box shows a saved row's judgement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TOS5300.Properties;
using VisaUsbIf;
using Xunit;

namespace TOS5300.Tests
{
    /// <summary>
    /// What the program does with the tester, through frmMain as Program starts it, on the simulated
    /// tester of stubs/IviVisa with short test times.
    /// </summary>
    public class TesterTests
    {
        private const string Resource = "USB0::0x1234::0x5302::SIM00001::INSTR";
        /// <summary>
        /// Static, so one key path is shared by every test in the class; each WithTester deletes
        /// the file afterwards.
        /// </summary>
        private static readonly string Key = Path.Combine(Path.GetTempPath(), "tos5300-key-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Sets the tester's variables (short times, then env "NAME=value ..."), starts frmMain
        /// connected to it (no start or close confirmation unless settings asks), runs body, and
        /// closes the form once no test runs.
        /// </summary>
        private static void WithTester(string env, Action<Settings> settings, Action<frmMain> body, Action<frmMain> made = null)
        {
            // The defaults come before env and are set in that order, so a name repeated in env
            // wins, e.g. TOS_SIM_ACW_TEST=5 replaces 0.3. An empty env adds nothing because empty
            // entries are removed.
            string[][] vars = ("TOS_SIM_ACW_RISE=0.2 TOS_SIM_ACW_TEST=0.3 TOS_SIM_DCW_RISE=0.2 TOS_SIM_DCW_TEST=0.3 TOS_SIM_IR_TEST=0.3 TOS_SIM_HOLD=0.3 TOS_SIM_START_KEY=" + Key + " " + env)
                .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Split('=')).ToArray();
            Ui.Run(() =>
            {
                // Every old value is read before any variable is set, so a name listed twice still
                // gets its original value back.
                var old = vars.Select(v => Environment.GetEnvironmentVariable(v[0])).ToArray();
                foreach (var v in vars) Environment.SetEnvironmentVariable(v[0], v[1]);
                frmMain form = null;
                try
                {
                    // The test's settings callback runs after these defaults, so it can turn the
                    // resource or either confirmation back on.
                    form = Ui.Start(s => { s.Resource = Resource; s.SafetyChecked = false; s.CloseWarningChecked = false; settings?.Invoke(s); }, made);
                    body(form);
                }
                finally
                {
                    for (int i = 0; i < vars.Length; i++) Environment.SetEnvironmentVariable(vars[i][0], old[i]);
                    // Deleting the key keeps a leftover press from starting a test in the next
                    // test.
                    File.Delete(Key);
                    if (form != null && !form.IsDisposed)
                    {
                        // Waits up to 5 s for a running test to end, since a close during a test
                        // is refused; with the close warning off, Close raises no box that would
                        // block.
                        Ui.Pump(() => !Common.Status.IsTestRunning(), 5000);
                        Settings.Default.CloseWarningChecked = false;
                        form.Close();
                        // Pumps for 200 ms so the close's messages are processed before the next
                        // test.
                        Ui.Pump(() => false, 200);
                    }
                }
            });
        }

        private static string State(frmMain f) => Ui.Get<TextBox>(f, "txtBx_Stat").Text;
        private static Button Start(frmMain f) => Ui.Get<Button>(f, "bttn_Start");
        private static TosControl Tos(frmMain f) => Ui.Get<TosControl>(f, "m_TosControl");
        private static bool Connected(frmMain f) => f.ConnectionEnabled;

        /// <summary>The rows saved in the database file.</summary>
        private static DataRow[] Saved(frmMain f) => ListTests.Database(f).Rows.Cast<DataRow>().ToArray();

        /// <summary>The row selected in the result list.</summary>
        private static DataRow Shown(frmMain f) => ((DataRowView)f.DataGridViewList.SelectedRows[0].DataBoundItem).Row;

        /// <summary>Pumps until the list holds n rows and the state box shows the last one's judgement.</summary>
        private static void WaitRows(frmMain f, int n) => Assert.True(Ui.Pump(() => DataBase.DataSetAll.List.Count >= n
            && State(f) == (string)DataBase.DataSetAll.List.Rows[n - 1]["Judgment"], 8000), "row " + n + " not saved; state " + State(f));

        /// <summary>
        /// Writes an empty file at Key, the path given to the simulator as TOS_SIM_START_KEY.
        /// </summary>
        private static void PressKey() => File.WriteAllText(Key, "");

        [Fact]
        public void ConnectsAtStartReadsIdentityPutsAutoToAcwAndSetsTheTesterClock()
        {
            // The TOS5301 model offers DCW but not IR, and the tester, left in AUTO, is expected
            // to be put into ACW. DateTimeAdj asks the program to set the tester's clock.
            WithTester("TOS_SIM_MODEL=TOS5301 TOS_SIM_MODE=AUTO", s => s.DateTimeAdj = true, f =>
            {
                Assert.True(Connected(f));
                Assert.Equal("READY", State(f));
                Assert.True(Ui.Get<RadioButton>(f, "radioFuncDcw").Enabled);
                Assert.False(Ui.Get<RadioButton>(f, "radioFuncIr").Enabled);
                Assert.True(Ui.Get<RadioButton>(f, "radioFuncAcw").Checked);
                Assert.Equal("ACW", Tos(f).GetTestMode());
                Start(f).PerformClick();
                WaitRows(f, 1);
                // A start date within the last minute shows that the program reset the tester's
                // clock away from the 2001 value set in made.
                Assert.InRange((DateTime)Saved(f)[0]["StartDate"], DateTime.Now.AddMinutes(-1), DateTime.Now);
            },
            // The tester's clock is years off before the program connects.
            made: f =>
            {
                // made runs after the constructor and before Show, so the clock is wrong before
                // the program connects.
                Ui.Get<VisaUsbIf.Interface.Interface>(f, "m_Interface").VisaOpen(Resource);
                Tos(f).adjDateTime("2001/02/03", "04:05:06");
            });
        }

        [Fact]
        public void IOConfigurationScansShowsTheTesterAndOkConnectsAndKeepsIt()
        {
            // An empty resource means no connection at start, so only the dialog's scan and OK can
            // connect.
            WithTester("", s => s.Resource = "", f =>
            {
                Assert.False(Connected(f));
                string model = null, serial = null;
                Ui.OnNextDialog(d =>
                {
                    Ui.Get<Button>(d, "btnResourceScan").PerformClick();
                    model = Ui.Get<Label>(d, "lblModel").Text;
                    serial = Ui.Get<Label>(d, "lblSerial").Text;
                    Ui.Get<Button>(d, "btnOK").PerformClick();
                    return DialogResult.OK;
                });
                // The handler is called through reflection instead of a menu click.
                Ui.Call(f, "iOConfigurationToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Equal(": TOS5302 Ver 1.30", model);
                Assert.Equal(": SIM00001", serial);
                Assert.True(Connected(f));
                Assert.Equal(Resource, Settings.Default.Resource);
            });
        }

        [Fact]
        public void RemoteStartRunsATestAndSavesAndShowsItsRow()
        {
            // The first look at the tester comes 0.5 s after Start: the rise outlasts it.
            WithTester("TOS_SIM_ACW_RISE=0.6 TOS_SIM_ACW_TEST=0.6", s => { s.SafetyChecked = true; s.NextSerialNo = "A-009"; s.Memo = "lot 7"; }, f =>
            {
                var seen = new List<string>();
                var states = new HashSet<string>();
                // Starts true and is ANDed with !Enabled on every pump seen in TEST before a row
                // exists, so a single sighting of an enabled Start makes it false.
                bool lockedInTest = true;
                // SafetyChecked is on here, so Start opens a confirmation box; this handler
                // answers it with OK and records its text.
                using (Ui.OnEveryDialog(d => DialogResult.OK, seen.Add))
                {
                    Start(f).PerformClick();
                    Assert.True(Ui.Pump(() =>
                    {
                        states.Add(State(f));
                        if (State(f) == "TEST" && DataBase.DataSetAll.List.Count == 0) lockedInTest &= !Start(f).Enabled;
                        return DataBase.DataSetAll.List.Count == 1 && State(f) == "PASS";
                    }, 8000), string.Join(",", states));
                }
                Assert.Contains(seen, s => s.Contains(Resources.MessageStartTest));
                Assert.Contains("RISE", states);
                Assert.Contains("TEST", states);
                Assert.True(lockedInTest, "Start enabled during the test");
                Assert.Equal(Color.LightGreen, Ui.Get<TextBox>(f, "txtBx_Stat").BackColor);
                Assert.Equal("0.6s", Ui.Get<TextBox>(f, "txtBx_RiseTime").Text);
                Assert.Equal("0.6s", Ui.Get<TextBox>(f, "txtBx_TestTime").Text);
                Assert.True(Start(f).Enabled);
                // Saving a test advances the serial number from A-009 to A-010.
                Assert.Equal("A-010", f.NextSerialNo);

                DataRow row = Saved(f).Single();
                // Index 13 is left out of both comparisons.
                Assert.Equal(new object[] { 1, "A-009", "PASS", "0.6", "10.0", "OFF", "-", "-", "1500", "0.1500", "-", "ACW", "0.6" },
                    row.ItemArray.Take(13).ToArray());
                Assert.Equal(new object[] { "lot 7", "SIM00001" }, row.ItemArray.Skip(14).ToArray());
                Assert.Equal(1, Shown(f)["ItemNo"]);
                Assert.Equal("1", Ui.Get<ToolStripStatusLabel>(f, "toolStrip_DataNumLbl").Text);

                // With the safety box off, the second start runs without a confirmation.
                Settings.Default.SafetyChecked = false;
                Start(f).PerformClick();
                WaitRows(f, 2);
                Assert.Equal(new object[] { 2, "A-010" }, Saved(f)[1].ItemArray.Take(2).ToArray());
                Assert.Equal(2, Shown(f)["ItemNo"]);

                // Another program has stored item 3: the result cannot be written, and that is told.
                var other = new TOS5300DataSet();
                // A second dataset reads the table and stores item 3 through the form's table
                // adapter, so the form's next save collides with it.
                f.TableAdapter.Fill(other.List);
                DataBase.AddRow(other, ListTests.Row(3, "X"));
                f.TableAdapter.Update(other.List);
                seen.Clear();
                using (Ui.OnEveryDialog(d => DialogResult.OK, seen.Add))
                {
                    Start(f).PerformClick();
                    // The test waits only for a message box, not for a row.
                    Assert.True(Ui.Pump(() => seen.Count > 0, 8000));
                }
                Assert.Contains("ItemNo", seen[0]);
                // Row 3 in the file is still the one the other dataset wrote.
                Assert.Equal("X", Saved(f)[2]["SerialNo"]);
            });
        }

        [Fact]
        public void StopDuringATestAbortsItAndSavesItAsStop()
        {
            // A 5 s ACW test leaves time to press Stop during TEST; the saved TestTime below 5
            // shows the test was cut short.
            WithTester("TOS_SIM_ACW_TEST=5", null, f =>
            {
                Start(f).PerformClick();
                Assert.True(Ui.Pump(() => State(f) == "TEST", 5000));
                Ui.Get<Button>(f, "bttn_Stop").PerformClick();
                WaitRows(f, 1);
                Assert.Equal("STOP", Saved(f)[0]["Judgment"]);
                Assert.True(double.Parse((string)Saved(f)[0]["TestTime"]) < 5);
                Assert.Equal("STOP", State(f));
                Assert.True(Start(f).Enabled);
            });
        }

        [Fact]
        public void LocalModeWatchesTestsStartedOnTheTesterAndSavesEach()
        {
            // With RemoteChecked off, Start is disabled and each PressKey runs one test that is
            // still saved.
            WithTester("", s => s.RemoteChecked = false, f =>
            {
                Assert.False(Start(f).Enabled);
                PressKey();
                WaitRows(f, 1);
                Assert.Equal("PASS", State(f));
                PressKey();
                WaitRows(f, 2);
                Assert.Equal(new[] { "PASS", "PASS" }, Saved(f).Select(r => r["Judgment"]));
                Assert.Equal(2, Shown(f)["ItemNo"]);
            });
        }

        [Fact]
        public void FunctionButtonsSetTheModeAndATestInAutoIsRefused()
        {
            WithTester("", s => s.RemoteChecked = false, f =>
            {
                Ui.Get<RadioButton>(f, "radioFuncIr").PerformClick();
                // The IR radio button puts the tester into IR mode.
                Assert.Equal("IR", Tos(f).GetTestMode());

                // The tester is switched to AUTO on its panel and started there.
                Tos(f).setTestMode("AUTO");
                var seen = new List<string>();
                using (Ui.OnEveryDialog(d => DialogResult.OK, seen.Add))
                {
                    PressKey();
                    Assert.True(Ui.Pump(() => seen.Count > 0, 5000));
                    // After the message, pumping 1.5 s more lets the program finish, and the mode
                    // read back is IR again.
                    Ui.Pump(() => false, 1500);
                }
                Assert.Contains(Resources.MessageNotCorrespAuto, seen[0]);
                Assert.Equal("IR", Tos(f).GetTestMode());
            });
        }

        [Fact]
        public void CloseIsRefusedWhileATestRunsThenReturnsTheTesterAndKeepsSettings()
        {
            // A 1 s test with the close warning on: the first Close during TEST is refused, and
            // the second, after the row is saved, asks for confirmation, which is answered OK.
            WithTester("TOS_SIM_ACW_TEST=1", s => { s.RemoteChecked = false; s.CloseWarningChecked = true; }, f =>
            {
                var seen = new List<string>();
                using (Ui.OnEveryDialog(d => DialogResult.OK, seen.Add))
                {
                    PressKey();
                    Assert.True(Ui.Pump(() => State(f) == "TEST", 5000));
                    f.Close();
                    Assert.False(f.IsDisposed);
                    WaitRows(f, 1);
                    f.Close();
                    Ui.Pump(() => f.IsDisposed, 3000);
                }
                Assert.Contains(Resources.MessageCloseInTestRunning, seen[0]);
                Assert.Contains(Resources.MessageCloseWarning, seen[1]);
                Assert.True(f.IsDisposed);
                // Once the form is disposed, WithTester's finally skips its own close.
                Assert.False(Connected(f));
                Settings.Default.Reload();
                // Reload reads the settings the close saved; after one test the next serial number
                // is "2".
                Assert.Equal("2", Settings.Default.NextSerialNo);
            });
        }

        // The rules these rest on.

        [Fact]
        public void FirmwareBelow122IsRefusedWithTheWarningAnd122Connects()
        {
            // Each version gets its own form through its own WithTester call.
            foreach (string version in new[] { "1.21", "1.22" })
            {
                var seen = new List<string>();
                IDisposable answer = null;
                WithTester("TOS_SIM_VERSION=" + version, null, f =>
                {
                    answer.Dispose();
                    Assert.Equal(version == "1.22", Connected(f));
                    // The warning names both 1.21 and 1.22; only 1.21 raises it.
                    Assert.Equal(version == "1.22" ? 0 : 1, seen.Count(m => m.Contains("1.21") && m.Contains("1.22")));
                }, made: f => answer = Ui.OnEveryDialog(d => DialogResult.OK, seen.Add));
            }
        }

        [Fact]
        public void Tos5300OffersAcwOnlyAndProtectionShowsUntilStop()
        {
            // TOS5300 offers ACW only, and protection set at start shows PROTECTION on yellow
            // until Stop clears it.
            WithTester("TOS_SIM_MODEL=TOS5300 TOS_SIM_PROTECTION=1", null, f =>
            {
                Assert.Equal(new[] { true, false, false }, new[] { "Acw", "Dcw", "Ir" }.Select(m => Ui.Get<RadioButton>(f, "radioFunc" + m).Enabled));
                Assert.Equal("PROTECTION", State(f));
                Assert.Equal(Color.LightYellow, Ui.Get<TextBox>(f, "txtBx_Stat").BackColor);
                Ui.Get<Button>(f, "bttn_Stop").PerformClick();
                Assert.Equal("READY", State(f));
                Assert.False(Tos(f).IsProtectionStatusDetected());
            });
        }

        [Fact]
        public void IOConfigurationRefusesAModelOutsideTheSeriesAndCancelKeepsTheOldChoice()
        {
            // This resource differs from the simulator's, and the model ABC1000 is outside the
            // series, so nothing connects at start.
            const string old = "USB0::0x1234::0x5302::SIM00009::INSTR";
            WithTester("TOS_SIM_MODEL=ABC1000", s => s.Resource = old, f =>
            {
                Assert.False(Connected(f));
                string model = null;
                var seen = new List<string>();
                Ui.OnNextDialog(d =>
                {
                    Ui.Get<Button>(d, "btnResourceScan").PerformClick();
                    model = Ui.Get<Label>(d, "lblModel").Text;
                    // OK opens the model-name box, which is answered inside this scope; Cancel
                    // then keeps the old resource in the settings.
                    using (Ui.OnEveryDialog(m => DialogResult.OK, seen.Add))
                    {
                        Ui.Get<Button>(d, "btnOK").PerformClick();
                    }
                    Ui.Get<Button>(d, "btnCancel").PerformClick();
                    return DialogResult.Cancel;
                });
                Ui.Call(f, "iOConfigurationToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Equal(": ABC1000 Ver 1.30", model);
                Assert.Contains(Resources.MessageModelName, seen.Single());
                Assert.False(Connected(f));
                Assert.Equal(old, Settings.Default.Resource);
            });
        }

        [Fact]
        public void AFailingDeviceIsSavedAsUFailInAcwAndLFailInIr()
        {
            // With TOS_SIM_DUT_OHM=1E5, the ACW test ends as U_FAIL on orange and the IR test as
            // L_FAIL with mode IR.
            WithTester("TOS_SIM_DUT_OHM=1E5", null, f =>
            {
                Start(f).PerformClick();
                WaitRows(f, 1);
                Assert.Equal("U_FAIL", State(f));
                Assert.Equal(Color.Orange, Ui.Get<TextBox>(f, "txtBx_Stat").BackColor);
                Ui.Get<RadioButton>(f, "radioFuncIr").PerformClick();
                Start(f).PerformClick();
                WaitRows(f, 2);
                Assert.Equal(new[] { "U_FAIL", "L_FAIL" }, Saved(f).Select(r => r["Judgment"]));
                Assert.Equal("IR", Saved(f)[1]["Mode"]);
            });
        }

        [Fact]
        public void StopInLocalModeSavesStopAndLeavesTheTesterArmedForItsStartKey()
        {
            // After a stop in local mode, a second key press still starts a test, so the tester
            // stays ready for its start key.
            WithTester("TOS_SIM_ACW_TEST=5", s => s.RemoteChecked = false, f =>
            {
                PressKey();
                Assert.True(Ui.Pump(() => State(f) == "TEST", 5000));
                Ui.Get<Button>(f, "bttn_Stop").PerformClick();
                WaitRows(f, 1);
                PressKey();
                Assert.True(Ui.Pump(() => State(f) == "TEST", 5000));
                Ui.Get<Button>(f, "bttn_Stop").PerformClick();
                WaitRows(f, 2);
                Assert.Equal(new[] { "STOP", "STOP" }, Saved(f).Select(r => r["Judgment"]));
            });
        }
    }
}
