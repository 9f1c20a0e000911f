using System.Diagnostics.CodeAnalysis;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a Grooving Holder.
/// </summary>
public unsafe class TlHolderLatheGrooving : TlHolderLathe
{
/// <summary>
/// Internal use only.
/// </summary>
public TlHolderLatheGrooving(TlObjectProxy* pProxy)
    :base(pProxy)
{
}

}
}
