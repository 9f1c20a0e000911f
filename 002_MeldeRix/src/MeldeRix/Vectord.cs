namespace MeldeRix
{
    /// <summary> A vector of three doubles. </summary>
    public struct Vectord
    {
        public Vectord(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }
    }
}
