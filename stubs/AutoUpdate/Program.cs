// Stand-in for the updater that FarmerClient's Update box starts (SysConfig.AutoUpdate,
// AutoUpdate.exe beside FarmerClient.exe). It updates nothing: it only records that it was
// started, one line on its output and one in AutoUpdate.log beside it, and exits.
using System;
using System.IO;

class AutoUpdate
{
    static void Main()
    {
        string line = "AutoUpdate stand-in started " + DateTime.Now.ToString("s");
        Console.WriteLine(line);
        // Started by a path with backslashes (SysConfig.AutoUpdate), so its folder is found by hand.
        string exe = typeof(AutoUpdate).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar);
        File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "AutoUpdate.log"), line + Environment.NewLine);
    }
}
