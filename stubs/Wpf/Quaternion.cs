// Stands in for WPF's System.Windows.Media.Media3D.Quaternion: a unit rotation built from an axis
// and an angle in degrees (right-handed).
namespace System.Windows.Media.Media3D
{
    public struct Quaternion
    {
        public Quaternion(Vector3D axisOfRotation, double angleInDegrees)
        {
            double length = axisOfRotation.Length;
            if (length == 0)
            {
                throw new InvalidOperationException("Quaternion axis of rotation is zero.");
            }

            double half = (angleInDegrees % 360.0) * (Math.PI / 360.0);
            double s = Math.Sin(half) / length;
            X = axisOfRotation.X * s;
            Y = axisOfRotation.Y * s;
            Z = axisOfRotation.Z * s;
            W = Math.Cos(half);
        }

        internal double X { get; }

        internal double Y { get; }

        internal double Z { get; }

        internal double W { get; }

        /// <summary>
        /// Unit axis; (0, 1, 0) for the identity rotation.
        /// </summary>
        public Vector3D Axis
        {
            get
            {
                if (X == 0 && Y == 0 && Z == 0)
                {
                    return new Vector3D(0, 1, 0);
                }

                var axis = new Vector3D(X, Y, Z);
                axis.Normalize();
                return axis;
            }
        }

        /// <summary>
        /// Angle in degrees, 0 to 360.
        /// </summary>
        public double Angle => Math.Atan2(Math.Sqrt(X * X + Y * Y + Z * Z), W) * (360.0 / Math.PI);
    }
}
