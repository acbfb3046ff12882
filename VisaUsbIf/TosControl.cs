/*
 * Drives a test instrument through a shared Interface session, sending command strings stored in
 * TosCommand and turning the replies into numbers, flags and display strings. Queries append "?"
 * to a command and go through VisaWriteSync; settings and actions go through VisaWriteAsync and
 * report false on a negative code. Mode-specific queries pick the ACW, DCW or IR command from the
 * mode string, so callers pass the newline-free mode from GetTestMode. Numeric replies pass
 * through SetExponential, which shifts the decimal exponent, before Decimal.Parse. Comma-separated
 * result records from GetResult are split into fields by fixed index.
 */
using System;
using System.Threading;
using System.Globalization;
using VisaUsbIf.Properties;

namespace VisaUsbIf
{
    public class TosControl
    {
        /// <summary>
        /// Every query and command goes through this session, and the class never opens it itself;
        /// the caller must have opened it.
        /// </summary>
        private Interface.Interface m_Interface = null;
        /// <summary>
        /// Each GetIdentity call sets this, to the model field or to an empty string on failure.
        /// </summary>
        public string modelName = "";
        public TosControl(Interface.Interface rm)
        {
            m_Interface = rm;
        }

        /// <summary>
        /// Records whether the session was closed before the query and, if so, calls VisaClose
        /// afterwards. With no open session the write returns -1 and output stays null.
        /// </summary>
        private string QueryIDN()
        {
            string output = null;
            bool isClose = false;
            if (!m_Interface.IsConnect())
            {
                isClose = true;
            }

            m_Interface.VisaWriteSync(TosCommand.IDN + "?", out output);

            if (isClose)
            {
                m_Interface.VisaClose();
            }

            return (output);
        }

        /// <summary>
        /// Each simple query returns the raw reply, line ending included. It returns null when the
        /// session is closed or the exchange fails on both attempts.
        /// </summary>
        private string QueryESR()
        {
            string output;

            m_Interface.VisaWriteSync(TosCommand.ESR + "?", out output);

            return (output);
        }

        /// <summary>
        /// Unlike GetTestMode, this keeps the reply's newline, so its result will not match "ACW",
        /// "DCW" or "IR" exactly.
        /// </summary>
        public string QueryTestMode()
        {
            string output;

            m_Interface.VisaWriteSync(TosCommand.TestMode + "?", out output);

            return (output);
        }

        private string QueryTestStatusCond()
        {
            string output;

            m_Interface.VisaWriteSync(TosCommand.TestStatusCondition + "?", out output);

            return (output);
        }

        private string QueryTestStatusEvent()
        {
            string output;

            m_Interface.VisaWriteSync(TosCommand.TestStatusEvent + "?", out output);

            return (output);
        }

        private string QueryProtStatus()
        {
            string output;

            m_Interface.VisaWriteSync(TosCommand.ProtStatusCondition + "?", out output);

            return (output);
        }

        /// <summary>
        /// Chooses the command by an exact, case-sensitive match on mode. Any other mode, null
        /// included, yields "-" without contacting the instrument. That "-" later fails to parse,
        /// so the Get methods return null and the validity checks return false.
        /// </summary>
        private string QueryModeSpecific(string mode, string commandAcw, string commandDcw)
        {
            string output = null;

            if (mode == "ACW")
            {
                m_Interface.VisaWriteSync(commandAcw + "?", out output);
            }
            else if (mode == "DCW")
            {
                m_Interface.VisaWriteSync(commandDcw + "?", out output);
            }
            else
            {
                output = "-";
            }

            return (output);
        }

        /// <summary>
        /// Same selection, with an IR command as a third choice.
        /// </summary>
        private string QueryModeSpecific(string mode, string commandAcw, string commandDcw, string commandIr)
        {
            string output = null;

            if (mode == "ACW")
            {
                m_Interface.VisaWriteSync(commandAcw + "?", out output);
            }
            else if (mode == "DCW")
            {
                m_Interface.VisaWriteSync(commandDcw + "?", out output);
            }
            else if (mode == "IR")
            {
                m_Interface.VisaWriteSync(commandIr + "?", out output);
            }
            else
            {
                output = "-";
            }

            return (output);
        }

        private string QueryRiseTime(string testMode)
        {
            return QueryModeSpecific(testMode, TosCommand.RiseTimeAcw, TosCommand.RiseTimeDcw);
        }



        /// <summary>
        /// Always queries the IR validity command, whatever the current test mode is.
        /// </summary>
        private string QueryUpperJudgValidity()
        {
            string output;

            m_Interface.VisaWriteSync(TosCommand.UpperJudgValidIr + "?", out output);

            return (output);
        }

        private string QueryUpperJudg(string testMode)
        {
            return QueryModeSpecific(testMode, TosCommand.UpperJudgAcw, TosCommand.UpperJudgDcw, TosCommand.UpperJudgIr);
        }

        private string QueryLowerJudgValidity(string testMode)
        {
            return QueryModeSpecific(testMode, TosCommand.LowerJudgValidAcw, TosCommand.LowerJudgValidDcw, TosCommand.LowerJudgValidIr);
        }

        private string QueryLowerJudg(string testMode)
        {
            return QueryModeSpecific(testMode, TosCommand.LowerJudgAcw, TosCommand.LowerJudgDcw, TosCommand.LowerJudgIr);
        }

        private string QueryTestTimeValidity(string testMode)
        {
            return QueryModeSpecific(testMode, TosCommand.TestTimeValidAcw, TosCommand.TestTimeValidDcw, TosCommand.TestTimeValidIr);
        }

        private string QueryTestTime(string testMode)
        {
            return QueryModeSpecific(testMode, TosCommand.TestTimeAcw, TosCommand.TestTimeDcw, TosCommand.TestTimeIr);
        }

        private string QueryElapsedTime()
        {
            string output;

            m_Interface.VisaWriteSync(TosCommand.MeasTime + "?", out output);

            return (output);
        }

        private string QueryResult()
        {
            string output;

            m_Interface.VisaWriteSync(TosCommand.Result + "?", out output);

            return (output);
        }

        /// <summary>
        /// Shifts the exponent by AddSubtractValue through SetExponential, so the parsed value is
        /// the reply times ten to that power, then parses with the invariant culture. Example:
        /// "+1.234E+00" with 3 becomes "+1.234E03", which gives 1234. On a null or unparsable reply
        /// it returns false and leaves RetVal unchanged.
        /// </summary>
        public bool ConvertStrToDec(string QueryResult, ref Decimal RetVal, int AddSubtractValue)
        {
            //E08 飛ばし現象
            try
            {
                QueryResult = SetExponential(QueryResult, AddSubtractValue);

                RetVal = Decimal.Parse(QueryResult, NumberStyles.AllowLeadingWhite |
                    NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign |
                    NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint |
                    NumberStyles.AllowThousands | NumberStyles.AllowExponent, CultureInfo.InvariantCulture);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsTos5300Series()
        {
            string model, serialNumber, version;
            // Queries the instrument and refreshes modelName as a side effect. A failed identity
            // gives an empty model, so the result is false.
            GetIdentity(out model, out serialNumber, out version);

            if (model.StartsWith("TOS53"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Takes fields 1 to 3 of the comma-separated identity reply, ignores field 0, and strips
        /// newlines from the last field. A null reply or fewer than four fields throws inside the
        /// try, which gives empty strings and false.
        /// </summary>
        public bool GetIdentity(out string Model, out string SerialNo, out string Version)
        {
            try
            {
                string strings = QueryIDN();
                string[] splitString = strings.Split(',');

                Model = splitString[1];
                SerialNo = splitString[2];
                Version = splitString[3].Replace("\n", "");
                modelName = Model;

                return true;
            }
            catch
            {
                Model = "";
                SerialNo = "";
                Version = "";
                modelName = Model;
                return false;
            }
        }

        /// <summary>
        /// 異常発生判定
        /// </summary>
        public bool IsExecutionErrorOccured()
        {
            // Tests the single bit chosen by TestStatus.ET in the integer reply to the ESR query.
            string strings = QueryESR();
            return (IsTestStatusValid((int)TestStatus.ET, strings));
        }

        /// <summary>
        /// 試験モード取得
        /// </summary>
        public string GetTestMode()
        {
            string queryResult = QueryTestMode();

            // The newline is stripped so the mode compares equal to "ACW", "DCW" or "IR" in the
            // mode-specific queries. A null reply gives null.
            return (queryResult == null ? null : queryResult.Replace("\n", ""));
        }

        /// <summary>
        /// Reads field 2 of a result record. Unlike the query overload, it throws on a null record
        /// or on fewer than three fields.
        /// </summary>
        public string GetTestMode(string result)
        {
            string[] splitResult = result.Split(',');
            string testMode = splitResult[2];
            return testMode;
        }

        /// <summary>
        /// 試験状態を確認します。
        /// </summary>
        /// <param name="statusBit">各試験状態を表現したBit位置</param>
        /// <returns>試験状態に合わせたBit位置の値。</returns>
        private bool IsTestStatusValid(int statusBit)
        {
            string queryResult = QueryTestStatusCond();

            if (queryResult == null)
            {
                return false;
            }
            try
            {
                // Shifts the parsed register right by statusBit and keeps the low bit. A reply
                // that is not a plain integer gives false.
                if (Convert.ToBoolean((int.Parse(queryResult) >> statusBit) & 1))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Same bit test on a register string read beforehand, so several bits can be checked
        /// against one reply without further queries.
        /// </summary>
        private bool IsTestStatusValid(int statusBit, string strStatus)
        {
            if (strStatus == null)
            {
                return false;
            }
            try
            {
                // Example: for "5", bits 0 and 2 give true and bit 1 gives false.
                if (Convert.ToBoolean((int.Parse(strStatus) >> statusBit) & 1))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }


        /// <summary>
        /// 保護状態発生判定
        /// </summary>
        public bool IsProtectionStatusDetected()
        {
            string strings = QueryProtStatus();
            try
            {
                // Any positive protection register value counts as detected. A null or non-integer
                // reply makes int.Parse throw, which is treated as no protection.
                if (int.Parse(strings) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string GetTestStatusResult()
        {
            try
            {
                string result = null;

                // Protection is checked first, with its own query, and overrides every status bit.
                if (IsProtectionStatusDetected() == true)
                {
                    return ("PROTECTION");
                }

                // One condition reply is read, then its bits are tested in a fixed priority from
                // L_FAIL down to STOP, so the first set bit decides. If no bit is set, or the
                // reply is null or unparsable, the result is null.
                string queryResult = QueryTestStatusCond();

                if (IsTestStatusValid((int)TestStatus.L_FAIL, queryResult))
                {
                    result = "L_FAIL";
                }
                else if (IsTestStatusValid((int)TestStatus.U_FAIL, queryResult))
                {
                    result = "U_FAIL";
                }
                else if (IsTestStatusValid((int)TestStatus.RISE, queryResult))
                {
                    result = "RISE";
                }
                else if (IsTestStatusValid((int)TestStatus.TEST, queryResult))
                {
                    result = "TEST";
                }
                else if (IsTestStatusValid((int)TestStatus.FALL, queryResult))
                {
                    result = "FALL";
                }
                else if (IsTestStatusValid((int)TestStatus.PASS, queryResult))
                {
                    result = "PASS";
                }
                else if (IsTestStatusValid((int)TestStatus.READY, queryResult))
                {
                    result = "READY";
                }
                else if (IsTestStatusValid((int)TestStatus.IDLE, queryResult))
                {
                    result = "IDLE";
                }
                else if (IsTestStatusValid((int)TestStatus.STOP, queryResult))
                {
                    result = "STOP";
                }
                else
                {
                    return (null);
                }

                return (result);
            }
            catch (Exception)
            {
                return (null);
            }
        }



        /// <summary>
        /// 上限値判定可否取得
        /// </summary>
        public bool IsUpperJudgValid()
        {
            try
            {
                // Only a reply parsing to exactly 1 counts as valid. A null reply makes int.Parse
                // throw, which gives false.
                if (int.Parse(QueryUpperJudgValidity()) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string GetUpperCurrent(string testMode)
        {
            // The mode picks the ACW, DCW or IR upper-limit command. The exponent shift of three
            // multiplies the reply by 1000 before formatting.
            string queryResult = QueryUpperJudg(testMode);

            if (queryResult == null)
            {
                return (null);
            }

            decimal dblval = 0;

            if (ConvertStrToDec(queryResult, ref dblval, 3) == true)
            {
                // Precision shrinks as the value grows: 1.5 gives "1.50", 25 gives "25.0" and 150
                // gives "150". Negative values also take two decimals.
                if (dblval < 10)
                {
                    return (dblval.ToString("F2"));
                }
                else if (dblval < 100)
                {
                    return (dblval.ToString("F1"));
                }
                else
                {
                    return (dblval.ToString("F0"));
                }
            }

            return (null);
        }

        public string GetUpperResistance()
        {
            string queryResult = QueryUpperJudg("IR");

            if (queryResult == null)
            {
                return (null);
            }

            decimal dblval = 0;

            // The exponent is lowered by six, so "+5.000E+06" becomes 5. Values below 1 take three
            // decimals, so 0.5 shows as "0.500".
            if (ConvertStrToDec(queryResult, ref dblval, -6) == true)
            {
                if (dblval < 1)
                {
                    return (dblval.ToString("F3"));
                }
                else if (dblval < 10)
                {
                    return (dblval.ToString("F2"));
                }
                else if (dblval < 100)
                {
                    return (dblval.ToString("F1"));
                }
                else
                {
                    return (dblval.ToString("F0"));
                }
            }

            return (null);
        }

        /// <summary>
        /// 下限値判定可否取得
        /// </summary>
        public bool IsLowerJudgValid(string testMode)
        {
            try
            {
                // An unknown mode yields "-", which makes int.Parse throw, so the result is false.
                if (int.Parse(QueryLowerJudgValidity(testMode)) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string GetLowerCurrent(string testMode)
        {
            // IR returns "-" without sending any query.
            if (testMode == "IR")
            {
                return ("-");
            }

            string strings = QueryLowerJudg(testMode);

            if (strings == null)
            {
                return (null);
            }

            Decimal dblval = 0;

            // Same three-place shift and size-based precision as GetUpperCurrent.
            if (ConvertStrToDec(strings, ref dblval, 3) == true)
            {
                if (dblval < 10)
                {
                    return (dblval.ToString("F2"));
                }
                else if (dblval < 100)
                {
                    return (dblval.ToString("F1"));
                }
                else
                {
                    return (dblval.ToString("F0"));
                }
            }

            return (null);
        }

        public string GetLowerResistance()
        {
            string strings = QueryLowerJudg("IR");

            if (strings == null)
            {
                return (null);
            }

            decimal dblval = 0;

            // Same minus-six shift and precision steps as GetUpperResistance.
            if (ConvertStrToDec(strings, ref dblval, -6) == true)
            {
                if (dblval < 1)
                {
                    return (dblval.ToString("F3"));
                }
                else if (dblval < 10)
                {
                    return (dblval.ToString("F2"));
                }
                else if (dblval < 100)
                {
                    return (dblval.ToString("F1"));
                }
                else
                {
                    return (dblval.ToString("F0"));
                }
            }

            return (null);
        }

        /// <summary>
        /// Going by the indexes used here, a result record holds test number at 0, program number
        /// at 1, mode at 2, date and time at 3 to 8, voltage at 9, current at 10, resistance at 11,
        /// time at 12 and judgement at 13. This reader throws on a null, short or non-numeric
        /// record.
        /// </summary>
        public uint GetTestNo(string result)
        {
            string[] splitResult = result.Split(',');
            uint testNo = uint.Parse(splitResult[0]);
            return testNo;
        }

        public int GetProgramNo(string result)
        {
            string[] splitResult = result.Split(',');
            int programNo = int.Parse(splitResult[1]);
            return programNo;
        }

        public bool GetStartDate(string result, ref DateTime retDateTime)
        {
            try
            {
                string[] splitResult = result.Split(',');
                // Fields 3 to 8 are passed in DateTime constructor order: year, month, day, hour,
                // minute, second. Any missing field, parse failure or out-of-range part returns
                // false and leaves retDateTime unchanged.
                retDateTime = new DateTime(int.Parse(splitResult[3]), int.Parse(splitResult[4]), int.Parse(splitResult[5]), int.Parse(splitResult[6]), int.Parse(splitResult[7]), int.Parse(splitResult[8]));
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public string GetVoltage(string testMode, string result)
        {
            // A record with fewer than ten fields throws here; only a parse failure of field 9
            // returns null.
            string[] splitResult = result.Split(',');

            decimal dblval = 0;

            // A shift of 0 keeps the value as sent. ToString without a format keeps all parsed
            // digits.
            if (ConvertStrToDec(splitResult[9], ref dblval, 0) == true)
            {
                return (dblval.ToString());
            }

            return (null);
        }

        public string GetCurrent(string result)
        {
            string[] splitResult = result.Split(',');

            decimal dblval = 0;
            // Uses the same shift of three as the current limits.
            if (ConvertStrToDec(splitResult[10], ref dblval, 3) == true)
            {
                return (dblval.ToString());
            }

            return (null);
        }

        public string GetResistance(string result)
        {
            string[] splitResult = result.Split(',');

            decimal dblval = 0;
            // Uses the same shift of minus six as the resistance limits.
            if (ConvertStrToDec(splitResult[11], ref dblval, -6) == true)
            {
                return (dblval.ToString());
            }

            return (null);
        }

        public string GetResultTime(string result)
        {

            string[] splitResult = result.Split(',');

            decimal dblval = 0;
            if (ConvertStrToDec(splitResult[12], ref dblval, 0) == true)
            {
                // Formatted with one decimal, as are the test, rise and running times.
                return (dblval.ToString("F1"));
            }

            return (null);
        }

        public string GetTestTime(string testMode)
        {
            // An unknown mode yields "-", which fails to parse, so the result is null.
            string queryResult = QueryTestTime(testMode);

            if (queryResult == null)
            {
                return (null);
            }

            decimal dblval = 0;
            if (ConvertStrToDec(queryResult, ref dblval, 0) == true)
            {
                return (dblval.ToString("F1"));
            }

            return (null);
        }

        public string GetJudgement(string result)
        {

            string[] splitResult = result.Split(',');

            // Newlines and every period are removed before matching, so "U-FAIL.\n" maps to
            // "U_FAIL". The names match those from GetTestStatusResult, and any unrecognised text
            // becomes "STOP".
            splitResult[13] = splitResult[13].Replace("\n", "");
            splitResult[13] = splitResult[13].Replace(".", "");


            switch (splitResult[13])
            {
                case "PASS":
                    return ("PASS");

                case "U-FAIL":
                    return ("U_FAIL");

                case "L-FAIL":
                    return ("L_FAIL");

                case "PROT":
                    return ("PROTECTION");

                default:
                    return ("STOP");
            }
        }

        /// <summary>
        /// 試験時間の設定有効無効情報
        /// </summary>
        public bool IsTestTimeValid(string testMode)
        {
            try
            {
                // Only a reply parsing to exactly 1 is true; null, "-" or other text gives false.
                if (int.Parse(QueryTestTimeValidity(testMode)) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 立ち上がり時間
        /// </summary>
        public string GetRiseTime(string testMode)
        {
            // Only ACW and DCW have rise-time commands. IR yields "-", so the result is null.
            string strings = QueryRiseTime(testMode);

            if (strings == null)
            {
                return (null);
            }

            decimal dblval = 0;
            if (ConvertStrToDec(strings, ref dblval, 0) == true)
            {
                return (dblval.ToString("F1"));
            }

            return (null);
        }

        /// <summary>
        /// 残時間
        /// </summary>
        public string GetRunningTime()
        {
            string strings = QueryElapsedTime();

            if (strings == null)
            {
                return (null);
            }

            decimal dblval = 0;
            if (ConvertStrToDec(strings, ref dblval, 0) == true)
            {
                return (dblval.ToString("F1"));
            }

            return (null);
        }

        public string GetResult()
        {
            // Returns the raw reply, trailing newline included. This is the record the field
            // readers split.
            string strings = QueryResult();

            if (strings == null)
            {
                return (null);
            }
            else
            {
                return (strings);
            }
        }

        public string GetTestStatusEvent()
        {
            return (QueryTestStatusEvent());
        }

        /// <summary>
        /// Sends the event query and discards the reply; nothing else is sent.
        /// </summary>
        public void ClearTestStatusEvent()
        {
            GetTestStatusEvent();
        }

        /// <summary>
        /// The event checks take a register string, such as the GetTestStatusEvent reply, and test
        /// one bit without querying the instrument.
        /// </summary>
        public bool IsPassEventOccured(string InputRegister)
        {
            // PASS発生判定
            if (IsTestStatusValid((int)TestStatus.PASS, InputRegister) == true)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public bool IsLFailEventOccured(string InputRegister)
        {
            //L-FAIL発生判定
            if (IsTestStatusValid((int)TestStatus.L_FAIL, InputRegister) == true)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public bool IsUFailEventOccured(string InputRegister)
        {
            //U-FAIL発生判定
            if (IsTestStatusValid((int)TestStatus.U_FAIL, InputRegister) == true)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public bool IsRiseEventOccured(string InputRegister)
        {

            // RISE発生判定
            if (IsTestStatusValid((int)TestStatus.RISE, InputRegister) == true)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public bool IsTestEventOccured(string InputRegister)
        {

            //TEST発生判定
            if (IsTestStatusValid((int)TestStatus.TEST, InputRegister) == true)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public bool IsFallEventOccured(string InputRegister)
        {
            //FALL発生判定
            if (IsTestStatusValid((int)TestStatus.FALL, InputRegister) == true)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public bool IsStopEventOccured(string InputRegister)
        {
            //STOP発生判定
            if (IsTestStatusValid((int)TestStatus.STOP, InputRegister) == true)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public void ClearStatus()
        {
            // The return code is checked, but both paths end the same way, so a failure is not
            // reported to the caller.
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.CLS))
            {
                return;
            }
        }

        public bool SetRemoteMode()
        {
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.SystRem))
            {
                return (false);
            }
            return (true);
        }

        public bool SetLocalMode()
        {
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.SystLoc))
            {
                return (false);
            }
            return (true);
        }

        public bool SetTrigSourceLocal()
        {
            // Sends the command stored under TrigSourceExt.
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.TrigSourceExt))
            {
                return (false);
            }
            return (true);
        }

        public bool SetTrigSourceRemote()
        {
            // Sends the command stored under TrigSourceBus.
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.TrigSourceBus))
            {
                return (false);
            }
            return (true);
        }

        public bool SetTestStatusRegisterPTR()
        {
            // Sends the positive-transition command with the fixed argument 1143 after a space.
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.TestPositiveTransition + " 1143"))
            {
                return (false);
            }
            return (true);
        }


        public bool TestExec()
        {
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.TestExec))
            {
                return (false);
            }
            return (true);
        }

        public bool TrigTest()
        {
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.TrigTest))
            {
                return (false);
            }
            return (true);
        }

        public bool Abort()
        {
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.Abort))
            {
                // Waits 20 ms on failure before returning false.
                Thread.Sleep(20);
                return (false);
            }
            return (true);
        }

        public bool ClearProtection()
        {
            if (0 > m_Interface.VisaWriteAsync(Properties.TosCommand.ClearProtection))
            {
                return (false);
            }

            return (true);
        }

        public void setTestMode(string tmode)
        {
            // Appends the mode after a space without checking it. The write result is ignored.
            m_Interface.VisaWriteAsync(TosCommand.TestMode + " " + tmode);
        }

        public void adjDateTime(string sDate, string sTime)
        {
            // Sets the time before the date, pausing 100 ms before each write and appending a
            // newline to each command. Write failures are not reported.
            Thread.Sleep(100);
            m_Interface.VisaWriteAsync(TosCommand.SystTime + " " + sTime + "\n");
            Thread.Sleep(100);
            m_Interface.VisaWriteAsync(TosCommand.SystDate + " " + sDate + "\n");
        }

        //E08 飛ばし現象
        private string SetExponential(string InputExpValue, int AddSubtractValue)
        {
            // Rebuilds a reply of the form sign, mantissa, "E", three-character exponent, with the
            // exponent moved by AddSubtractValue. Example: "+1.234E+00" with 3 gives prefix "+", E
            // at index 6, exponent text "+00", mantissa "1.234", and returns "+1.234E03".
            const int ExpStringLength = 3;
            string PrefixString = "";
            string SubTmpExpString = "";
            string ExpString = "";
            int stPoint = 0;

            try
            {
                if (AddSubtractValue == 0)
                {
                    // A zero shift returns the input untouched, so replies without an exponent
                    // still parse.
                    return InputExpValue;
                }

                // The first character is kept as is and the mantissa starts after it, so the reply
                // is expected to begin with its sign.
                PrefixString = InputExpValue.Substring(0, 1);//符号

                stPoint = InputExpValue.IndexOf("E");//E位置検索

                // Exactly three characters follow "E"; anything after them, such as a trailing
                // newline, is dropped.
                SubTmpExpString = InputExpValue.Substring(stPoint + 1, ExpStringLength); //E加算前の指数SubString

                ExpString = InputExpValue.Substring(1, stPoint - 1); //指数切り離し

                int ExpValue = int.Parse(SubTmpExpString);
                ExpValue += AddSubtractValue;

                // "D2" pads to two digits with the sign in front: with -6, "+5.000E+06" becomes
                // "+5.000E00", and an exponent of -3 prints as "-03".
                return (PrefixString + ExpString + "E" + ExpValue.ToString("D2"));

            }
            catch (Exception)
            {
                // A reply with no "E", or a null reply, throws and comes back unchanged. Parsing
                // then sees the unshifted value, or fails on null.
                return (InputExpValue);
            }
        }
    }
}
