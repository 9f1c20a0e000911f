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

        /// <summary>A new wrapper of the class the native tool's type names.</summary>
        internal static TlToolMill Wrap(TlObjectProxy* pProxy)
        {
            switch (Zennomex.Tool.NativeMethods.TlToolMill_getType(pProxy))
            {
                case 1: return new TlToolDrill(pProxy);
                case 2: return new TlToolBoring(pProxy);
                case 3: return new TlToolCenterDrill(pProxy);
                case 4: return new TlToolCounterBore(pProxy);
                case 5: return new TlToolThreading(pProxy);
                case 6: return new TlToolSlotMill(pProxy);
                case 7: return new TlToolBarrelMill(pProxy);
                case 8: return new TlToolFeedMill(pProxy);
                case 9: return new TlToolReamer(pProxy);
                case 10: return new TlToolEndmill(pProxy);
                default: return new TlToolMill(pProxy);
            }
        }
    }
}
