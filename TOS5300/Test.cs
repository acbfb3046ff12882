/*
 * Drives a tester through a TosControl command wrapper and a VISA session, and turns the tester's
 * status into form updates and database rows. Public methods connect, trigger, abort and
 * disconnect. After a trigger, a System.Timers.Timer polls the instrument. Each tick looks up a
 * handler in a 10×10 table indexed by the newly read status (Common.Status.Next) and the last
 * committed one (Common.Status.Current), and commits Next only when the handler returns true.
 * Completion handlers read the stored result, fill NewRow field by field, pass it to the form for
 * the database and reset the per-test state. An AUTO test runs two measurements in sequence,
 * tracked by AutoTestCount and NextModeForAutoTest.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Timers;

using VisaUsbIf;
using VisaUsbIf.Interface;
using TOS5300.Properties;
using TOS5300;

namespace TOS5300
{
    public class Test
    {
        /// <summary>
        /// Main form. The timer thread sends display changes to it through Invoke, and it supplies
        /// the serial number, the memo and the remote-mode checkbox state.
        /// </summary>
        private frmMain fmain;
        private Interface m_Interface;
        private TosControl m_TosControl;
        
        /// <summary>
        /// Result row being built. GetTestParameter fills it, TestComplete or
        /// CompleteAutoTest1stTime hands it to the form, and InitTestData then replaces it with a
        /// fresh row.
        /// </summary>
        private DataBase.RowItem NewRow;
        
        /// <summary>
        /// Set by GetMode only when the instrument reports the mode "AUTO"; it decides whether
        /// GetTestParameter schedules a second measurement.
        /// </summary>
        private bool AutoTestEnabled { get; set; }
        /// <summary>
        /// Makes TransitReadyState send TestExec only once per IDLE period; InitTestData and both
        /// Trig methods clear it again.
        /// </summary>
        private bool IdleModeChecked { get; set; }
        /// <summary>
        /// One-shot bypass of the "never go backwards" check in the RiseTime and TestTime setters;
        /// CompleteAutoTest1stTime sets it, and the first setter call clears it.
        /// </summary>
        private bool TimerResetEnabled { get; set; }

        /// <summary>
        /// Elapsed is raised on a thread-pool thread because no SynchronizingObject is set, so
        /// ticks can overlap and cannot touch controls directly.
        /// </summary>
        private System.Timers.Timer WatchTimer = new System.Timers.Timer();

        /// <summary>
        /// Re-entrancy flag for OnTimerEvent, swapped with Interlocked so that only one tick runs
        /// the state table at a time.
        /// </summary>
        private int MonitorEventRunning = TestSettings.Default.EventNotRunning;

        /// <summary>
        /// Backing value for SettingRiseTime; the getter falls back to InitialTime while this is
        /// null.
        /// </summary>
        private string _settingRiseTime;
        /// <summary>
        /// Last rise time shown; the RiseTime setter compares against it. InitTestData resets it to
        /// InitialTime.
        /// </summary>
        private string _currentRiseTime;
        private string _currentTestTime;

        private string _currentMode;

        /// <summary>
        /// During the second half of an AUTO test this returns the scheduled mode instead of the
        /// stored one. Only in the normal case does the getter also push the stored mode to
        /// fmain.testMode, so reading it has a side effect on the form.
        /// </summary>
        private string CurrentMode
        {
            get { 
                if (NextModeForAutoTest == null)
                {
                    fmain.testMode = _currentMode;
                    return _currentMode; 
                }
                return NextModeForAutoTest; 
            }
            set { this._currentMode = value; }
        }
 
        
        /// <summary>
        /// Holds TestSettings AutoTestNotRunning, AutoTest1stTime or AutoTest2ndTime; GetMode,
        /// GetTestParameter and InitAutoTestData set it.
        /// </summary>
        private int AutoTestCount { get; set; }
        /// <summary>
        /// Mode of the pending second measurement of an AUTO test, or null when none is pending;
        /// GetNextMode supplies it.
        /// </summary>
        private string NextModeForAutoTest { get; set; }

        public TOS5300DataSet ResultDataSet { get; set; }

        /// <summary>
        /// Rise time shown when a rise starts. InitialTime is used when the pending AUTO
        /// measurement is IR, otherwise the configured minimum.
        /// </summary>
        private string MinRiseTime
        {
            get
            {
                if (NextModeForAutoTest == "IR")
                {
                    return TestSettings.Default.InitialTime;
                }
                return TestSettings.Default.MinRiseTime;
            }
        }

        private string InitialTime
        {
            get
            {
                return TestSettings.Default.InitialTime;
            }
        }

        /// <summary>
        /// Instrument serial read once in Connect and copied into every result row.
        /// </summary>
        private string TosSerialNo { get; set; }

        /// <summary>
        /// Test number of the instrument's last stored result; GetTestResult waits for it to change
        /// before accepting a new result.
        /// </summary>
        private uint PreviousProgramNo { get; set; }
        /// <summary>
        /// Serial number of the last saved row; SetSerialNo compares against it to decide when the
        /// form must advance the number.
        /// </summary>
        private string PreviousSerialNo { get; set; }
        /// <summary>
        /// Handler table indexed [next status, current status]; InitfunctionTable fills it.
        /// </summary>
        private Test.OutputFuncDelegate[,] FunctionTable;

        /// <summary>
        /// Testコンストラクタ
        /// </summary>
        public Test(TosControl tos, Interface rm, frmMain f, Search s)
        {
            fmain = f;
            ResultDataSet = new TOS5300DataSet();
            // AutoReset keeps the timer polling until a handler or caller stops it explicitly.
            WatchTimer.AutoReset = true;
            WatchTimer.Enabled = false;                   // 監視タイマー無効
            WatchTimer.Interval = TestSettings.Default.IntervalWaiting;
            // The handler is attached once here. Start and Stop elsewhere only toggle polling, so
            // no handler is added twice.
            WatchTimer.Elapsed += new ElapsedEventHandler(OnTimerEvent);    // 監視タイマーイベント登録

            m_Interface = rm;
            m_TosControl = tos;
            InitTestData();
            InitAutoTestData();
            // The table must exist before any Start, because OnTimerEvent indexes it without
            // checking it.
            InitfunctionTable();
        }

        /// <summary>
        /// 測定用の初期化
        /// </summary>
        private void InitTestData()
        {
            // A fresh row replaces the one already handed to the form, so later fills never change
            // the row that was saved.
            NewRow = new DataBase.RowItem();
            NewRow.TestVolt = "0";
            NewRow.TestCurr = "0";

            // Re-arms TransitReadyState so that the next IDLE status sends TestExec again.
            this.IdleModeChecked = false;

            // Resetting the shown times to InitialTime lets the monotonic RiseTime and TestTime
            // setters accept the next test's first, small values.
            this._settingRiseTime = InitialTime;
            this._currentRiseTime = InitialTime;
            this._currentTestTime = InitialTime;
        }


        private void InitAutoTestData()
        {
            // Clears the AUTO state: no second measurement is pending and the count is back to not
            // running.
            this.AutoTestEnabled = false;
            this.NextModeForAutoTest = null;
            this.AutoTestCount = TestSettings.Default.AutoTestNotRunning;
        }

        /// <summary>
        /// 設定立上り時間を取得,セットするプロパティ
        /// </summary>
        public string SettingRiseTime
        {
            get
            {
                // Falls back to the configured initial time until something is assigned.
                if (this._settingRiseTime == null)
                {
                    return TestSettings.Default.InitialTime;
                }
                return _settingRiseTime;
            }
            set
            {
                this._settingRiseTime = value;
            }
            
        }

        /// <summary>
        /// ローカルモードのセッター
        /// </summary>
        /// <remarks>
        /// LOCAL		: Next Status
        /// </remarks>
        public void SetLocalMode()
        {
            m_TosControl.SetLocalMode();
            // Pause after the mode command so the instrument can settle before the next command.
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
        }

        /// <summary>
        /// リモートモードのセッター
        /// </summary>
        /// <remarks>
        /// REMOTE		: Next Status
        /// </remarks>
        public void SetRemoteMode()
        {
            m_TosControl.SetRemoteMode();
            // Same pause as in SetLocalMode, applied after switching the instrument to remote.
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
        }

        /// <summary>
        /// 型名、シリアル番号、バージョンを読み出す
        /// </summary>
        /// <param name="sModel">モデル名</param>
        /// <param name="sVersion">バージョン</param>
        /// <returns>成功：True, 失敗：False</returns>
        public bool Connect(ref string sModel, ref string sVersion)
        {
            string sSerialNo;
            string sStatus;

            // -1 from VisaOpen means the session could not be opened; the form is told it is
            // disconnected.
            if (m_Interface.VisaOpen() == -1)
            {
                fmain.Invoke(new SetConnectionStatusDelegate(fmain.SetConnectionStatus), false);
                return false;
            }

            // Without an identity reply, Connect fails before any status is read.
            if (m_TosControl.GetIdentity(out sModel, out sSerialNo, out sVersion) == false)
            {
                return false;
            }

            // Seeds PreviousProgramNo with the result already stored, so GetTestResult only
            // accepts a result produced after connecting.
            SetInitialProgramNo();

            // Both status registers are cleared so that events left from earlier runs are not seen
            // by the first tick.
            m_TosControl.ClearTestStatusEvent();
            m_TosControl.ClearStatus();

            TosSerialNo = sSerialNo;

            sStatus = m_TosControl.GetTestStatusResult();
            // An instrument found in STOP is treated as READY, so the first poll does not run the
            // Stop completion handler for an old test.
            if (sStatus == "STOP")
            {
                Common.Status.Next = "READY";
            }
            else
            {
                Common.Status.Next = sStatus;
            }

            // Current starts equal to the real state, so the first tick's table lookup compares
            // against what the instrument is actually in.
            Common.Status.Current = Common.Status.Next;
            SetStateResult = Common.Status.Current.ToString();

            fmain.Invoke(new SetConnectionStatusDelegate(fmain.SetConnectionStatus), true);
            // Status register setup must come after the clears above and before polling starts.
            m_TosControl.SetTestStatusRegisterPTR();

            // In remote mode the session is closed after each operation; later calls reopen it
            // through their IsConnect checks.
            if (fmain.RemoteModeChecked)
            {
                m_Interface.VisaClose();
                System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
            }

            return true;
        }

        /// <summary>
		/// モニターを停止する
		/// </summary>
        public void Disconnect()
        {
            // The timer is stopped first, so no tick starts while the tester is cleared and set to
            // local and the session is closed.
            WatchTimer.Stop();

            // The session may have been closed by remote mode, and the clear and local commands
            // below need it open.
            if (m_Interface.IsConnect() == false)
            {
                m_Interface.VisaOpen();
            }

            // Resets the displayed times and row before the instrument is returned to local
            // control.
            InitTestData();
            m_TosControl.ClearTestStatusEvent();
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
            m_TosControl.ClearStatus();
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
            SetLocalMode();
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);

            m_Interface.VisaClose();

            fmain.Invoke(new SetConnectionStatusDelegate(fmain.SetConnectionStatus), false);
        }

        /// <summary>
		/// 測定を中止
		/// </summary>
        public void Abort()
        {
            // Reopens a session that remote mode may have closed, since the abort commands need
            // it.
            if (m_Interface.IsConnect() == false)
            {
                m_Interface.VisaOpen();
            }

            switch (Common.Status.Current.ToString())
            {
                // While a test is running, only the abort command is sent. The still-running timer
                // then sees the STOP status and the Stop handler completes the test.
                case "RISE":
                case "TEST":
                case "FALL":
                    m_TosControl.Abort();
                    break;

                default:
                    // With no test running, any protection latch is cleared first so that the
                    // instrument can return to READY.
                    if (m_TosControl.IsProtectionStatusDetected())
                    {
                        m_TosControl.ClearProtection();
                    }

                    m_TosControl.Abort();
                    ResetViewAll();
                    // The idle path resets the display and registers itself, because no completion
                    // handler will run for it.
                    SetStateResult = "READY";
                    m_TosControl.ClearTestStatusEvent();
                    m_TosControl.ClearStatus();

                    // Closes the session again in remote mode, mirroring Connect and TestComplete.
                    if (fmain.RemoteModeChecked)
                    {
                        m_Interface.VisaClose();
                        System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
                    }
                    break;
            }
        }

        /// <summary>
		/// ローカルモードのトリガ要求モードをローカルモードにする
		/// </summary>
        public bool TrigLocalMode()
        {
            // The timer is stopped so that no tick reads the status while the trigger source is
            // being changed.
            WatchTimer.Stop();

            this.IdleModeChecked = false;

            // トリガ要求モードをローカルモードにする
            if (m_TosControl.SetTrigSourceLocal() == false)
            {
                // On failure the timer stays stopped, so polling resumes only after a later
                // successful trigger or RestartWatchTimer.
                return false;
            }
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);

            // トリガ要求
            if (m_TosControl.TestExec() == false)
            {
                return false;
            }
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);

            // Polling starts only after TestExec was accepted and the settling pause has passed.
            WatchTimer.Start();
            return true;

        }

        /// <summary>
		/// リモートモードのトリガ要求モードをリモートモードにする
		/// </summary>
        public bool TrigRemoteMode()
        {
            // Unlike TrigLocalMode, this does not restart the timer; RunRemoteMode starts it after
            // TrigTest succeeds.
            WatchTimer.Stop();

            IdleModeChecked = false;

            // トリガ要求モードをリモートモードにする
            if (m_TosControl.SetTrigSourceRemote() == false)
            {
                return false;
            }
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);

            // トリガ要求
            if (m_TosControl.TestExec() == false)
            {
                return false;
            }
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);

            return true;
        }

        /// <summary>
        /// WatchTimer再起動
        /// </summary>
        public void RestartWatchTimer()
        {
            // Polling without an open session would make every tick fail, so the restart is
            // skipped when disconnected.
            if (m_Interface.IsConnect() == false)
            {
                return;
            }

            WatchTimer.Start();
        }

        /// <summary>
        /// リモートモードでの測定実行
        /// </summary>
        /// <remarks>他機能に先行して実行可能なもの</remarks>
        /// <returns></returns>
        public bool RunRemoteMode()
        {
            // ＴＯＳ状態チェック
            string state = m_TosControl.GetTestStatusResult();
            // A remote start is refused unless the instrument reports READY.
            if (state != "READY")
            {
                return false;
            }

            // トリガソースをリモートモードにする
            TrigRemoteMode();

            // Whether the trigger source change took effect is judged by the instrument's
            // execution error flag rather than by TrigRemoteMode's return value.
            bool isExecuteError = m_TosControl.IsExecutionErrorOccured();
            if (isExecuteError)
            {
                Common.ShowMessage.InformationOK(Resources.MessageNotStart + Resources.MessageCheckReadyState, AppData.GetAssemblyTitle());
                return false;
            }

            // TRIG要求
            bool isSetOk = m_TosControl.TrigTest();
            // A failed trigger is reported as a connection problem, and the timer is left stopped.
            if (isSetOk == false)
            {
                Common.ShowMessage.Error(Resources.MessageNotConnect, AppData.GetAssemblyTitle());
                return false;
            }

            // 監視タイマ開始
            WatchTimer.Start();
            // Returns true only after TrigTest was accepted and polling has started.
            return true;
        }

        /// <summary>
        /// OutputFuncDelegateの初期化
        /// </summary>
        private void InitfunctionTable()
        {
            // Rows are the newly read status and columns the committed status, both as integer
            // indices 0–9 in the order of the row labels below. Each entry decides how one
            // transition between two polls is handled; a missed transition is made up by the
            // handlers that query the event register.
            FunctionTable = new OutputFuncDelegate[10, 10];

            // READY&PREP&MEAS状態 :0
            FunctionTable[0, 0] = WaitInWait;   //RDY
            FunctionTable[0, 1] = WaitInWait;   //PRP
            FunctionTable[0, 2] = WaitInTest;   //RIS
            FunctionTable[0, 3] = WaitInTest;   //TES
            FunctionTable[0, 4] = WaitInTest;   //FAL
            FunctionTable[0, 5] = WaitInComp;   //DIS in DIS
            FunctionTable[0, 6] = WaitInComp;   //IDL in DIS
            FunctionTable[0, 7] = WaitInComp;   //END in DIS
            FunctionTable[0, 8] = WaitInComp;   //DLY in DIS
            FunctionTable[0, 9] = WaitInComp;   //DCH in DIS

            // PREP状態    :1
            FunctionTable[1, 0] = WaitInWait;   //RDY
            FunctionTable[1, 1] = WaitInWait;   //PRP
            FunctionTable[1, 2] = WaitInTest;   //RIS
            FunctionTable[1, 3] = WaitInTest;   //TES
            FunctionTable[1, 4] = WaitInTest;   //FAL
            FunctionTable[1, 5] = WaitInComp;   //DIS in DIS
            FunctionTable[1, 6] = WaitInComp;   //IDL in DIS
            FunctionTable[1, 7] = WaitInComp;   //END in DIS
            FunctionTable[1, 8] = WaitInComp;   //DLY in DIS
            FunctionTable[1, 9] = WaitInComp;   //DCH in DIS

            // RISE状態    :2
            FunctionTable[2, 0] = Rise;         //RDY
            FunctionTable[2, 1] = Rise;         //PRP
            // RISE seen twice in a row only refreshes the running rise time.
            FunctionTable[2, 2] = KeepRise;     //RIS
            FunctionTable[2, 3] = RiseInTest;   //TES
            FunctionTable[2, 4] = RiseInTest;   //FAL
            FunctionTable[2, 5] = Rise;         //DIS in DIS
            FunctionTable[2, 6] = Rise;         //IDL in DIS
            FunctionTable[2, 7] = Rise;         //END in DIS
            FunctionTable[2, 8] = Rise;         //DLY in DIS
            FunctionTable[2, 9] = Rise;         //DCH in DIS

            // TEST状態    :3    
            FunctionTable[3, 0] = RunTest;      //RDY
            FunctionTable[3, 1] = RunTest;      //PRP
            FunctionTable[3, 2] = TestInRise;   //RIS
            FunctionTable[3, 3] = TestInTest;   //TES
            FunctionTable[3, 4] = TestInTest;   //FAL
            FunctionTable[3, 5] = RunTest;      //DIS in DIS
            FunctionTable[3, 6] = RunTest;      //IDL in DIS
            FunctionTable[3, 7] = RunTest;      //END in DIS
            FunctionTable[3, 8] = RunTest;      //DLY in DIS
            FunctionTable[3, 9] = RunTest;      //DCH in DIS

            // FALL状態    :4
            FunctionTable[4, 0] = RunTest;      //RDY
            FunctionTable[4, 1] = RunTest;      //PRP
            FunctionTable[4, 2] = TestInRise;   //RIS
            FunctionTable[4, 3] = KeepTest;     //TES
            FunctionTable[4, 4] = KeepTest;     //FAL
            FunctionTable[4, 5] = RunTest;      //DIS in DIS
            FunctionTable[4, 6] = RunTest;      //IDL in DIS
            FunctionTable[4, 7] = RunTest;      //END in DIS
            FunctionTable[4, 8] = RunTest;      //DLY in DIS
            FunctionTable[4, 9] = RunTest;      //DCH in DIS

            // PASS状態    :5
            FunctionTable[5, 0] = PassInWait;   //RDY
            FunctionTable[5, 1] = PassInWait;   //PRP
            // PASS seen directly after a running state completes the test at once.
            FunctionTable[5, 2] = Pass;         //RIS
            FunctionTable[5, 3] = Pass;         //TES
            FunctionTable[5, 4] = Pass;         //FAL
            // PASS seen again with the committed status also PASS completes only if a new PASS
            // event shows that another whole test ran between polls.
            FunctionTable[5, 5] = PassInPass;   //DIS in DIS
            FunctionTable[5, 6] = Pass;         //IDL in DIS
            FunctionTable[5, 7] = Pass;         //END in DIS
            FunctionTable[5, 8] = Pass;         //DLY in DIS
            FunctionTable[5, 9] = Pass;         //DCH in DIS

            // STOP状態    :6
            FunctionTable[6, 0] = Ignore;       //RDY
            // STOP while waiting or idle needs no handling; the entry still lets Current become
            // STOP.
            FunctionTable[6, 1] = Ignore;       //PRP
            FunctionTable[6, 2] = Stop;         //RIS
            FunctionTable[6, 3] = Stop;         //TES
            FunctionTable[6, 4] = Stop;         //FAL
            // STOP after a completed test returns the display to READY instead of recording a
            // result.
            FunctionTable[6, 5] = Ready;        //DIS in DIS
            FunctionTable[6, 6] = Ignore;       //IDL in DIS
            FunctionTable[6, 7] = Ready;        //END in DIS
            FunctionTable[6, 8] = Ready;        //DLY in DIS
            FunctionTable[6, 9] = Ready;        //DCH in DIS

            // FAIL状態    :7
            FunctionTable[7, 0] = Fail;         //RDY
            FunctionTable[7, 1] = Fail;         //PRP
            FunctionTable[7, 2] = Fail;         //RIS
            FunctionTable[7, 3] = Fail;         //TES
            FunctionTable[7, 4] = Fail;         //FAL
            FunctionTable[7, 5] = Fail;         //DIS in DIS
            FunctionTable[7, 6] = Fail;         //IDL in DIS
            // Repeated FAIL and COMP statuses after END or DLY complete again only when a new fail
            // event is latched.
            FunctionTable[7, 7] = FailInFail;   //END in DIS
            FunctionTable[7, 8] = FailInFail;   //DLY in DIS
            FunctionTable[7, 9] = Fail;         //DCH in DIS

            // COMP状態    :8 
            FunctionTable[8, 0] = Fail;         //RDY
            FunctionTable[8, 1] = Fail;         //PRP
            FunctionTable[8, 2] = Fail;         //RIS
            FunctionTable[8, 3] = Fail;         //TES
            FunctionTable[8, 4] = Fail;         //FAL
            FunctionTable[8, 5] = Fail;         //DIS in DIS
            FunctionTable[8, 6] = Fail;         //IDL in DIS
            FunctionTable[8, 7] = FailInFail;   //END in DIS
            FunctionTable[8, 8] = FailInFail;   //DLY in DIS
            FunctionTable[8, 9] = Fail;         //DCH in DIS

            // PROT状態    :9
            FunctionTable[9, 0] = Protection;   //UPP+RDY
            FunctionTable[9, 1] = Protection;   //UPP+PRP
            // Protection tripping during a running test is recorded through the fail completion
            // path.
            FunctionTable[9, 2] = Fail;         //UPP+RIS
            FunctionTable[9, 3] = Fail;         //UPP+TES
            FunctionTable[9, 4] = Fail;         //UPP+FAL
            FunctionTable[9, 5] = Protection;   //UPP+DIS in DIS
            FunctionTable[9, 6] = Protection;   //UPP+IDL in DIS
            FunctionTable[9, 7] = Protection;   //UPP+END in DIS
            FunctionTable[9, 8] = Protection;   //UPP+DLY in DIS
            // The protection row with the last column is ignored and commits without action.
            FunctionTable[9, 9] = Ignore;       //UPP+DCH in DIS

        }

        /// <summary>
        /// 監視タイマ用のイベント
        /// </summary>
        private void OnTimerEvent(object source, ElapsedEventArgs e)
        {
            // CompareExchange sets the flag to running only if it was not running. If it returns
            // the running value, another tick is still working and this one exits without touching
            // state.
            if (Interlocked.CompareExchange(ref MonitorEventRunning, TestSettings.Default.EventRunning, TestSettings.Default.EventNotRunning) == TestSettings.Default.EventRunning)
            {
                return;
            }

            try
            {
                // Next holds the fresh status only; Current still holds the last committed one, so
                // the handler can see both.
                Common.Status.Next = m_TosControl.GetTestStatusResult();
                fmain.getStatusString();

                // The casts turn both statuses into the table indices. For example, Next RISE (row
                // 2) with Current READY (column 0) runs Rise.
                bool ret = FunctionTable[(int)Common.Status.Next, (int)Common.Status.Current]();
                if (ret)
                {
                    // Committing only on success means a failed handler never moves Current, and
                    // FailEvent below resets both statuses anyway.
                    Common.Status.Current = Common.Status.Next;
                }
                else
                {
                    // The early return still passes through finally, so the re-entrancy flag is
                    // released.
                    FailEvent();
                    return;
                }
            }
            catch
            {
                // Any exception in a handler, such as a parse error while reading results, resets
                // the monitor to READY through the same path as a handler failure.
                FailEvent();
            }
            finally
            {
                // Released in finally so that an exception cannot leave every later tick skipped.
                MonitorEventRunning = TestSettings.Default.EventNotRunning;
            }
        }

        /// <summary>
        /// 無視
        /// </summary>
        private bool Ignore()
        {
            // Returning true lets OnTimerEvent commit Next without side effects.
            return true;
        }

        /// <summary>
        /// WAIT（”READY”or”PREP”）状態処理 in WAIT（”READY”or”PREP”）
        /// </summary>
        private bool WaitInWait()
        {
            // Between two waiting statuses, a whole test may have run unseen, so the event
            // register is checked.
            return DetectWaitCommon();
        }

        /// <summary>
        /// READY状態処理
        /// </summary>
        private bool Ready()
        {
            // Back to the slow polling interval used while nothing is running.
            this.WatchTimer.Interval = TestSettings.Default.IntervalWaiting;

            ResetViewAll();

            // Sends TestExec only when Next reads "IDLE"; otherwise TransitReadyState returns at
            // once.
            this.TransitReadyState(Common.Status.Next.ToString());   // GUI-->IDLEへ遷移

            SetStateResult = "READY";

            // Clears the shown times and the row so that the next test starts from InitialTime.
            InitTestData();

            return true;
        }

        /// <summary>
        /// WAIT（”READY”or”PREP”）状態 in TEST（”RISE”, ”TEST”, ”FALL”）
        /// </summary>
        /// <remarks>
        /// 高速通信で
        /// READY->RISE->TEST->PASSの場合
        /// </remarks>
        private bool WaitInTest()
        {
            // In the second half of an AUTO test, a return to waiting means the second measurement
            // ended, so it completes as PASS without reading events.
            if (AutoTestCount == TestSettings.Default.AutoTest2ndTime)
            {
                return Pass();
            }

            // Reading the latched events tells whether the test that just ended passed or was
            // stopped; if neither is set, nothing is recorded.
            string testEvent = m_TosControl.GetTestStatusEvent();
            if (m_TosControl.IsPassEventOccured(testEvent) == true)
            {
                return Pass();
            }
            else if (m_TosControl.IsStopEventOccured(testEvent) == true)
            {
                return Stop();
            }
            return true;
        }

        /// <summary>
        /// ＷＡＩＴ（”DONE”）状態処理 in COMP（”DISCHG”,”IDLE”，”END”，”DLY”，”DCHG”）
        /// </summary>
        private bool WaitInComp()
        {
            return DetectWaitCommon();
        }

        /// <summary>
        /// ＷＡＩＴ（”READY”）状態 in COMP（”DISCHG”,”IDLE”，”END”，”DLY”，”DCHG”）
        /// </summary>
        private bool DetectWaitCommon()
        {
            // Event priority is PASS, then STOP, then L_FAIL, then U_FAIL; only the first match is
            // handled.
            string testEvent = m_TosControl.GetTestStatusEvent();
            if (m_TosControl.IsPassEventOccured(testEvent) == true)
            {
                return DetectEventInIdleState(testEvent, "PASS", new NextEventDeletage(Pass));
            }
            else if (m_TosControl.IsStopEventOccured(testEvent) == true)
            {
                return DetectEventInIdleState(testEvent, "STOP", new NextEventDeletage(Stop));
            }
            else if (m_TosControl.IsLFailEventOccured(testEvent) == true)
            {
                return DetectEventInIdleState(testEvent, "L_FAIL", new NextEventDeletage(Fail));
            }
            else if (m_TosControl.IsUFailEventOccured(testEvent) == true)
            {
                return DetectEventInIdleState(testEvent, "U_FAIL", new NextEventDeletage(Fail));
            }
            else
            {
                // With no result event, the instrument is simply idle, and TransitReadyState may
                // re-arm it.
                this.TransitReadyState(Common.Status.Next.ToString());   // GUI-->IDLEへ遷移

                return true;
            }
        }

        /// <summary>
        /// ＲＩＳＥ（”RISE”）状態 in RISE（”READY”or”PREP”）
        /// </summary>
        private bool KeepRise()
        {
            // Refreshes the running rise time; the monotonic setter ignores values smaller than
            // the one shown.
            this.RiseTime = m_TosControl.GetRunningTime();
            return true;
        }

        /// <summary>
        /// ＲＩＳＥ（”RISE”）状態 in REST（”RISE”，”TEST”or”FALL”）
        /// </summary>
        /// <remarks>
        /// READYからまずRISEになる特定条件の対応
        /// </remarks>
        private bool Rise()
        {
            // Faster polling while a test runs, and the form is told that a test started.
            this.WatchTimer.Interval = TestSettings.Default.IntervalRunning;
            this.fmain.Invoke(new TestStartDelegate(fmain.TestStart));

            // GetMode also resets the AUTO bookkeeping from the instrument's current mode, so the
            // check below uses the fresh count.
            this.CurrentMode = GetMode();

            // In the first half of an AUTO test, a FALL or PASS event at this point means the
            // first measurement already ended, so its result is stored before the second starts.
            if (AutoTestCount == TestSettings.Default.AutoTest1stTime)
            {
                string TestEventStatus = m_TosControl.GetTestStatusEvent();
                if (m_TosControl.IsFallEventOccured(TestEventStatus) == true ||
                    m_TosControl.IsPassEventOccured(TestEventStatus) == true)
                {
                    if(CompleteAutoTest1stTime("RISE") == false)
                    {
                        return false;
                    }
                }
            }

            // Both times restart at their initial values for the measurement now rising.
            this.RiseTime = this.MinRiseTime;
            this.TestTime = this.InitialTime;

            SetStateResult = "RISE";

            return true;
        }

        private bool RiseInTest()
        {
            // Outside the first half of an AUTO test, going from TEST or FALL back to RISE needs
            // no action.
            if (AutoTestCount != TestSettings.Default.AutoTest1stTime)
            {
                return true;
            }

            // In AUTO, a new RISE after TEST or FALL is the start of the second measurement, so
            // the first one's result is saved now.
            if (CompleteAutoTest1stTime("RISE") == false)
            {
                return false;
            }

            this.RiseTime = this.MinRiseTime;
            this.TestTime = this.InitialTime;

            SetStateResult = "RISE";

            return true;
        }


        /// <summary>
        /// ＴＥＳＴ（”TEST”）状態 in TEST（”TEST”，”FALL”）
        /// </summary>
        private bool KeepTest()
        {
            // Refreshes the running test time during FALL; smaller readings are ignored by the
            // setter.
            this.TestTime = m_TosControl.GetRunningTime();
            return true;
        }

        private bool TestInTest()
        {
            // A FALL or PASS event while TEST persists in the first half of AUTO means the first
            // measurement ended between polls; it is recorded and the times are reset for the
            // second.
            if (AutoTestCount == TestSettings.Default.AutoTest1stTime)
            {
                string TestEventStatus = m_TosControl.GetTestStatusEvent();
                if (m_TosControl.IsFallEventOccured(TestEventStatus) == true ||
                    m_TosControl.IsPassEventOccured(TestEventStatus) == true)
                {
                    if (CompleteAutoTest1stTime("TEST") == false)
                    {
                        return false;
                    }

                    this.RiseTime = this.MinRiseTime;
                    this.TestTime = this.InitialTime;
                    return true;
                }
            }

            // Normal case: only the displayed test time advances.
            this.TestTime = m_TosControl.GetRunningTime();
            return true;
        }

        /// <summary>
        /// ＴＥＳＴ（”TEST”）状態
        /// </summary>
        private bool RunTest()
        {
            // Used both for a real TEST start and to fill in a start the poll missed before
            // recording a result.
            this.WatchTimer.Interval = TestSettings.Default.IntervalRunning;
            this.fmain.Invoke(new TestStartDelegate(fmain.TestStart));

            this.CurrentMode = GetMode();

            // The rise phase is over, so the final rise time is shown using the mode-specific
            // correction.
            this.RiseTime = this.CorrectRiseTime(this.CurrentMode);
            this.TestTime = m_TosControl.GetRunningTime();

            SetStateResult = "TEST";

            return true;
        }


        private bool TestInRise()
        {
            // On the move from RISE to TEST, the rise display is corrected once; the test time
            // comes from later ticks.
            this.RiseTime = this.CorrectRiseTime(this.CurrentMode);

            SetStateResult = "TEST";

            return true;
        }

        /// <summary>
        /// ＰＡＳＳ（”PASS”）状態
        /// </summary>
        private bool Pass()
        {
            // TestComplete stops the timer and rewrites Next to the recorded judgement, so that
            // judgement is what gets displayed and committed.
            bool result = TestComplete();
            // Shows the judgement that TestComplete stored in Next.
            SetStateResult = Common.Status.Next.ToString();

            return result;
        }

        /// <summary>
        /// ＰＡＳＳ（”PASS”）状態 in PASS（”PASS”）
        /// </summary>
        private bool PassInPass()
        {
            return DetectPassCommon();
        }

        /// <summary>
        /// ＰＡＳＳ（”PASS”）状態 in WAIT（”READY”or”PREP”）
        /// </summary>
        private bool PassInWait()
        {
            return DetectPassCommon();
        }

        private bool DetectPassCommon()
        {
            // Completes only when a new PASS event is latched; otherwise the PASS status is left
            // from a test that was already recorded.
            string testEvent = m_TosControl.GetTestStatusEvent();
            if (m_TosControl.IsPassEventOccured(testEvent) == true)
            {
                // RunTest first sets the test-start display and mode, as if the missed TEST status
                // had been seen, then Pass records the result.
                if (RunTest() == false)
                {
                    return false;
                }
                return Pass();
            }

            return true;
        }

        /// <summary>
        /// ＳＴＯＰ（”STOP”）状態
        /// </summary>
        private bool Stop()
        {
            // Completion is the same as in Pass; the displayed text is the judgement that
            // TestComplete stored in Next.
            bool result = TestComplete();
            SetStateResult = Common.Status.Next.ToString();

            return result;
        }

        /// <summary>
        /// ＦＡＩＬ（”LFAIL”，”UFAIL”）状態
        /// </summary>
        private bool Fail()
        {
            // Completion is the same as in Pass, used for the fail, comp and protection-during-run
            // entries.
            bool result = TestComplete();
            SetStateResult = Common.Status.Next.ToString();

            return result;
        }

        /// <summary>
        /// ＦＡＩＬ（”LFAIL”，”UFAIL”）状態 in FAIL（”LFAIL”，”UFAIL”）
        /// </summary>
        private bool FailInFail()
        {
            // Completes again only if a new L or U fail event is latched, so a persisting FAIL
            // status is not recorded twice.
            string testEvent = m_TosControl.GetTestStatusEvent();
            if ((m_TosControl.IsLFailEventOccured(testEvent) == true) ||
                (m_TosControl.IsUFailEventOccured(testEvent) == true))
            {
                bool result = TestComplete();
                SetStateResult = Common.Status.Next.ToString();

                return result;
            }

            return true;
        }

        /// <summary>
        /// ＰＲＯＴＥＣＴＩＯＮ（”UPP”）状態
        /// </summary>
        private bool Protection()
        {
            // Polling stops in protection; a later Abort clears the protection and a trigger
            // restarts the timer.
            WatchTimer.Interval = TestSettings.Default.IntervalWaiting;
            SetStateResult = "PROTECTION";
            WatchTimer.Stop();

            return true;
        }

        /// <summary>
        /// Idle状態での各種イベント検出
        /// </summary>
        private bool DetectEventInIdleState(string Event, string NextStatus, NextEventDeletage NextEvent)
        {
            // 高速通信時にRISE, TESTが両方設定されていた場合
            if ((m_TosControl.IsRiseEventOccured(Event) == true) ||
                (m_TosControl.IsTestEventOccured(Event) == true))
            {
                // A result event plus a RISE or TEST event means a whole test ran between two
                // polls, so its start is replayed before the result is recorded.
                if (RunTest() == false)
                {
                    return false;
                }
                // Next is forced to the result name, so the completion handler shows that status
                // and OnTimerEvent commits from it.
                Common.Status.Next = NextStatus;
                return NextEvent();
            }
            // A result event without RISE or TEST is taken as already handled, and nothing
            // changes.
            return true;
        }
 
        /// <summary>
        /// 監視タイマー中のフラグ状態をReadyに戻す
        /// </summary>
        private void FailEvent()
        {
            // The timer is stopped and reset to the waiting interval before anything else, so no
            // further tick runs during recovery.
            WatchTimer.Stop();
            WatchTimer.Interval = TestSettings.Default.IntervalWaiting;

            // Tells the form the test ended, then clears the row, the AUTO state and the display.
            fmain.Invoke(new TestCompleteDelegate(fmain.TestComplete));
            InitTestData();
            InitAutoTestData();
            ResetViewAll();

            // Both statuses are forced to READY so that the next tick starts from a known pair.
            Common.Status.Current = "READY";
            Common.Status.Next = "READY";

            if (m_Interface.IsConnect() == false)
            {
                // If the session cannot be reopened, an error is shown and the register clears are
                // skipped.
                if (m_Interface.VisaOpen() == -1)
                {
                    Common.ShowMessage.Error(Resources.MessageCommandTransFail, AppData.GetAssemblyTitle());
                    return;
                }
            }

            // Clears the latched events and status so that the failed test's events are not seen
            // again.
            m_TosControl.ClearTestStatusEvent();
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
            m_TosControl.ClearStatus();
            System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);

            if (fmain.RemoteModeChecked)
            {
                m_Interface.VisaClose();
                System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
            }
        }

        /// <summary>
        /// トリガーをローカルにして、TOSをIDLEの状態に遷移させる
        /// </summary>
        /// <param name="NextStatus">TOSをIDLEにする条件</param>
        /// <returns>なし</returns>
        /// <remarks>なし</remarks>
        private void TransitReadyState(string NextStatus)
        {
            // Only an IDLE status re-arms the instrument.
            if(NextStatus != "IDLE")
            {
                return;
            }

            // トリガ要求モードを強制にローカルにする
            if(this.IdleModeChecked == true)
            {
                // TestExec was already sent in this idle period, so it is not repeated on every
                // tick.
                return;
            }
            // Sends TestExec and marks it as done; InitTestData and the Trig methods clear the
            // mark.
            m_TosControl.TestExec();
            this.IdleModeChecked = true;

            return;
        }

        private void ResetViewAll()
        {
            // The reset is run on the form's UI thread through Invoke.
            fmain.Invoke(new ResetViewAllDelegate(fmain.ResetViewAll));
            
        }

       	/// <summary>
		/// 判定結果の表示
		/// </summary>
        private string SetStateResult
        {
            set
            {
                // Write-only: each assignment goes straight to the form's result display through
                // Invoke.
                this.fmain.Invoke(new SetStateResultDelegate(fmain.SetStateResult), value);
            }
        }

        /// <summary>
		/// 立上り時間表示フィールドへのセッター
		/// </summary>
		/// <remarks>なし</remarks>
        private string RiseTime
        {
            set
            {
                try
                {
                    // After CompleteAutoTest1stTime, the first write is shown even if it is
                    // smaller. Otherwise smaller values are dropped: with "1.2" shown, "0.8" is
                    // ignored and "1.5" is displayed as "1.5s".
                    if (TimerResetEnabled)
                    {
                        TimerResetEnabled = false;
                    }
                    else if (float.Parse(value) < float.Parse(_currentRiseTime))
                    {
                        return;
                    }

                    fmain.Invoke(new SetTimeDelegate(fmain.SetRiseTime), value + "s");
                    _currentRiseTime = value;
                }

                catch(Exception e)
                {
                    // A value that float.Parse rejects is only logged, and the display keeps its
                    // previous value.
                    System.Diagnostics.Debug.WriteLine("Test.RiseTime Error", e.Message.ToString());
                }
            }
        }

        /// <summary>
		/// 測定時間表示フィールドへのセッター
		/// </summary>
		/// <remarks>なし</remarks>
        private string TestTime
        {
            get
            {
                return _currentTestTime;
            }
            set
            {
                try
                {
                    // Shares TimerResetEnabled with RiseTime. In Rise, the RiseTime write clears
                    // it, and this write then passes because InitTestData already reset the stored
                    // value to InitialTime.
                    if (TimerResetEnabled)
                    {
                        TimerResetEnabled = false;
                    }
                    else if (float.Parse(value) < float.Parse(_currentTestTime))
                    {
                        return;
                    }

                    fmain.Invoke(new SetTimeDelegate(fmain.SetTestTime), value + "s");
                    // Stored only after a successful display; the getter returns this last
                    // accepted value, not the last value passed in.
                    _currentTestTime = value;
                }
                catch(Exception e)
                {
                    System.Diagnostics.Debug.WriteLine("Test.TestTime Error", e.Message.ToString());
                }
            }
        }

        /// <summary>
		/// ＴＯＳ５３００から結果を取得し、子画面にデータをセットして、データベースにも反映する。
		/// </summary>
		/// <remarks>なし</remarks>
        private bool TestComplete()
        {
            // The timer is stopped before reading results, so no tick runs during the slow result
            // queries; a later trigger restarts it.
            WatchTimer.Stop();
            WatchTimer.Interval = TestSettings.Default.IntervalWaiting;

            // Even when collecting the result fails, the form is still told that the test
            // completed.
            bool result = GetTestParameter();
            if (result == true)
            {
                fmain.Invoke(new UpdateDataBaseDelegate(fmain.UpdateDataBase), NewRow);
            }

            fmain.Invoke(new TestCompleteDelegate(fmain.TestComplete));

            // Read before InitTestData replaces NewRow; the judgement becomes the status that the
            // caller displays and OnTimerEvent commits.
            Common.Status.Next = NewRow.Judegment;
            InitTestData();

            // Clearing the event register prevents the same PASS, STOP or fail event from
            // completing the test again on a later tick.
            m_TosControl.ClearTestStatusEvent();
            m_TosControl.ClearStatus();

            if (fmain.RemoteModeChecked)
            {
                m_Interface.VisaClose();
                System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
            }            
            return result;
        }

        private bool CompleteAutoTest1stTime(string NextStatus)
        {
            // Saves the first measurement of an AUTO test, but leaves the timer running and the
            // status registers intact for the second.
            bool result = GetTestParameter();
            if (result == true)
            {
                fmain.Invoke(new UpdateDataBaseDelegate(fmain.UpdateDataBase), NewRow);
            }

            // The committed status continues as RISE or TEST, because the second measurement is
            // already under way.
            Common.Status.Next = NextStatus;
            // The form advances the serial number, so the second measurement gets its own number.
            fmain.Invoke(new TestStartDelegate(fmain.UpdateSerialNo));
            
            InitTestData();
            // Lets the next time write replace the first measurement's larger value on the
            // display.
            this.TimerResetEnabled = true;

            // Only the event register is cleared, so the first measurement's FALL or PASS event is
            // not handled again.
            m_TosControl.ClearTestStatusEvent();

            return result;
        }


        private bool GetTestParameter()
        {
            string Result;

            // Fails if no new result appears; NewRow then stays unfilled.
            if (GetTestResult(out Result) == false)
            {
                return false;
            }

            // The mode comes from the stored result, not from the live setting, so limits are read
            // for the mode that was actually measured.
            string InputMode = GetMode(Result);

            SetItemNo();
            SetSerialNo();

            string Judgment = GetJudgment(Result);
            // The judgement is read first because SetTestTime treats non-PASS results ended during
            // RISE differently.
            SetTestTime(Result, Judgment);
            SetJudgment(Judgment);

            // Each limit or reading below returns false when its query returns null, and that
            // stops the fill at that field.
            if (SetSettingTime(InputMode) == false)
            {
                return false;
            }

            if (SetUpperCurrent(InputMode) == false)
            {
                return false;
            }

            if (SetLowerCurrent(InputMode) == false)
            {
                return false;
            }

            if (SetUpperResistance(InputMode) == false)
            {
                return false;
            }

            if (SetLowerResistance(InputMode) == false)
            {
                return false;
            }

            if (SetTestVoltage(Result, InputMode) == false)
            {
                return false;
            }

            if (SetTestCurrent(Result, InputMode) == false )
            {
                return false;
            }

            if (SetTestResistance(Result, InputMode) == false)
            {
                return false;
            }

            SetMode(InputMode);
            if (SetStartDate(Result) == false)
            {
                return false;
            }

            SetMemo();
            SetTosSerialNo(TosSerialNo);

            // After a complete row, decides whether an AUTO test needs its second measurement.
            if (AutoTestEnabled == true)
            {
                if (IsAutoTestCompleted(Result) == true)
                {
                    InitAutoTestData();
                }
                else
                {
                    // For example, when the first measurement was IR, the second is ACW; any other
                    // first mode schedules IR.
                    NextModeForAutoTest = GetNextMode(InputMode);
                    AutoTestCount = TestSettings.Default.AutoTest2ndTime;
                }
            }
            else
            {
                InitAutoTestData();
            }

            return true;
        }

        private string GetNextMode(string FirstMode)
        {
            // Without AUTO mode, there is no next measurement, and an empty string is returned.
            if(AutoTestEnabled == false)
            {
                return "";
            }

            if (FirstMode == "IR")
            {
                return "ACW";
            }
            else
            {
                return "IR";
            }
        }

        private bool SetInitialProgramNo()
        {
            // A null reply leaves PreviousProgramNo unchanged, and false is returned.
            string TestResult = m_TosControl.GetResult();

            if (TestResult == null)
            {
                return false;
            }

            PreviousProgramNo = m_TosControl.GetTestNo(TestResult);

            return true;
        }

        private bool GetTestResult(out string TestResult)
        {
            // Waits for the instrument to store a new result. If the test number stays unchanged
            // for 10 reads (with 9 pauses in between), false is returned. The first read with a
            // changed number is accepted and becomes the new PreviousProgramNo.
            int WaitCount = 0;
            const int MaxWaitCount = 10;

            while (true)
            {
                TestResult = m_TosControl.GetResult();

                if (TestResult == null)            
                {
                    return false;
                }

                // Only a change of test number marks a new result; identical content from the same
                // test is not accepted.
                uint ProgramNo = m_TosControl.GetTestNo(TestResult);
                if (PreviousProgramNo != ProgramNo)
                {
                    PreviousProgramNo = ProgramNo;
                    break;
                }

                WaitCount++;
                if (WaitCount >= MaxWaitCount)
                {
                    return false;
                }

                System.Threading.Thread.Sleep(TestSettings.Default.SleepTime);
            }

            return true;
        }
        /// <summary>
		/// 品名のセッター
		/// </summary>
        private void SetItemNo()
        {
            // Item numbers continue from the database's last one.
            NewRow.ItemNo = DataBase.LastItemNo + 1;
        }

        /// <summary>
        /// シリアル番号のセッター
        /// </summary>
        private void SetSerialNo()
        {
            // A serial of "-" or one equal to the last saved serial makes the form generate the
            // next number before it is read again below.
            string newSerialNo = fmain.CurrentSerialNo;

            // 追加
            if (newSerialNo == "-" || newSerialNo == PreviousSerialNo)
            {
                // After this call, the value read below is the one the form has just set.
                fmain.Invoke(new TestStartDelegate(fmain.UpdateSerialNo));
            }

            // 新規設定
            NewRow.SerialNo = fmain.CurrentSerialNo;
            PreviousSerialNo = NewRow.SerialNo;
        }

        /// <summary>
		/// モード表示フィールドへのセッター
		/// </summary>
        private string GetMode()
        {
            string testMode;

            testMode = m_TosControl.GetTestMode();

            // GetMode overwrites the AUTO bookkeeping each time it is called; for example, "AUTO"
            // sets the count back to the first-measurement value.
            if (testMode == "AUTO")
            {
                this.AutoTestEnabled = true;
                this.AutoTestCount = TestSettings.Default.AutoTest1stTime;
            }
            else
            {
                this.AutoTestEnabled = false;
                this.AutoTestCount = TestSettings.Default.AutoTestNotRunning;
            }

            return testMode;
        }

        /// <summary>
        /// Mode recorded inside a stored result, as opposed to the instrument's current mode read
        /// by the overload above.
        /// </summary>
        private string GetMode(string Result)
        {
            return m_TosControl.GetTestMode(Result);
        }

        /// <summary>
		/// モード表示フィールドへのセッター
		/// </summary>
        private void SetMode(string NewMode)
        {
            NewRow.Mode = NewMode;
        }

        /// <summary>
		/// 立上り時間表示フィールドへのセッター
		/// </summary>
        private string GetRiseTime(string InputMode)
        {
            // A null reply falls back to InitialTime, so callers always get a string.
            string RiseTime = m_TosControl.GetRiseTime(InputMode);
            if (RiseTime == null)
            {
                return this.InitialTime;
            }

            return RiseTime;
        }

        private string CorrectRiseTime(string InputMode)
        {
            // When the pending AUTO measurement is IR, or the mode is IR, the rise time shown is
            // InitialTime instead of the instrument's setting.
            if(NextModeForAutoTest == "IR")
            {
                return this.InitialTime;
            }

            if (InputMode == "IR")
            {
                return TestSettings.Default.InitialTime;
            }
                
            // In AUTO, only a test that was still in RISE shows the ACW rise setting; otherwise
            // InitialTime is shown.
            if (InputMode == "AUTO")
            {
                if (Common.Status.Current.ToString() == "RISE")
                {
                    return GetRiseTime("ACW");
                }
                else
                {
                    return this.InitialTime;
                }
            }

            // For any other mode, the rise setting of that mode is shown.
            return GetRiseTime(InputMode);
        }

        /// <summary>
		/// 測定時間表示フィールドへのセッター
		/// </summary>
        private void SetTestTime(string Result, string Judegment)
        {
            // Failできた時は直前のRISE設定時間を取得してしまうため
            if (Common.Status.Current.ToString() == "RISE" && Judegment != "PASS")
            {
                // A failed result that ended while still in RISE records InitialTime as its test
                // time.
                NewRow.TestTime = this.InitialTime;
            }
            else
            {
                // The reading goes through the monotonic setter; the row then stores the value the
                // setter kept, which may be an earlier, larger one.
                TestTime = m_TosControl.GetResultTime(Result);
                NewRow.TestTime = TestTime;
            }
        }

        /// <summary>
		/// 判定結果表示フィールドへのセッター
		/// </summary>
        private string GetJudgment(string Result)
        {
            return m_TosControl.GetJudgement(Result);
        }

        /// <summary>
		/// 判定結果表示フィールドへのセッター
		/// </summary>
        private void SetJudgment(string Judgment)
        {
            NewRow.Judegment = Judgment;
        }

        /// <summary>
		/// 設定時間表示フィールドへのセッター
		/// </summary>
        private bool SetSettingTime(string InputMode)
        {
            // A disabled test timer is stored as "OFF" and counts as success; only a null reply
            // when it is enabled fails the fill.
            if (m_TosControl.IsTestTimeValid(InputMode) == false)
            {
                NewRow.SetupTime = "OFF";
                return true;
            }
            NewRow.SetupTime = m_TosControl.GetTestTime(InputMode);
            if (NewRow.SetupTime == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
		/// 電流上限値表示フィールドへのセッター
		/// </summary>
        private bool SetUpperCurrent(string InputMode)
        {
            // IR measurements have no current limits, so "-" is stored.
            if (InputMode == "IR")
            {
                NewRow.UpperCurr = "-";
                return true;
            }

            NewRow.UpperCurr = m_TosControl.GetUpperCurrent(InputMode);
            if (NewRow.UpperCurr == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
		/// 電流下限値表示フィールドへのセッター
		/// </summary>
        private bool SetLowerCurrent(string InputMode)
        {
            // モードがIRであれば大きいとか小さいとかない
            if (InputMode == "IR")
            {
                NewRow.LowerCurr = "-";
                return true;
            }

            // A disabled lower current judgement is stored as "OFF" rather than queried.
            if (m_TosControl.IsLowerJudgValid(InputMode) == false)
            {
                NewRow.LowerCurr = "OFF";
                return true;
            }

            NewRow.LowerCurr = m_TosControl.GetLowerCurrent(InputMode);
            if (NewRow.LowerCurr == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
		/// 抵抗上限値表示フィールドへのセッター
		/// </summary>
        private bool SetUpperResistance(string InputMode)
        {
            // モードがＡＣＷ、ＤＣＷであれば大きいとか小さいとかない
            if ((InputMode == "ACW") ||
                (InputMode == "DCW"))
            {
                // ACW and DCW measurements have no resistance limits, so "-" is stored.
                NewRow.UpperRes = "-";
                return true;
            }

            // A disabled upper resistance judgement is stored as "OFF".
            if (m_TosControl.IsUpperJudgValid() == false)
            {
                NewRow.UpperRes = "OFF";
                return true;
            }

            NewRow.UpperRes = m_TosControl.GetUpperResistance();
            if (NewRow.UpperRes == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
		/// 抵抗下限値表示フィールドへのセッター
		/// </summary>
        private bool SetLowerResistance(string InputMode)
        {
            // モードがＡＣＷ、ＤＣＷであれば大きいとか小さいとかない
            if ((InputMode == "ACW") ||
                (InputMode == "DCW"))
            {
                NewRow.LowerRes = "-";
                return true;
            }

            // The lower judgement check is always made for IR here, because this point is only
            // reached for modes other than ACW and DCW.
            if (m_TosControl.IsLowerJudgValid("IR") == false)
            {
                NewRow.LowerRes = "OFF";
                return true;
            }

            NewRow.LowerRes = m_TosControl.GetLowerResistance();
            if (NewRow.LowerRes == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
		/// 印加電圧表示フィールドへのセッター
		/// </summary>
        private bool SetTestVoltage(string Result, string InputMode)
        {
            // Voltage is read for every mode, so any null reply fails the fill.
            NewRow.TestVolt = m_TosControl.GetVoltage(InputMode, Result);
            if (NewRow.TestVolt == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
		/// 測定電流表示フィールドへのセッター
		/// </summary>
		/// <remarks>なし</remarks>
        private bool SetTestCurrent(string Result, string InputMode)
        {
            // IR results carry no current reading, so "-" is stored.
            if (InputMode == "IR")
            {
                NewRow.TestCurr = "-";
                return true;
            }

            NewRow.TestCurr = m_TosControl.GetCurrent(Result);
            if (NewRow.TestCurr == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 測定抵抗表示フィールドへのセッター
        /// </summary>
        private bool SetTestResistance(string Result, string InputMode)
        {
            if ((InputMode == "ACW") || (InputMode == "DCW"))
            {
                NewRow.TestRes = "-";
                return true;
            }
            
            // A missing resistance reading fails the fill; ACW and DCW never reach this query.
            string StrResistance = m_TosControl.GetResistance(Result);
            if (StrResistance == null)
            {
                return false;
            }

              // Overの比較にはデシマルを使う
            decimal IrOverRange = Settings.Default.IrOverRange * new decimal(1000);
            // decimal.Parse throws on a malformed reading, and OnTimerEvent's catch turns that
            // into FailEvent. Example: an IrOverRange setting of 5 gives a threshold of 5000, so a
            // reading of 5000 or more is stored as "Over".
            decimal Resistance = decimal.Parse(StrResistance);

            // データシートより：書き方統一
            if (Resistance >= IrOverRange)
            {
                StrResistance = "Over";
            }

            NewRow.TestRes = StrResistance;
            return true;
        }

        /// <summary>
        /// 測定日表示フィールドへのセッター
        /// </summary>
        private bool SetStartDate(string Result)
        {
            // The start date is written straight into the row's field through ref.
            if (m_TosControl.GetStartDate(Result, ref NewRow.StartDate) == true)
            {
                return true;
            }
            return false;
        }

        private void SetMemo()
        {
            NewRow.Memo = fmain.Memo;
        }

        private string GetTosSerialNo()
        {
            string unused, serialNo;
            // Only the serial number is returned; the other two identity values are discarded.
            m_TosControl.GetIdentity(out unused, out serialNo, out unused);
            return serialNo;
        }

        private void SetTosSerialNo(string TosSerialNo)
        {
            NewRow.TosSerialNo = TosSerialNo;
        }

        private bool IsAutoTestCompleted(string Result)
        {
            // A result from the second measurement always ends the AUTO test.
            if (m_TosControl.GetProgramNo(Result) == TestSettings.Default.AutoTest2ndTime)
            {
                return true;
            }

            // A first measurement that did not PASS also ends the AUTO test, so no second
            // measurement is scheduled.
            if(m_TosControl.GetProgramNo(Result) == TestSettings.Default.AutoTest1stTime &&
                m_TosControl.GetJudgement(Result) != "PASS")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Signature of each table handler: true commits the new status, and false makes
        /// OnTimerEvent call FailEvent.
        /// </summary>
        private delegate bool OutputFuncDelegate();
        private delegate bool NextEventDeletage();
    }
}
