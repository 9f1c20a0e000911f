/*
 * Checks that Converters carries a native colour gradient's type and its start and end colours
 * over to the managed ColorGradient. It also checks that units map both ways and that a
 * null-terminated sbyte string reads back. Colours are compared by ToArgb, so only the ARGB value
 * must match, not a named colour.
 */
using System.Drawing;

namespace MeldeRix.Tests
{
    public unsafe class ConvertersTests
    {
        [Fact]
        public void ConvertsGradientsColoursUnitsAndStrings()
        {
            misc.mwColorGradient gradient = default;
            gradient.Type = (misc.mwColorGradient.GradientTypes)2;
            Converters.ConvertColor(&gradient.Start, Color.FromArgb(255, 128, 0));
            Converters.ConvertColor(&gradient.End, Color.SteelBlue);

            ColorGradient converted = Converters.ConvertColorGradient(&gradient);

            Assert.Equal(gradient.Type, converted.Type);
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), converted.Start.ToArgb());
            Assert.Equal(Color.SteelBlue.ToArgb(), converted.End.ToArgb());
            Assert.Equal(measures.mwUnitsFactory.Units.Inch, Converters.ConvertUnit(Unit.Inch));
            Assert.Equal(Unit.Metric, Converters.ConvertUnit(measures.mwUnitsFactory.Units.Metric));
            // The trailing 0 ends the string, so only the two characters are read.
            sbyte* text = stackalloc sbyte[] { (sbyte)'m', (sbyte)'m', 0 };
            Assert.Equal("mm", Converters.ConvertString(text));
        }
    }
}
