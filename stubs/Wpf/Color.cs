// Stands in for WPF's System.Windows.Media.Color and Colors: an ARGB colour compared by value.
namespace System.Windows.Media
{
    /// <summary>
    /// Only the four bytes are kept; WPF's Color also has ScA, ScR, ScG and ScB float channels.
    /// </summary>
    public struct Color : IEquatable<Color>
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static bool operator ==(Color color1, Color color2) => color1.Equals(color2);

        public static bool operator !=(Color color1, Color color2) => !color1.Equals(color2);

        public bool Equals(Color other) => A == other.A && R == other.R && G == other.G && B == other.B;

        public override bool Equals(object o) => o is Color other && Equals(other);

        public override int GetHashCode() => (A << 24) | (R << 16) | (G << 8) | B;
    }

    public static class Colors
    {
        public static Color Azure => new Color { A = 0xFF, R = 0xF0, G = 0xFF, B = 0xFF };
    }
}
