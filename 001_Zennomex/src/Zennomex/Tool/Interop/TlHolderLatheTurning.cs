using System.Diagnostics.CodeAnalysis;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a Turning Holder.
/// </summary>
public unsafe class TlHolderLatheTurning : TlHolderLathe
{
/// <summary>
/// Internal use only.
/// </summary>
public TlHolderLatheTurning(TlObjectProxy* pProxy)
    :base(pProxy)
{
}

}
}
