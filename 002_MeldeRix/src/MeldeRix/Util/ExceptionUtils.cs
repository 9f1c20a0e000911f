using System;
using System.Text;

namespace MeldeRix.Util
{
    public static class ExceptionUtils
    {
        /// <summary> The exception's type, message and stack trace, followed by those of each inner exception. </summary>
        public static string GetExtendedStackTrace(Exception exception)
        {
            var text = new StringBuilder();
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                text.Append(e.GetType().FullName).Append(": ").AppendLine(e.Message).AppendLine(e.StackTrace);
            }
            return text.ToString();
        }
    }
}
