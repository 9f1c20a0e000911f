/*
 * Gives TlToolLathe a separate type; it adds no members of its own.
 */
namespace Zennomex.Tool.Interop
{
    public class TlToolLatheISO : TlToolLathe
    {
        public unsafe TlToolLatheISO(TlObjectProxy* pProxy) : base(pProxy)
        {
        }
    }
}
