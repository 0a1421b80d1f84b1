using System;
using System.Diagnostics;
using System.IO;

namespace Expom.Tests
{
    /// <summary>The meter's stand-in, started behind socat on Port as the README says.</summary>
    sealed class Device : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        readonly Process socat;

        public static string Folder
        {
            get
            {
                for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "stubs/device/start-device.sh")))
                        return Path.Combine(d.FullName, "stubs/device");
                throw new DirectoryNotFoundException("stubs/device");
            }
        }

        /// <summary>Starts the stand-in with these options; silent starts a port with only the shell
        /// command script behind it, by default one that never answers.</summary>
        public Device(string options = "", bool silent = false, string script = "sleep 600")
        {
            File.Delete(Port);
            socat = silent
                ? Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " \"SYSTEM:" + script + "\"") { UseShellExecute = false })
                : Process.Start(new ProcessStartInfo("bash", Folder + "/start-device.sh " + Port + " " + options) { UseShellExecute = false });
            Stopwatch clock = Stopwatch.StartNew();
            while (!File.Exists(Port))
            {
                if (clock.Elapsed.TotalSeconds > 20 || socat.HasExited) throw new InvalidOperationException("the stand-in did not start");
                System.Threading.Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
            socat.WaitForExit(5000);
            File.Delete(Port);
        }
    }
}
