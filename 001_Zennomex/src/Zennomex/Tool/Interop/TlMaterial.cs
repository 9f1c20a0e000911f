/*
 * Wraps a native object proxy as a material, passing the pointer to the TlObject base unchanged.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;

namespace Zennomex.Tool.Interop
{
    public class TlMaterial : TlObject
    {
        public unsafe TlMaterial(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
        {
            return;
        }
    }
}
