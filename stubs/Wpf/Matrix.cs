// Stands in for WPF's System.Windows.Media.Matrix: a 2D affine matrix for row vectors
// (p' = p * M), the translation in OffsetX and OffsetY. Like WPF's, default(Matrix) is the
// identity: until it is built from elements the struct reads as identity.
namespace System.Windows.Media
{
    public struct Matrix
    {
        private bool isSet;
        private double m11, m12, m21, m22, offsetX, offsetY;

        public Matrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
        {
            isSet = true;
            this.m11 = m11;
            this.m12 = m12;
            this.m21 = m21;
            this.m22 = m22;
            this.offsetX = offsetX;
            this.offsetY = offsetY;
        }

        public double M11 => isSet ? m11 : 1;

        public double M12 => isSet ? m12 : 0;

        public double M21 => isSet ? m21 : 0;

        public double M22 => isSet ? m22 : 1;

        public double OffsetX => isSet ? offsetX : 0;

        public double OffsetY => isSet ? offsetY : 0;
    }
}
