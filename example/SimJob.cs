/*
 * Parses four comma-separated fields, or a fixed default when input is null. It then creates a
 * Simulator and both interpolation helpers through InterpolationUtilsProvider, printing the
 * engine's reference count after each step. Finally it converts the colours through a native
 * gradient and back, and converts the unit both ways. Bad input exits with 2 before anything
 * native is touched.
 */
using System;
using System.Drawing;
using System.Globalization;
using MeldeRix;
using MeldeRix.CNCSim;
using MeldeRix.WrappingClasses.HelperInterfaces;

namespace Example
{
    /// <summary>
    /// 002: creates a simulator and both interpolation helpers through the provider, initializes and
    /// disposes them, then converts the given colours (as a colour and as a gradient the host hands
    /// over) and unit. Input: START,END,UNIT,TOLERANCE, e.g. Orange,#4682B4,Inch,0.001.
    /// </summary>
    internal static class SimJob
    {
        public static unsafe int Run(string input)
        {
            string[] fields = (input ?? "Orange,SteelBlue,Inch,0.001").Split(',');
            // Enum.TryParse also accepts numbers, so "5" parses to an undefined Unit that
            // IsDefined then rejects. The tolerance is parsed with the invariant culture, so it
            // needs a dot, as in 0.001.
            if (fields.Length != 4 || !Enum.TryParse(fields[2], out Unit unit) || !Enum.IsDefined(unit)
                || !double.TryParse(fields[3], NumberStyles.Float, CultureInfo.InvariantCulture, out double tolerance)
                || !TryColor(fields[0], out Color start) || !TryColor(fields[1], out Color end))
            {
                Console.Error.WriteLine("usage: example sim START,END,UNIT,TOLERANCE (colours by name or #RRGGBB; unit Metric or Inch)");
                return 2;
            }

            var provider = new InterpolationUtilsProvider();
            using (var simulator = new Simulator())
            {
                // Each printout shows the reference count on the simulator's engine;
                // KinematicInterpolationHelper takes one reference when it is built and gives it
                // back on Dispose.
                Console.WriteLine($"simulator: engine references {EngineReferences(simulator)}");
                IEngineInterpolator interpolator = provider.Create(simulator, tolerance);
                interpolator.Initialize();
                Console.WriteLine($"interpolator (tolerance {tolerance}): initialized, engine references {EngineReferences(simulator)}");
                IKinematicInterpolationHelper helper = provider.Create(simulator);
                Console.WriteLine($"kinematic helper: engine references {EngineReferences(simulator)}");
                // The helper is disposed first, then the interpolator, both before the simulator's
                // using block ends.
                helper.Dispose();
                interpolator.Dispose();
                Console.WriteLine($"both disposed: engine references {EngineReferences(simulator)}");
            }

            misc.mwColorGradient gradient = default;
            // The returned pointer is what gets printed and converted back; each 0–1 channel goes
            // back as Math.Round(c * 255), so 0.5 gives Math.Round(127.5) = 128.
            misc.mwColor* native = Converters.ConvertColor(&gradient.Start, start);
            Converters.ConvertColor(&gradient.End, end);
            Console.WriteLine($"colour {fields[0]} {Rgb(start)} -> mwColor ({native->R:F3}, {native->G:F3}, {native->B:F3}) -> {Rgb(Converters.ConvertColor(native))}");
            ColorGradient converted = Converters.ConvertColorGradient(&gradient);
            Console.WriteLine($"gradient type {(int)converted.Type}: {Rgb(converted.Start)} to {Rgb(converted.End)}");
            // Unit values equal the native ones, so Inch maps to native 1 and back to Inch.
            measures.mwUnitsFactory.Units nativeUnit = Converters.ConvertUnit(unit);
            Console.WriteLine($"unit {unit} -> native {nativeUnit} ({(int)nativeUnit}) -> {Converters.ConvertUnit(nativeUnit)}");
            return 0;
        }

        private static unsafe int EngineReferences(Simulator simulator)
        {
            // Reads Engine as a pointer to an autoPtrData pointer and asks Module1 for that
            // object's reference count.
            return global::Module1.GetRefCount(*(misc.autoPtrData**)simulator.Engine);
        }

        private static bool TryColor(string text, out Color color)
        {
            try
            {
                // FromHtml takes a known colour name or #RRGGBB. Only ArgumentException is turned
                // into false; any other exception propagates.
                color = ColorTranslator.FromHtml(text);
                return true;
            }
            catch (ArgumentException)
            {
                color = default;
                return false;
            }
        }

        /// <summary>
        /// Alpha is left out; only the three colour channels are printed.
        /// </summary>
        private static string Rgb(Color color) => $"({color.R},{color.G},{color.B})";
    }
}
