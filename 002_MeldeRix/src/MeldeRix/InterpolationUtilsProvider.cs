/*
 * A factory for a simulator's interpolation helpers. Its two Create overloads differ only by the
 * tolerance argument, and both are virtual so a subclass can return other implementations.
 */
using MeldeRix.CNCSim;
using MeldeRix.WrappingClasses;
using MeldeRix.WrappingClasses.HelperInterfaces;

namespace MeldeRix
{
    /// <summary> Provides access to IKinematicInterpolationHelper and IEngineInterpolator instances. </summary>
    public class InterpolationUtilsProvider : IInterpolationUtilsProvider
    {
        /// <summary>Create IKinematicInterpolationHelper</summary>
        public virtual IKinematicInterpolationHelper Create(Simulator simulator)
        {
            return new KinematicInterpolationHelper(simulator);
        }

        /// <summary>Create IEngineInterpolator</summary>
        public virtual IEngineInterpolator Create(Simulator simulator, double comparisonTolerance)
        {
            // The tolerance goes through unchanged to the engine interpolator.
            return new EngineInterpolator(simulator, comparisonTolerance);
        }
    }
}
