using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using NUnit.Framework;

namespace CalmeTro.ViewR.IO.NativFileLoader.Tests
{
    /// <summary>
    /// Starts the WinForms file loader under Mono on a private Xvfb display, as ViewR (066
    /// UnityWindowsFilePicker) starts it, drives its dialog with xdotool and reads what it prints.
    /// The exe is built by this project's build-order ProjectReference.
    /// </summary>
    [TestFixture]
    public class NativFileLoaderTests
    {
        private Process m_Xvfb;
        private string m_Display;
        private string m_TempDir;

        private static bool OnPath(string tool)
        {
            return (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':')
                .Any(dir => dir.Length > 0 && File.Exists(Path.Combine(dir, tool)));
        }

        private static string ExePath()
        {
            // tests/<name>/bin/<Configuration>/net10.0 -> repo root
            DirectoryInfo testDir = new DirectoryInfo(TestContext.CurrentContext.TestDirectory);
            string configuration = testDir.Parent.Name;
            string root = Path.GetFullPath(Path.Combine(testDir.FullName, "../../../../.."));
            return Path.Combine(root, "CalmeTro.ViewR.IO.NativFileLoader", "bin", configuration, "net48",
                "CalmeTro.ViewR.IO.NativFileLoader.exe");
        }

        [OneTimeSetUp]
        public void StartXvfb()
        {
            if (!OnPath("mono") || !OnPath("xvfb-run") || !OnPath("Xvfb"))
                Assert.Ignore("mono or xvfb-run/Xvfb is not installed");
            Assert.That(OnPath("xdotool"), "xdotool is not installed");
            Assert.That(File.Exists(ExePath()), "not built: " + ExePath());

            // -displayfd picks a free display and writes its number once the server is ready.
            m_Xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -screen 0 1024x768x24 -nolisten tcp")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            var line = m_Xvfb.StandardOutput.ReadLineAsync();
            Assert.That(line.Wait(TimeSpan.FromSeconds(20)) && !string.IsNullOrWhiteSpace(line.Result), "Xvfb did not start");
            m_Display = ":" + line.Result.Trim();

            m_TempDir = Path.Combine(Path.GetTempPath(), "viewr-nativ-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_TempDir);
        }

        [OneTimeTearDown]
        public void StopXvfb()
        {
            if (m_Xvfb != null && !m_Xvfb.HasExited)
            {
                m_Xvfb.Kill();
                m_Xvfb.WaitForExit(5000);
            }
            m_Xvfb?.Dispose();
            if (m_TempDir != null && Directory.Exists(m_TempDir))
                Directory.Delete(m_TempDir, true);
        }

        private string XDoTool(string args, int timeoutMs = 30000)
        {
            var info = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true };
            info.Environment["DISPLAY"] = m_Display;
            using (Process p = Process.Start(info))
            {
                var output = p.StandardOutput.ReadToEndAsync();
                if (!p.WaitForExit(timeoutMs))
                {
                    p.Kill();
                    Assert.Fail("xdotool " + args + " timed out");
                }
                return output.Result;
            }
        }

        /// <summary>
        /// Starts the loader with the filter as one argument string (split at its spaces, as 066
        /// passes it), waits for the dialog, sends the keys and returns everything it printed.
        /// </summary>
        private string RunDialog(Action drive)
        {
            var info = new ProcessStartInfo("mono", "\"" + ExePath() + "\" Text files (*.txt)|*.txt")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            info.Environment["DISPLAY"] = m_Display;
            // Mono's dialog writes its settings and recently-used list under HOME; a private HOME
            // keeps concurrent runs (and the user's files) apart.
            info.Environment["HOME"] = m_TempDir;
            info.Environment.Remove("XDG_DATA_HOME");
            info.Environment.Remove("XDG_CONFIG_HOME");
            Process loader = Process.Start(info);
            try
            {
                var output = loader.StandardOutput.ReadToEndAsync();
                var errors = loader.StandardError.ReadToEndAsync();
                // The dialog is the top-level window named "Open" (its button has that name too).
                string window = XDoTool("search --sync --onlyvisible --maxdepth 1 --name ^Open$").Split('\n')[0].Trim();
                Assert.That(window, Is.Not.Empty, "no dialog window");
                XDoTool("windowfocus --sync " + window);
                System.Threading.Thread.Sleep(500);
                drive();
                Assert.That(loader.WaitForExit(30000), "loader did not exit");
                Assert.That(output.Wait(5000) && errors.Wait(5000));
                TestContext.Out.Write(errors.Result);
                return output.Result;
            }
            finally
            {
                if (!loader.HasExited)
                    loader.Kill();
                loader.Dispose();
            }
        }

        [Test]
        public void PrintsTheChosenFileWithForwardSlashes()
        {
            string file = Path.Combine(m_TempDir, "model.txt");
            File.WriteAllText(file, "x");

            string printed = RunDialog(() =>
            {
                XDoTool("type --delay 20 " + file);
                XDoTool("key Return");
            });

            Assert.That(printed, Is.EqualTo(file.Replace("\\", "/") + Environment.NewLine));
        }

        [Test]
        public void PrintsAnEmptyLineOnCancel()
        {
            string printed = RunDialog(() => XDoTool("key Escape"));

            Assert.That(printed, Is.EqualTo(Environment.NewLine));
        }
    }
}
