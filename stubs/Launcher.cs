// Stand-in for Launcher.exe, the suite's launcher that is not here: it opens a new window of ecran media
// by running the ecraninternet.exe that stands beside it.
using System;
using System.IO;

static class Launcher
{
    static void Main()
    {
        AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ecraninternet.exe"));
    }
}
