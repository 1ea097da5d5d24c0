using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DorvaDor.Tests
{
    /// <summary>
    /// Starts the web service stand-in for the tests that need it, as the README's start command
    /// does, and keeps what it prints.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        readonly Process web;
        readonly string work = Path.Combine(Path.GetTempPath(), "dorvador-" + Guid.NewGuid().ToString("N"));
        readonly List<string> console = new List<string>();

        public StandIns()
        {
            Directory.CreateDirectory(work);
            web = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebService.exe") + "\"")
            { WorkingDirectory = work, UseShellExecute = false, RedirectStandardOutput = true });
            web.OutputDataReceived += (sender, e) => { lock (console) { if (e.Data != null) console.Add(e.Data); } };
            web.BeginOutputReadLine();
            Assert.NotNull(Printed("listening"));
        }

        /// <summary>The first line the stand-in printed that matches pattern, waiting up to 10 s.</summary>
        public string Printed(string pattern)
        {
            for (int i = 0; i < 500; i++)
            {
                lock (console)
                {
                    string line = console.LastOrDefault(l => Regex.IsMatch(l, pattern));
                    if (line != null) return line;
                }
                Ui.Wait(20);
            }
            return null;
        }

        /// <summary>The OTP in the last SMS the stand-in would have sent to this mobile number.</summary>
        public string Otp(string mobile)
        {
            return Regex.Match(Printed("SMS to " + mobile), @": (\d+) ").Groups[1].Value;
        }

        public void Dispose()
        {
            web.Kill();
            web.WaitForExit();
            Directory.Delete(work, true);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
