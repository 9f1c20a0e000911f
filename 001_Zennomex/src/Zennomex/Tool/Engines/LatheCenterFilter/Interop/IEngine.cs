/*
 * Describes the filter settings of a lathe center engine as four typed settings. Taper style and
 * point style each carry a value and an Included flag. Taper size carries only a double and the
 * maximum RPM only an int. The Included flags are marshalled as one-byte booleans on both get and
 * set.
 */
using System.Runtime.InteropServices;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Engines.LatheCenterFilter.Interop
{
  public interface IEngine
  {
    public interface IFilterSettings
    {
      IFilterSettings.ITaperStyleSetting TaperStyle { get; }

      IFilterSettings.IDoubleSetting TaperSize { get; }

      IFilterSettings.IPointStyleSetting PointStyle { get; }

      IFilterSettings.IIntegerSetting MaxRPM { get; }

      public interface ITaperStyleSetting
      {
        Zennomex.Tool.Interop.TlLiveCenterTaperStyle Value { get; set; }

        bool Included
        {
          [return: MarshalAs(UnmanagedType.U1)]
          get;
          [param: MarshalAs(UnmanagedType.U1)]
          set;
        }
      }

      public interface IDoubleSetting
      {
        double Value { get; set; }
      }

      public interface IPointStyleSetting
      {
        Zennomex.Tool.Interop.TlLiveCenterPointStyle Value { get; set; }

        bool Included
        {
          [return: MarshalAs(UnmanagedType.U1)]
          get;
          [param: MarshalAs(UnmanagedType.U1)]
          set;
        }
      }

      public interface IIntegerSetting
      {
        int Value { get; set; }
      }
    }
  }
}
