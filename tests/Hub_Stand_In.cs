using System;
using System.Diagnostics;
using System.IO;

namespace IMix_Monitor_Tests
{
    /// <summary>
    /// Starts the hub stand-in (stubs/hub/hub.py) on a port of its own, and stops it
    /// </summary>
    internal sealed class Hub_Stand_In : IDisposable
    {
        private static int Last_Port_Number = 900;

        public readonly string Port_Name;
        private readonly Process Hub_Process;

        public Hub_Stand_In(string Arguments = "")
        {
            Port_Name = "/dev/ttyUSB" + (++Last_Port_Number);

            string Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "stubs", "hub", "hub.py")))
            {
                Root = Path.GetDirectoryName(Root.TrimEnd('/'));
            }

            ProcessStartInfo Start_Info = new ProcessStartInfo("python3", string.Format("\"{0}\" --link {1} {2}", Path.Combine(Root, "stubs", "hub", "hub.py"), Port_Name, Arguments));
            Start_Info.UseShellExecute = false;
            Start_Info.RedirectStandardOutput = true;
            Hub_Process = Process.Start(Start_Info);

            if (Hub_Process.StandardOutput.ReadLine() != "hub on " + Port_Name)
            {
                throw new InvalidOperationException("The hub stand-in did not start");
            }
        }

        /// <summary>
        /// Stops the hub where it stands: its port stays, and nothing answers on it
        /// </summary>
        public void Pause()
        {
            Process.Start("kill", "-STOP " + Hub_Process.Id).WaitForExit();
        }

        public void Dispose()
        {
            Hub_Process.Kill();
            Hub_Process.WaitForExit();
            File.Delete(Port_Name);
        }
    }
}
