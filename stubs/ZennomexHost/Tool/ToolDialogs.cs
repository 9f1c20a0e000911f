// Stands in for the host's tool dialogs (create, edit, select, browse, warnings). There is no screen:
// each dialog takes the next answer the example or a test handed it (true/false for OK/Cancel, an int
// for a selected slot or index, a string for a file path) and cancels when nothing fits.
using System.Collections.Generic;

namespace Zennomex.Tool
{
    public static class ToolDialogs
    {
        private static readonly Queue<object> s_answers = new Queue<object>();

        public static void Hand(object answer)
        {
            s_answers.Enqueue(answer);
        }

        public static void Clear()
        {
            s_answers.Clear();
        }

        internal static bool Next<T>(out T value)
        {
            if (s_answers.Count > 0 && s_answers.Peek() is T answer)
            {
                s_answers.Dequeue();
                value = answer;
                return true;
            }
            value = default;
            return false;
        }

        /// <summary>OK when the next answer is true; a missing answer is a cancel.</summary>
        internal static bool Confirm()
        {
            return Next(out bool ok) && ok;
        }
    }
}
