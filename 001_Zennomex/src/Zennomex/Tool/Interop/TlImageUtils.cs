/*
 * Generates and stores an image for a lathe definition by passing the view's native pointer to the
 * native routine and returning its success flag.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using static Zennomex.Tool.NativeMethods;

namespace Zennomex.Tool.Interop
{
    public class TlImageUtils
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool GenerateAndStoreDefinitionImage(TlToolAssemblyLatheDefView latheDefView)
        {
            return GenerateAndStoreLatheDefImage(latheDefView.GetNativeInstancePtr());
        }
    }
}
