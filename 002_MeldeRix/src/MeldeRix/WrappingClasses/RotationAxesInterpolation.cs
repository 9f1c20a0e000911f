/*
 * Two ways to interpolate rotation axes, numbered implicitly 0 and 1.
 */
namespace MeldeRix.WrappingClasses
{
    public enum RotationAxesInterpolation
    {
        IKE,
        SLERP,
    }
}
