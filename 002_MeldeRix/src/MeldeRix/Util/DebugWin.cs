using System.Diagnostics;

namespace MeldeRix.Util
{
    public static class DebugWin
    {
        /// <summary> Writes one line to the trace listeners. </summary>
        public static void WriteLine(string text)
        {
            Trace.WriteLine(text);
        }
    }
}
