using measures;
using System;
using System.Drawing;

namespace MeldeRix
{
    internal partial class Converters
    {
        /// <summary> Convert unit to native type  </summary>
        public static mwUnitsFactory.Units ConvertUnit(Unit unit)
        {
            return (mwUnitsFactory.Units)unit;
        }

        /// <summary> Convert unit from native type  </summary>
        public static Unit ConvertUnit(mwUnitsFactory.Units unit)
        {
            return (Unit)unit;
        }

        /// <summary> Convert string pointer to string value </summary>
        /// <param name="source"> Pointer to source string </param>
        public unsafe static String ConvertString(sbyte* source)
        {
            return new String(source);
        }

        /// <summary> Convert color to native type  </summary>
        public unsafe static misc.mwColor* ConvertColor(misc.mwColor* a, Color color)
        {
            // Each 0–255 channel is scaled to 0–1, e.g. R = 128 gives about 0.502; alpha is not
            // carried over.
            float red = (float)(color.R / 255.0 );
            float green = (float)(color.G / 255.0 );
            float blue = (float)(color.B / 255.0 );
            global::Module1.SetColor(a, red, green, blue);

            return a;
        }

        /// <summary> Convert color gradient pointer to color gradient </summary>
        public unsafe static ColorGradient ConvertColorGradient(misc.mwColorGradient* colorGradient)
        {
            // End and start are read separately and passed to the constructor in start, end order.
            Color end = ConvertColor(global::Module1.GetGradientEnd(colorGradient));
            Color start = ConvertColor(global::Module1.GetGradientStart(colorGradient));
            return new ColorGradient(global::Module1.GetGradientType(colorGradient), start, end);
        }
    }
}
