using System.Diagnostics.CodeAnalysis;


namespace Zennomex.Tool.Interop
{
/// <summary>
/// Represents a Drilling Holder.
/// </summary>
public unsafe class TlHolderLatheDrill : TlHolderLathe
{
/// <summary>
/// Internal use only.
/// </summary>
public TlHolderLatheDrill(TlObjectProxy* pProxy)
    :base(pProxy)
{
}

}
}
