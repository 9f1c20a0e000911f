using System.Drawing;

namespace MeldeRix
{
    /// <summary> A colour gradient: its type and its start and end colours. </summary>
    public class ColorGradient
    {
        public ColorGradient(misc.mwColorGradient.GradientTypes type, Color start, Color end)
        {
            Type = type;
            Start = start;
            End = end;
        }

        public misc.mwColorGradient.GradientTypes Type { get; }

        public Color Start { get; }

        public Color End { get; }
    }
}
