// Stand-in for the measuring devices, run by stubs/start: see StandIn.cs.
// Use: Devices.exe --device ID,VERSION,ADDRESS[,MEMORYFILE] [--device ...]
using System;
using System.Collections.Generic;
using System.Threading;

namespace Devices
{
    static class Program
    {
        static void Main(string[] args)
        {
            var specs = new List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                if (args[i] == "--device")
                    specs.Add(args[i + 1]);
            var standIn = new StandIn(specs);
            foreach (Device d in standIn.Devices)
                Console.WriteLine("device " + d.Announcement + ", " + d.Memory.Count + " memory lines");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
