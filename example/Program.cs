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
            string part = args.Length > 0 ? args[0] : string.Empty;
            string input = args.Length > 1 ? args[1] : null;
            switch (part)
            {
                case "license": return LicenseJob.Run();
                default:
                    Console.Error.WriteLine("usage: example license");
                    return 2;
            }
        }
    }
}
