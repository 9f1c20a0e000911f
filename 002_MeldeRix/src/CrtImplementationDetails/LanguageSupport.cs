using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
    /// <summary> The module loader's state: one handle slot that holds the current load-failure message. </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport
    {
    }
}
