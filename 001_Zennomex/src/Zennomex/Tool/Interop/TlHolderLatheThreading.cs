using System.Diagnostics.CodeAnalysis;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a Threading Holder.
/// </summary>
public unsafe class TlHolderLatheThreading : TlHolderLathe
{
/// <summary>
/// Internal use only.
/// </summary>
public TlHolderLatheThreading(TlObjectProxy* pProxy)
    :base(pProxy)
{
}

}
}
