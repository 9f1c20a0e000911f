internal partial class Module1
{
    /// <summary>
    /// Returns null when the stored mill pointer is null; otherwise returns the wrapper that adsu
    /// builds from it.
    /// </summary>
    internal static unsafe Zennomex.Tool.Interop.TlToolMill WrapToolMillHandle(NativeLayout.cmh* spNative)
    {
        // Reads the first pointer-sized slot of the cmh block as the native mill pointer.
        Zennomex.Tool.TlToolMill* nativeMill = *(Zennomex.Tool.TlToolMill**)spNative;
        Zennomex.Tool.Interop.TlToolMill wrapper;
        if (nativeMill != null)
        {
            wrapper = adsu(nativeMill);
        }
        else
        {
            wrapper = null;
        }
        return wrapper;
    }

    /// <summary>
    /// Follows the same null rule as WrapToolMillHandle, but for a mill pointer already in hand.
    /// </summary>
    internal static unsafe Zennomex.Tool.Interop.TlToolMill WrapToolMillPointer(Zennomex.Tool.TlToolMill* pNative)
    {
        Zennomex.Tool.Interop.TlToolMill wrapper;
        if (pNative != null)
        {
            wrapper = adsu(pNative);
        }
        else
        {
            wrapper = null;
        }
        return wrapper;
    }
}
