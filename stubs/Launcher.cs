// Start of the program on this machine: "unit <firmware> <pty> [name=value ...]" plays the unit
// (ClsUnit); with no arguments it starts the DataReceived stand-in, then runs the program's own
// Program.Main unchanged.
using System;

namespace Velderia.Stubs
{
    static class Launcher
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "unit")
            {
                ClsUnit.Run(args);
                return;
            }
            ClsMono.Start();
            typeof(FmStart).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
