/*
 * Wraps a native object proxy as a tool grade, adding nothing beyond the TlObject base
 * constructor.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Zennomex.Tool.Interop
{
    public class TlToolGrade : TlObject
    {
        public unsafe TlToolGrade(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
        {
            return;
        }
    }
}
