/*
 * Runs the registration executable under mono as a child process, then checks its log file and the
 * registry. Run waits for the process to exit before reading the log, so each assertion sees that
 * run's output. The test registers its own assembly, follows the ProgID to its CLSID key,
 * unregisters it, and finally passes a path that does not exist.
 */
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace VeltaRen.Tests
{
    public class RegSvrTests
    {
        static readonly string Exe = typeof(OPC_NET_RegSvr.RegistrationServices).Assembly.Location;
        static readonly string Log = Path.Combine(Path.GetDirectoryName(Exe), "MSIRegServer.log");

        static string Run(string args)
        {
            // The executable path is quoted so a path with spaces stays a single argument.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + args) { UseShellExecute = false };
            // MONO_IOMAP=all makes Mono ignore case and slash differences in file paths.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi)) p.WaitForExit();
            // The log sits next to the executable and is read only after the process has exited.
            return File.ReadAllText(Log);
        }

        [Fact]
        public void RegisterUnregisterSilentlyAndMissingFile()
        {
            string target = typeof(Iso1745Tests).Assembly.Location;

            string log = Run("/s " + target);
            Assert.Contains("registered successfully", log);
            Assert.Contains("VeltaRen.Tests.Iso1745Tests", log);
            string clsid;
            using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(@"VeltaRen.Tests.Iso1745Tests\CLSID"))
                clsid = @"CLSID\" + (string)k.GetValue("");
            using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(clsid + @"\InprocServer32"))
                Assert.EndsWith("VeltaRen.Tests.dll", (string)k.GetValue("CodeBase"));

            Assert.Contains("unregistered successfully", Run("/s /u " + target));
            // After /u the whole CLSID key is gone.
            Assert.Null(Registry.ClassesRoot.OpenSubKey(clsid));

            Assert.Contains("does not exist", Run("/s /tmp/no-such-assembly.dll"));
        }
    }
}
