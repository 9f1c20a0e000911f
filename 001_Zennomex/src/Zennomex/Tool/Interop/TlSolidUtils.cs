/*
 * Declares an empty public class that has only the implicit default constructor.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Zennomex.Tool.Interop
{
    public class TlSolidUtils
    {
    }
}
