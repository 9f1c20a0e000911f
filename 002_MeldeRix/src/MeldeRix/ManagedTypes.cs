namespace MeldeRix
{
    /// <summary> A vector of three floats; native code keeps it boxed in a handle slot. </summary>
    public struct Vectorf
    {
    }

    /// <summary> A coordinate frame. </summary>
    public class Frame
    {
    }

    /// <summary> A float triangle mesh. </summary>
    public class Meshf
    {
    }

    /// <summary> A cutting tool. </summary>
    public class Tool
    {
    }

    /// <summary> A contour of double points. </summary>
    public class Contour3d
    {
    }

    /// <summary> A contour of float points. </summary>
    public class Contour3df
    {
    }

    /// <summary> A transformation matrix. </summary>
    public class TransformationMatrixManaged
    {
    }
}
