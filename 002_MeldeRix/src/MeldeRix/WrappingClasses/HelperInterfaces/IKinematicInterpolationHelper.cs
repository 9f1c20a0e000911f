/*
 * A kinematic interpolation helper that adds nothing beyond IDisposable.
 */
using System;

namespace MeldeRix.WrappingClasses.HelperInterfaces
{
    public interface IKinematicInterpolationHelper : IDisposable
    {
    }
}
