/*
 * Dispatches on the first argument to one job and returns that job's exit code; the second
 * argument, if there is one, becomes the job's input.
 */
using System;

namespace Example
{
    /// <summary>
    /// The start: plays the host's part for each library. Usage: example PART [input].
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Missing arguments become an empty part and a null input. An empty or unknown part
            // ends in default and exits with 2, the same code the jobs use for bad usage.
            string part = args.Length > 0 ? args[0] : string.Empty;
            string input = args.Length > 1 ? args[1] : null;
            switch (part)
            {
                case "license": return LicenseJob.Run();
                case "machine": return MachineJob.Run(input);
                case "mouse": return MouseJob.Run();
                case "sim": return SimJob.Run(input);
                case "tools": return ToolsJob.Run(input);
                case "applet": return AppletJob.Run();
                case "import": return ImportJob.Run();
                default:
                    Console.Error.WriteLine("usage: example license | machine FILE | mouse | sim [COLOUR,COLOUR,UNIT,TOLERANCE] | tools LIBRARY | applet | import");
                    return 2;
            }
        }
    }
}
