/*
 * One toolpath move: its end point and whether it is a feed move.
 */
using System.Windows.Media.Media3D;

namespace MachineBuilder.Models
{
    public interface IToolpathMotion
    {
        bool IsFeedMove { get; }
        Point3D EndPoint { get; }
    }
}
