// Stands in for WPF's System.Windows.Media.Media3D.Vector3D: a direction and length in 3D space.
namespace System.Windows.Media.Media3D
{
    public struct Vector3D
    {
        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);

        /// <summary>
        /// This divides by the length directly; WPF first divides by the largest component, so very
        /// large components do not overflow the length to infinity.
        /// </summary>
        public void Normalize()
        {
            double length = Length;
            X /= length;
            Y /= length;
            Z /= length;
        }

        public static Vector3D CrossProduct(Vector3D vector1, Vector3D vector2)
        {
            return new Vector3D(
                vector1.Y * vector2.Z - vector1.Z * vector2.Y,
                vector1.Z * vector2.X - vector1.X * vector2.Z,
                vector1.X * vector2.Y - vector1.Y * vector2.X);
        }

        /// <summary>
        /// Angle in degrees, 0 to 180.
        /// </summary>
        public static double AngleBetween(Vector3D vector1, Vector3D vector2)
        {
            double dot = vector1.X * vector2.X + vector1.Y * vector2.Y + vector1.Z * vector2.Z;
            return Math.Atan2(CrossProduct(vector1, vector2).Length, dot) * (180.0 / Math.PI);
        }

        public static Vector3D operator +(Vector3D vector1, Vector3D vector2)
        {
            return new Vector3D(vector1.X + vector2.X, vector1.Y + vector2.Y, vector1.Z + vector2.Z);
        }
    }
}
