/*
 * Passes its proxy pointer unchanged to the TlAssemblyComponent base, adding nothing.
 */
namespace Zennomex.Tool.Interop
{
	public class TlAssemblyAdaptiveItem : TlAssemblyComponent
	{
		public unsafe TlAssemblyAdaptiveItem(TlObjectProxy* pProxy) : base(pProxy)
		{
		}
	}
}
