/*
 * Declares the IStandardPlaneCalculator contract, which lists no members.
 */
namespace Zennomex.Tool.Planes.Interop
{
	public interface IStandardPlaneCalculator
	{
	}
}
