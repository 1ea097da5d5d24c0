using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DorvaDor.Tests
{
    /// <summary>
    /// Starts the stand-ins for the tests that need them, as the README's start command does: the
    /// web service, whose console it keeps, and the scale, whose port is linked as COM1 in the
    /// working folder, where the program opens it.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        readonly Process web;
        Process scale;
        readonly string work = Path.Combine(Path.GetTempPath(), "dorvador-" + Guid.NewGuid().ToString("N"));
        readonly List<string> console = new List<string>();

        public StandIns()
        {
            // The program finds its QRCode folder at BaseDirectory + "QRCode/", and BaseDirectory ends
            // with a slash, except in the domain the test runner makes.
            object setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            setup.GetType().GetProperty("ApplicationBase").SetValue(setup, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/");
            Directory.CreateDirectory(work);
            web = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebService.exe") + "\"")
            { WorkingDirectory = work, UseShellExecute = false, RedirectStandardOutput = true });
            web.OutputDataReceived += (sender, e) => { lock (console) { if (e.Data != null) console.Add(e.Data); } };
            web.BeginOutputReadLine();
            Assert.NotNull(Printed("listening"));
            StartScale();
        }

        public void StartScale()
        {
            scale = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scale.py") + "\" .") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists("COM1") && File.Exists("SCALE")); i++) Ui.Wait(20);
        }

        public void StopScale()
        {
            scale.Kill();
            scale.WaitForExit();
            File.Delete("COM1");
            File.Delete("SCALE");
        }

        /// <summary>Puts a weight on the scale: one frame, as stubs/Scale/weigh.sh writes it.</summary>
        public void Weigh(int kg)
        {
            File.WriteAllText("SCALE", "+" + kg.ToString("000000") + "\r\n");
        }

        /// <summary>The last line the stand-in printed that matches pattern, waiting up to 10 s for one.</summary>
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
            StopScale();
            Directory.Delete(work, true);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
