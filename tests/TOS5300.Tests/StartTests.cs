/*
 * Runs the built TOS5300.exe under mono as its own process, with XDG_DATA_HOME pointing at an
 * empty temporary folder, and checks that a first start creates the database file under Dorvatix
 * there while the program keeps running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace TOS5300.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartOfTheProgramMakesTheDatabaseFromTheTemplate()
        {
            string data = Path.Combine(Path.GetTempPath(), "tos5300-start-" + Guid.NewGuid().ToString("N"));
            string db = Path.Combine(data, "Dorvatix", "TOS5300.mdb");
            // A first start: the program makes its own folder (Dorvatix) in the user's data folder.
            Directory.CreateDirectory(data);
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(Ui.Bin, "TOS5300.exe") + "\"") { UseShellExecute = false, RedirectStandardError = true };
            // Mono takes LocalApplicationData from XDG_DATA_HOME, so the program's data lands
            // inside the temporary folder.
            info.EnvironmentVariables["XDG_DATA_HOME"] = data;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(info))
            {
                var sw = Stopwatch.StartNew();
                while (!File.Exists(db) && !program.HasExited && sw.ElapsedMilliseconds < 30000) Thread.Sleep(100);
                bool running = !program.HasExited;
                if (running) program.Kill();
                // If the program has exited, its standard error becomes the failure message.
                Assert.True(File.Exists(db), program.HasExited ? program.StandardError.ReadToEnd() : "running");
                // running is read before the kill, so it reports whether the program was still
                // alive after making the file.
                Assert.True(running, program.StandardError.ReadToEnd());
            }
        }
    }
}
