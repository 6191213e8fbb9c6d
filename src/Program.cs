using System;
using System.Diagnostics;

namespace Mabinogi
{
    class Program
    {
        static void Main()
        {
            LaunchCommandLineApp();
        }

        static void LaunchCommandLineApp()
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.CreateNoWindow = false;
            // UseShellExecute false makes "client.exe" resolve against the launcher's working
            // directory and system paths rather than through shell file associations.
            startInfo.UseShellExecute = false;
            string path = "client.exe";
            startInfo.FileName = path;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.Arguments = " code:1622 ver:176 logip:login.gameserver.example logport:11000 chatip:login.gameserver.example chatport:8002 setting:\"file://data/features.xml=Regular, Japan\"";

            // Any start failure, such as a missing client, is reported on standard error and
            // the launcher exits with code 1.
            try
            {
                // Start the process with the info we specified.
                // Call WaitForExit and then the using statement will close.
                using (Process exeProcess = Process.Start(startInfo))
                {
                    // Blocks until the client closes.
                    exeProcess.WaitForExit();
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Environment.ExitCode = 1;
            }
        }
    }

}
