// Stands in for WPF's System.Windows.Media.Media3D transforms: Transform3D and its group,
// translate, scale and rotate forms, and the axis-angle Rotation3D. Value is the Matrix3D for row
// vectors; a group applies its first child first.
using System.Collections.Generic;

namespace System.Windows.Media.Media3D
{
    public abstract class Transform3D
    {
        public abstract Matrix3D Value { get; }
    }

    public sealed class Transform3DGroup : Transform3D
    {
        /// <summary>
        /// This is a plain List here; in WPF, Children is a Transform3DCollection.
        /// </summary>
        public List<Transform3D> Children { get; } = new List<Transform3D>();

        public override Matrix3D Value
        {
            get
            {
                var value = new Matrix3D();
                foreach (Transform3D child in Children)
                {
                    value = Matrix3D.Multiply(value, child.Value);
                }

                return value;
            }
        }
    }

    public sealed class TranslateTransform3D : Transform3D
    {
        private readonly Vector3D offset;

        public TranslateTransform3D(Vector3D offset)
        {
            this.offset = offset;
        }

        public override Matrix3D Value => new Matrix3D { OffsetX = offset.X, OffsetY = offset.Y, OffsetZ = offset.Z };
    }

    public sealed class ScaleTransform3D : Transform3D
    {
        private readonly Vector3D scale;

        public ScaleTransform3D(Vector3D scale)
        {
            this.scale = scale;
        }

        public override Matrix3D Value => new Matrix3D { M11 = scale.X, M22 = scale.Y, M33 = scale.Z };
    }

    /// <summary>
    /// There is no rotation centre, so rotation is always about the origin; WPF's RotateTransform3D
    /// also has CenterX, CenterY and CenterZ.
    /// </summary>
    public sealed class RotateTransform3D : Transform3D
    {
        private readonly Rotation3D rotation;

        public RotateTransform3D(Rotation3D rotation)
        {
            this.rotation = rotation;
        }

        public override Matrix3D Value
        {
            get
            {
                Quaternion q = rotation.Quaternion;
                double x2 = q.X + q.X, y2 = q.Y + q.Y, z2 = q.Z + q.Z;
                double xx = q.X * x2, xy = q.X * y2, xz = q.X * z2, yy = q.Y * y2, yz = q.Y * z2, zz = q.Z * z2;
                double wx = q.W * x2, wy = q.W * y2, wz = q.W * z2;
                return new Matrix3D(new[]
                {
                    1 - (yy + zz), xy + wz, xz - wy, 0,
                    xy - wz, 1 - (xx + zz), yz + wx, 0,
                    xz + wy, yz - wx, 1 - (xx + yy), 0,
                    0, 0, 0, 1,
                });
            }
        }
    }

    public abstract class Rotation3D
    {
        internal abstract Quaternion Quaternion { get; }
    }

    public sealed class AxisAngleRotation3D : Rotation3D
    {
        private readonly Vector3D axis;
        private readonly double angle;

        public AxisAngleRotation3D(Vector3D axis, double angle)
        {
            this.axis = axis;
            this.angle = angle;
        }

        internal override Quaternion Quaternion => new Quaternion(axis, angle);
    }
}
