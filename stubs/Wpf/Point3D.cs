// Stands in for WPF's System.Windows.Media.Media3D.Point3D: a point in 3D space.
namespace System.Windows.Media.Media3D
{
    /// <summary>
    /// Only point minus point is defined; WPF's Point3D also adds and subtracts vectors and has
    /// Offset.
    /// </summary>
    public struct Point3D : IEquatable<Point3D>
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public static Vector3D operator -(Point3D point1, Point3D point2)
        {
            return new Vector3D(point1.X - point2.X, point1.Y - point2.Y, point1.Z - point2.Z);
        }

        public static bool operator ==(Point3D point1, Point3D point2) => point1.Equals(point2);

        public static bool operator !=(Point3D point1, Point3D point2) => !point1.Equals(point2);

        public bool Equals(Point3D other) => X == other.X && Y == other.Y && Z == other.Z;

        public override bool Equals(object o) => o is Point3D other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(X, Y, Z);
    }
}
