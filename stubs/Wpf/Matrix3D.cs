// Stands in for WPF's System.Windows.Media.Media3D.Matrix3D: a 4x4 matrix for row vectors
// (p' = p * M), the translation in row 4. Like WPF's, new Matrix3D() and default(Matrix3D) are
// the identity: until an element is set the struct reads as identity.
namespace System.Windows.Media.Media3D
{
    /// <summary>
    /// The stub covers only element access, identity, equality, hashing and multiplication; WPF's
    /// Matrix3D also has inversion, point and vector transforms, and Append and Prepend, which are
    /// absent here.
    /// </summary>
    public struct Matrix3D
    {
        private bool isSet;
        private double m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, offsetX, offsetY, offsetZ, m44;

        /// <summary>
        /// Here e holds the 16 values row by row, with the translation at 12 to 14; this
        /// constructor is internal, while WPF's is public and takes 16 separate arguments.
        /// </summary>
        internal Matrix3D(double[] e)
        {
            isSet = true;
            m11 = e[0]; m12 = e[1]; m13 = e[2]; m14 = e[3];
            m21 = e[4]; m22 = e[5]; m23 = e[6]; m24 = e[7];
            m31 = e[8]; m32 = e[9]; m33 = e[10]; m34 = e[11];
            offsetX = e[12]; offsetY = e[13]; offsetZ = e[14]; m44 = e[15];
        }

        public double M11 { get => isSet ? m11 : 1; set { Set(); m11 = value; } }
        public double M12 { get => isSet ? m12 : 0; set { Set(); m12 = value; } }
        public double M13 { get => isSet ? m13 : 0; set { Set(); m13 = value; } }
        public double M14 { get => isSet ? m14 : 0; set { Set(); m14 = value; } }
        public double M21 { get => isSet ? m21 : 0; set { Set(); m21 = value; } }
        public double M22 { get => isSet ? m22 : 1; set { Set(); m22 = value; } }
        public double M23 { get => isSet ? m23 : 0; set { Set(); m23 = value; } }
        public double M24 { get => isSet ? m24 : 0; set { Set(); m24 = value; } }
        public double M31 { get => isSet ? m31 : 0; set { Set(); m31 = value; } }
        public double M32 { get => isSet ? m32 : 0; set { Set(); m32 = value; } }
        public double M33 { get => isSet ? m33 : 1; set { Set(); m33 = value; } }
        public double M34 { get => isSet ? m34 : 0; set { Set(); m34 = value; } }
        public double OffsetX { get => isSet ? offsetX : 0; set { Set(); offsetX = value; } }
        public double OffsetY { get => isSet ? offsetY : 0; set { Set(); offsetY = value; } }
        public double OffsetZ { get => isSet ? offsetZ : 0; set { Set(); offsetZ = value; } }
        public double M44 { get => isSet ? m44 : 1; set { Set(); m44 = value; } }

        public bool IsIdentity
        {
            get
            {
                double[] e = Elements();
                for (int i = 0; i < 16; i++)
                {
                    if (e[i] != (i % 5 == 0 ? 1 : 0))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public static bool operator ==(Matrix3D matrix1, Matrix3D matrix2)
        {
            double[] a = matrix1.Elements(), b = matrix2.Elements();
            for (int i = 0; i < 16; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }

            return true;
        }

        public static bool operator !=(Matrix3D matrix1, Matrix3D matrix2) => !(matrix1 == matrix2);

        public override bool Equals(object o) => o is Matrix3D other && this == other;

        public override int GetHashCode()
        {
            var hash = new HashCode();
            foreach (double e in Elements())
            {
                hash.Add(e);
            }

            return hash.ToHashCode();
        }

        /// <summary>
        /// first * second: applies first, then second.
        /// </summary>
        internal static Matrix3D Multiply(Matrix3D first, Matrix3D second)
        {
            // This method is internal here, while WPF exposes Multiply publicly and also as
            // operator *.
            double[] a = first.Elements(), b = second.Elements(), r = new double[16];
            for (int row = 0; row < 4; row++)
            {
                for (int col = 0; col < 4; col++)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        r[row * 4 + col] += a[row * 4 + k] * b[k * 4 + col];
                    }
                }
            }

            return new Matrix3D(r);
        }

        private double[] Elements()
        {
            return new[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, OffsetX, OffsetY, OffsetZ, M44 };
        }

        private void Set()
        {
            if (!isSet)
            {
                this = new Matrix3D(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 });
            }
        }
    }
}
