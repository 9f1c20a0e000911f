/*
 * Four interpolation modes, numbered implicitly 0 to 3 in order.
 */
namespace MeldeRix.WrappingClasses
{
    public enum InterpolationMode
    {
        Linear,
        Arc,
        MultiLine,
        MultiArc,
    }
}
