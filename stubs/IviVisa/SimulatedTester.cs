// Stand-in for the tester behind the VISA USB resource: a simulated withstanding-voltage /
// insulation tester that understands the command strings of VisaUsbIf's TosCommand.resx. It keeps
// its state in memory and moves on by the clock at each command (no threads). Settings come from
// the environment variables TOS_SIM_* (see the README), read when it is made.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ivi.Visa.Interop
{
    internal class SimulatedTester
    {
        // Bits of the test status registers (VisaUsbIf.TestStatus) and the execution and command
        // error bits of the standard event status register.
        private const int L_FAIL = 0, U_FAIL = 1, RISE = 2, READY = 3, TEST = 4, PASS = 6, IDLE = 7, STOP = 10;
        private const int ESR_EXE = 16, ESR_CME = 32;

        private class Program
        {
            public double Volt, Rise, Time, Upper, Lower;
            public bool UpperOn, LowerOn;
        }

        private readonly string model = Env("TOS_SIM_MODEL", "TOS5302");
        private readonly string serial = Env("TOS_SIM_SERIAL", "SIM00001");
        private readonly string version = Env("TOS_SIM_VERSION", "1.30");
        private readonly string startKey = Env("TOS_SIM_START_KEY", Path.Combine(Path.GetTempPath(), "tos_sim_start"));
        private readonly double dutOhm = EnvNum("TOS_SIM_DUT_OHM", 1e7);
        private readonly double hold = EnvNum("TOS_SIM_HOLD", 1.0);
        private readonly Dictionary<string, Program> programs = new Dictionary<string, Program>
        {
            { "ACW", new Program { Volt = 1500, Rise = EnvNum("TOS_SIM_ACW_RISE", 1.0), Time = EnvNum("TOS_SIM_ACW_TEST", 3.0), Upper = 10e-3, UpperOn = true, Lower = 0.1e-3 } },
            { "DCW", new Program { Volt = 2000, Rise = EnvNum("TOS_SIM_DCW_RISE", 1.0), Time = EnvNum("TOS_SIM_DCW_TEST", 3.0), Upper = 2e-3, UpperOn = true, Lower = 0.01e-3 } },
            { "IR", new Program { Volt = 500, Time = EnvNum("TOS_SIM_IR_TEST", 3.0), Upper = 100e6, Lower = 1e6, LowerOn = true } },
        };

        private string mode = Env("TOS_SIM_MODE", "ACW");
        private int protection = (int)EnvNum("TOS_SIM_PROTECTION", 0);
        private int state = READY;
        private DateTime since = DateTime.Now;
        private bool armed;
        private string trigSource = "BUS";
        private int ptr = 32767, events, esr;
        private TimeSpan clockOffset;

        // The running test: its program's mode, program number (1 in AUTO, which runs the ACW
        // program) and start on the tester's clock; the last result, number 0 before any test.
        private string runMode;
        private int programNo;
        private DateTime runStart;
        private int testNo;
        private string result;

        public SimulatedTester()
        {
            runMode = "ACW";
            runStart = Clock(since);
            result = Record("STOP", 0, 0);
        }

        /// <summary>
        /// The session that holds the resource's exclusive lock, and how many times it locked it.
        /// </summary>
        public class LockState
        {
            public object Owner;
            public int Count;
        }

        public readonly LockState Locks = new LockState();

        public string ResourceName
        {
            get { return "USB0::0x1234::0x5302::" + serial + "::INSTR"; }
        }

        /// <summary>
        /// Runs one message; a query's reply ends with "\n", null when there is none.
        /// </summary>
        public string Execute(string message)
        {
            lock (this)
            {
                DateTime now = DateTime.Now;
                Advance(now);
                string cmd = message.Trim();
                if (cmd.EndsWith("?"))
                {
                    string r = Query(cmd.Substring(0, cmd.Length - 1).ToUpperInvariant(), now);
                    return r == null ? null : r + "\n";
                }
                int sp = cmd.IndexOf(' ');
                string header = (sp < 0 ? cmd : cmd.Substring(0, sp)).ToUpperInvariant();
                string arg = sp < 0 ? "" : cmd.Substring(sp + 1).Trim().ToUpperInvariant();
                if (!Command(header, arg, now))
                {
                    esr |= ESR_EXE;
                }
                return null;
            }
        }

        private string Query(string header, DateTime now)
        {
            switch (header)
            {
                case "*IDN": return "DORVATIX," + model + "," + serial + "," + version;
                case "*ESR": int e = esr; esr = 0; return e.ToString();
                case "TEST:MODE": return mode;
                case "STAT:TEST:COND": return (1 << state).ToString();
                case "STAT:TEST:EVEN": int ev = events; events = 0; return ev.ToString();
                case "STAT:PROT:COND": return protection.ToString();
                case "MEAS:TIME": return Num((now - since).TotalSeconds);
                case "RES": return result;
                case "ACW:RTIM": case "DCW:RTIM": return Num(P(header).Rise);
                case "ACW:TTIM": case "DCW:TTIM": case "IR:TTIM": return Num(P(header).Time);
                case "ACW:TTIM:STAT": case "DCW:TTIM:STAT": case "IR:TTIM:STAT": return "1";
                case "ACW:JUDG:UPP": case "DCW:JUDG:UPP": case "IR:JUDG:UPP": return Num(P(header).Upper);
                case "ACW:JUDG:LOW": case "DCW:JUDG:LOW": case "IR:JUDG:LOW": return Num(P(header).Lower);
                case "IR:JUDG:UPP:STAT": return P(header).UpperOn ? "1" : "0";
                case "ACW:JUDG:LOW:STAT": case "DCW:JUDG:LOW:STAT": case "IR:JUDG:LOW:STAT": return P(header).LowerOn ? "1" : "0";
                default: esr |= ESR_CME; return null;
            }
        }

        /// <summary>
        /// Returns false when the command cannot be executed in the present state.
        /// </summary>
        private bool Command(string header, string arg, DateTime now)
        {
            switch (header)
            {
                case "*CLS": events = 0; esr = 0; return true;
                case "SYST:REM": case "SYST:LOC": return true;
                case "PROT:CLE": protection = 0; return true;
                case "STAT:TEST:PTR":
                    int value;
                    if (!int.TryParse(arg, out value)) return false;
                    ptr = value;
                    return true;
                case "TRIG:SOUR":
                    if (arg != "BUS" && arg != "EXT") return false;
                    trigSource = arg;
                    return true;
                case "TEST:MODE":
                    if (!programs.ContainsKey(arg) && arg != "AUTO") return false;
                    mode = arg;
                    return true;
                case "TEST:EXEC":
                    if (protection != 0 || (state != READY && state != IDLE)) return false;
                    Enter(READY, now);
                    armed = true;
                    return true;
                case "TRIG":
                    if (state != READY || !armed || trigSource != "BUS") return false;
                    Start(now);
                    return true;
                case "ABOR":
                    if (state == RISE || state == TEST)
                    {
                        result = Record("STOP", state == TEST ? (now - since).TotalSeconds : 0, ++testNo);
                        Enter(STOP, now);
                    }
                    else
                    {
                        Enter(READY, now);
                        armed = false;
                    }
                    return true;
                case "SYST:DATE":
                case "SYST:TIME":
                    // year,month,day or hour,minute,second, with any separators.
                    int[] n = Regex.Split(arg, @"\D+").Where(s => s.Length > 0).Select(int.Parse).ToArray();
                    if (n.Length != 3) return false;
                    DateTime clock = Clock(now);
                    try
                    {
                        clock = header == "SYST:DATE" ? new DateTime(n[0], n[1], n[2]) + clock.TimeOfDay : clock.Date + new TimeSpan(n[0], n[1], n[2]);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        return false;
                    }
                    clockOffset = clock - now;
                    return true;
                default:
                    esr |= ESR_CME;
                    return true;
            }
        }

        /// <summary>
        /// Moves through the states whose time is up, then takes a START key press.
        /// </summary>
        private void Advance(DateTime now)
        {
            while (true)
            {
                double t = (now - since).TotalSeconds;
                Program p = programs[runMode];
                if (state == RISE && t >= p.Rise)
                {
                    Enter(TEST, since.AddSeconds(p.Rise));
                }
                else if (state == TEST && t >= p.Time)
                {
                    // Judged on the current (ACW, DCW) or the resistance (IR) against the limits.
                    double x = runMode == "IR" ? dutOhm : p.Volt / dutOhm;
                    int j = p.UpperOn && x > p.Upper ? U_FAIL : p.LowerOn && x < p.Lower ? L_FAIL : PASS;
                    result = Record(j == PASS ? "PASS" : j == U_FAIL ? "U-FAIL" : "L-FAIL", p.Time, ++testNo);
                    Enter(j, since.AddSeconds(p.Time));
                }
                else if ((state == PASS || state == U_FAIL || state == L_FAIL || state == STOP) && t >= hold)
                {
                    Enter(IDLE, since.AddSeconds(hold));
                }
                else
                {
                    break;
                }
            }
            // The key file stays until the tester is armed for it.
            if (state == READY && armed && trigSource == "EXT" && File.Exists(startKey))
            {
                File.Delete(startKey);
                Start(now);
            }
        }

        private void Start(DateTime now)
        {
            armed = false;
            runMode = mode == "AUTO" ? "ACW" : mode;
            programNo = mode == "AUTO" ? 1 : 0;
            runStart = Clock(now);
            Enter(programs[runMode].Rise > 0 ? RISE : TEST, now);
        }

        private void Enter(int newState, DateTime at)
        {
            if (newState != state)
            {
                events |= (1 << newState) & ptr;
            }
            state = newState;
            since = at;
        }

        private string Record(string judgement, double time, int number)
        {
            Program p = programs[runMode];
            return string.Join(",", number, programNo, runMode, runStart.ToString("yyyy,MM,dd,HH,mm,ss", CultureInfo.InvariantCulture),
                Num(p.Volt), Num(p.Volt / dutOhm), Num(dutOhm), Num(time), judgement);
        }

        private DateTime Clock(DateTime now)
        {
            return now + clockOffset;
        }

        private Program P(string header)
        {
            return programs[header.Substring(0, header.IndexOf(':'))];
        }

        /// <summary>
        /// Sign, mantissa, E, sign, two digits: +1.500E+03.
        /// </summary>
        private static string Num(double v)
        {
            return v.ToString("+0.000E+00;-0.000E+00", CultureInfo.InvariantCulture);
        }

        private static string Env(string name, string def)
        {
            return Environment.GetEnvironmentVariable(name) ?? def;
        }

        private static double EnvNum(string name, double def)
        {
            string s = Environment.GetEnvironmentVariable(name);
            return s == null ? def : double.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
