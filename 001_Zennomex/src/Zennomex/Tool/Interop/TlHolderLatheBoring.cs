using System.Diagnostics.CodeAnalysis;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a Boring Holder.
/// </summary>
public unsafe class TlHolderLatheBoring : TlHolderLathe
{
/// <summary>
/// Internal use only.
/// </summary>
public TlHolderLatheBoring(TlObjectProxy* pProxy)
    :base(pProxy)
{
}

}
}
