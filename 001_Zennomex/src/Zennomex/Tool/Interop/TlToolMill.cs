namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// Managed view of a native mill tool; base of the drill, endmill, feed mill, reamer, threading
    /// and the other mill tool wrappers.
    /// </summary>
    public unsafe class TlToolMill : TlTool
    {
        public TlToolMill(TlObjectProxy* pProxy) : base(pProxy)
        {
        }
    }
}
