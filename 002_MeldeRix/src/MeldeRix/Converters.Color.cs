using System;
using System.Drawing;

namespace MeldeRix
{
    internal partial class Converters
    {
        /// <summary> Convert color from native type; each 0–1 channel is scaled to 0–255. </summary>
        public unsafe static Color ConvertColor(misc.mwColor* color)
        {
            return Color.FromArgb(ToByte(color->R), ToByte(color->G), ToByte(color->B));
        }

        private static int ToByte(float channel)
        {
            return (int)Math.Round(channel * 255.0);
        }
    }
}
