/*
 * Factory contract for both interpolation helpers; the Create overloads differ by the tolerance
 * argument.
 */
using MeldeRix.CNCSim;
using MeldeRix.WrappingClasses.HelperInterfaces;

namespace MeldeRix
{
    public interface IInterpolationUtilsProvider
    {
        IKinematicInterpolationHelper Create(Simulator simulator);

        IEngineInterpolator Create(Simulator simulator, double comparisonTolerance);
    }
}
