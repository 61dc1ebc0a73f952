using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace VelteVex.Launch
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The starter's own folder, not the current directory.
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string real = Path.Combine(baseDir, "VelteVex.exe");
            if (!File.Exists(real))
            {
                Fail("VelteVex.exe not found. Reinstall the client.");
                return;
            }
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(real);
                // Otherwise the client inherits the caller's working directory, and its relative
                // paths would resolve wherever the starter was launched from.
                info.WorkingDirectory = baseDir;
                Process.Start(info);
            }
            catch (Exception ex)
            {
                Fail("Failed to start the client: " + ex.Message);
            }
        }

        static void Fail(string message)
        {
            MessageBox.Show(message, "NinjaBattle Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
