using System.Diagnostics;
using System.IO;

namespace ui
{
    /// <summary>
    /// Runs one miner program, without a window, until stop() ends it. An empty path starts
    /// nothing.
    /// </summary>
    public class CMD
    {
        Process process;

        public CMD(string path, string arguments)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            ProcessStartInfo info = new ProcessStartInfo(Path.GetFullPath(path), arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            process = Process.Start(info);
        }

        public void stop()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
            }
        }
    }
}
