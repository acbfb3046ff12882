/*
 * Drives TosControl and its Interface session against a tester whose model, timings and load come
 * from TOS_SIM_* environment variables. Connect sets those variables only around VisaInitialize,
 * requires exactly one found resource and opens it. StartRemote readies a remotely triggered test,
 * and WaitEnd records the states it passes through. The facts check identity, pass, fail and abort
 * runs, result-field getters, limit formatting, judgement mapping, and how a failed or
 * never-opened session answers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using VisaUsbIf;
using VisaUsbIf.Interface;
using Xunit;

// The stand-in tester reads its TOS_SIM_* variables from the process environment.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TOS5300.Tests
{
    public class VisaUsbIfTests
    {
        /// <summary>
        /// Connects as the program does, with the stand-in tester's variables set while the
        /// resource manager is made.
        /// </summary>
        private static TosControl Connect(params string[] env)
        {
            // env holds name/value pairs, so its length must be even; previous values are kept,
            // null when unset, so the finally block restores or removes each one.
            var saved = new Dictionary<string, string>();
            for (int k = 0; k < env.Length; k += 2)
            {
                saved[env[k]] = Environment.GetEnvironmentVariable(env[k]);
                Environment.SetEnvironmentVariable(env[k], env[k + 1]);
            }
            var i = new Interface();
            try
            {
                i.VisaInitialize();
            }
            finally
            {
                // Restoring in finally keeps these settings from reaching later tests even when
                // VisaInitialize throws.
                foreach (var e in saved) Environment.SetEnvironmentVariable(e.Key, e.Value);
            }
            string[] found = i.FindRsrc();
            Assert.Single(found);
            // VisaOpen returns 0 on success and -1 on failure, as the tests below rely on.
            Assert.Equal(0, i.VisaOpen(found[0]));
            return new TosControl(i);
        }

        private static void StartRemote(TosControl t)
        {
            // Both clears run before the register setup, so event bits read after the run come
            // from this run alone.
            t.ClearTestStatusEvent();
            t.ClearStatus();
            t.SetTestStatusRegisterPTR();
            Assert.Equal("READY", t.GetTestStatusResult());
            Assert.True(t.SetTrigSourceRemote());
            Assert.True(t.TestExec());
            // Checked before TrigTest so a refused TestExec fails here rather than as a missing
            // state later.
            Assert.False(t.IsExecutionErrorOccured());
            Assert.True(t.TrigTest());
        }

        /// <summary>
        /// Polls the state until the test is over; returns the states seen in turn.
        /// </summary>
        private static List<string> WaitEnd(TosControl t)
        {
            var seen = new List<string>();
            var sw = Stopwatch.StartNew();
            // The five-second cap turns a test that never ends into a failed assertion on the
            // states seen, not a hang.
            while (sw.Elapsed.TotalSeconds < 5)
            {
                string s = t.GetTestStatusResult();
                // Only changes are kept, so polling every 20 ms yields e.g. RISE, TEST, PASS; any
                // other state, null included, ends the loop.
                if (seen.Count == 0 || seen[seen.Count - 1] != s) seen.Add(s);
                if (s != "RISE" && s != "TEST") break;
                Thread.Sleep(20);
            }
            return seen;
        }

        [Fact]
        public void IdentityAndSeries()
        {
            var t = Connect("TOS_SIM_MODEL", "TOS5301", "TOS_SIM_SERIAL", "AB12345", "TOS_SIM_VERSION", "1.21");
            string model, serial, version;
            Assert.True(t.GetIdentity(out model, out serial, out version));
            Assert.Equal(new[] { "TOS5301", "AB12345", "1.21" }, new[] { model, serial, version });
            Assert.Equal("TOS5301", t.modelName);
            Assert.True(t.IsTos5300Series());

            // A second connection with another model shows IsTos5300Series rejecting TOS9201.
            Assert.False(Connect("TOS_SIM_MODEL", "TOS9201").IsTos5300Series());
        }

        [Fact]
        public void RemoteTestPassesWithResult()
        {
            var t = Connect("TOS_SIM_ACW_RISE", "0.2", "TOS_SIM_ACW_TEST", "0.3");
            t.setTestMode("ACW");
            Assert.Equal("ACW", t.GetTestMode());
            t.adjDateTime("2020/01/02", "03:04:05");
            // Before any run the result's test number is 0; one run makes it 1.
            Assert.Equal(0u, t.GetTestNo(t.GetResult()));
            Assert.Equal("0.2", t.GetRiseTime("ACW"));

            StartRemote(t);
            Assert.Equal(new[] { "RISE", "TEST", "PASS" }, WaitEnd(t));
            string ev = t.GetTestStatusEvent();
            Assert.True(t.IsRiseEventOccured(ev) && t.IsTestEventOccured(ev) && t.IsPassEventOccured(ev));
            Assert.False(t.IsStopEventOccured(ev) || t.IsUFailEventOccured(ev) || t.IsLFailEventOccured(ev) || t.IsFallEventOccured(ev));

            string r = t.GetResult();
            Assert.Equal(1u, t.GetTestNo(r));
            Assert.Equal(0, t.GetProgramNo(r));
            Assert.Equal("ACW", t.GetTestMode(r));
            DateTime date = DateTime.MinValue;
            Assert.True(t.GetStartDate(r, ref date));
            // The ten-second window allows for time passing between adjDateTime and the start of
            // the test.
            Assert.InRange(date, new DateTime(2020, 1, 2, 3, 4, 5), new DateTime(2020, 1, 2, 3, 4, 15));
            // 1500 and 0.15 are what the tester reports when no TOS_SIM_* variable sets them; the
            // current is compared as a decimal so trailing zeros don't matter.
            Assert.Equal("1500", t.GetVoltage("ACW", r));
            Assert.Equal(0.15m, decimal.Parse(t.GetCurrent(r)));
            Assert.Equal("0.3", t.GetResultTime(r));
            Assert.Equal("PASS", t.GetJudgement(r));
        }

        [Fact]
        public void LowResistanceFailsUpper()
        {
            // 1500 V across 1E5 ohms is 0.015 A, which the test expects to exceed the upper
            // current limit.
            var t = Connect("TOS_SIM_ACW_RISE", "0.1", "TOS_SIM_ACW_TEST", "0.1", "TOS_SIM_DUT_OHM", "1E5");
            StartRemote(t);
            // Find returns the first state after RISE and TEST, the outcome.
            Assert.Equal("U_FAIL", WaitEnd(t).Find(s => s != "RISE" && s != "TEST"));
            Assert.True(t.IsUFailEventOccured(t.GetTestStatusEvent()));
            Assert.Equal("U_FAIL", t.GetJudgement(t.GetResult()));
        }

        [Fact]
        public void AbortStopsTest()
        {
            // A 0.3 s rise is long enough to read RISE and abort during it.
            var t = Connect("TOS_SIM_ACW_RISE", "0.3");
            StartRemote(t);
            Assert.Equal("RISE", t.GetTestStatusResult());
            Assert.True(t.Abort());
            Assert.Equal("STOP", t.GetTestStatusResult());
            Assert.True(t.IsStopEventOccured(t.GetTestStatusEvent()));
            string r = t.GetResult();
            Assert.Equal(1u, t.GetTestNo(r));
            Assert.Equal("STOP", t.GetJudgement(r));
        }

        [Fact]
        public void LimitGettersFormat()
        {
            var t = Connect();
            Assert.Equal("10.0", t.GetUpperCurrent("ACW"));
            Assert.Equal("2.00", t.GetUpperCurrent("DCW"));
            Assert.Equal("0.10", t.GetLowerCurrent("ACW"));
            // Where a limit does not apply to a mode, the getter gives "-" or, for IR rise time,
            // null.
            Assert.Equal("-", t.GetLowerCurrent("IR"));
            Assert.Equal("100", t.GetUpperResistance());
            Assert.Equal("1.00", t.GetLowerResistance());
            Assert.Equal("3.0", t.GetTestTime("IR"));
            Assert.Null(t.GetRiseTime("IR"));
            Assert.False(t.IsUpperJudgValid());
            Assert.True(t.IsLowerJudgValid("IR"));
            Assert.False(t.IsLowerJudgValid("ACW"));
            Assert.True(t.IsTestTimeValid("DCW"));
        }

        [Theory]
        [InlineData("PASS\n", "PASS")]
        [InlineData("U-FAIL", "U_FAIL")]
        [InlineData("L-FAIL.", "L_FAIL")]
        [InlineData("PROT", "PROTECTION")]
        [InlineData("STOP", "STOP")]
        public void JudgementMapping(string judgement, string expected)
        {
            // The judgement is the last comma field; trailing newlines or dots are ignored,
            // hyphens become underscores, and PROT maps to PROTECTION.
            string r = "3,0,IR,2020,01,02,03,04,05,+5.000E+02,+5.000E-05,+1.000E+07,+3.000E+00," + judgement;
            // GetJudgement reads only the string, so an unopened Interface suffices.
            Assert.Equal(expected, new TosControl(new Interface()).GetJudgement(r));
        }

        [Fact]
        public void AFailedQueryReleasesItsLockSoANewSessionCanTalk()
        {
            var i = new Interface();
            i.VisaInitialize();
            string resource = i.FindRsrc()[0];
            Assert.Equal(0, i.VisaOpen(resource));
            string output;
            // A command is not a query: the read times out, the retry too, and the session is given up.
            Assert.Equal(-1, i.VisaWriteSync("SYST:LOC", out output));
            // Once the session is given up, reopening the same resource and answering *IDN? shows
            // the failed query held nothing back.
            Assert.False(i.IsConnect());
            Assert.Equal(0, i.VisaOpen(resource));
            Assert.Equal(0, i.VisaWriteSync("*IDN?", out output));
            // TOS5302 is the model reported when TOS_SIM_MODEL is unset.
            Assert.Contains("TOS5302", output);
        }

        [Fact]
        public void ClosedSessionGivesNullOrFalse()
        {
            var i = new Interface();
            i.VisaInitialize();
            // Opening an absent resource fails; afterwards queries return null and boolean calls
            // false instead of throwing.
            Assert.Equal(-1, i.VisaOpen("USB0::0x0000::0x0000::NONE::INSTR"));
            var t = new TosControl(i);
            string model, serial, version;
            Assert.False(t.GetIdentity(out model, out serial, out version));
            Assert.False(t.IsTos5300Series());
            Assert.Null(t.GetTestStatusResult());
            Assert.Null(t.GetTestMode());
            Assert.Null(t.GetResult());
            Assert.Null(t.GetUpperCurrent("ACW"));
            Assert.False(t.IsExecutionErrorOccured());
            Assert.False(t.TestExec());
        }
    }
}
