/*
 * Exposes a native lathe center filter engine and its filter settings to managed code.
 * IFilterSettingsAdapter hands out one small wrapper per setting, built anew on every property
 * read. Each wrapper reads and writes its value straight through the native pointer it was given,
 * so changes reach native memory at once. The taper style wrapper takes the settings pointer
 * itself, while the other three settings get their pointers from NativeMethods lookups.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines;
using Zennomex.Tool.Engines.LatheCenterFilter;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Engines.LatheCenterFilter.Interop
{
  internal class IEngineAdapter : LatheCenterFilterEngineHandle, IEngine
  {
    public unsafe IEngineAdapter(Zennomex.Tool.Engines.LatheCenterFilter.IEngine* pNativeInstance)
      : base(pNativeInstance)
    {
    }

    public class IFilterSettingsAdapter : FilterSettingsHandle, IEngine.IFilterSettings
    {
      public unsafe IFilterSettingsAdapter(Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings* pNativeInstance)
        : base(pNativeInstance)
      {
      }

      public virtual unsafe IEngine.IFilterSettings.ITaperStyleSetting TaperStyle
      {
        get
        {
          // Passes the settings pointer itself, cast to PrimaryFilterSettings*, rather than a
          // looked-up field pointer.
          return new TaperStyleSetting((Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PrimaryFilterSettings*)GetNativeInstancePtr());
        }
      }

      /// <summary>
      /// A new DoubleSetting on each read; two reads give two wrappers over the same native
      /// address.
      /// </summary>
      public virtual unsafe IEngine.IFilterSettings.IDoubleSetting TaperSize => new DoubleSetting(NativeMethods.FilterSettings_TaperSize(GetNativeInstancePtr()));

      public virtual unsafe IEngine.IFilterSettings.IPointStyleSetting PointStyle => new PointStyleSetting(NativeMethods.FilterSettings_PointStyle(GetNativeInstancePtr()));

      public virtual unsafe IEngine.IFilterSettings.IIntegerSetting MaxRPM => new IntegerSetting(NativeMethods.FilterSettings_MaxRPM(GetNativeInstancePtr()));

      public class TaperStyleSetting : PrimaryFilterSettingsOwner, IEngine.IFilterSettings.ITaperStyleSetting
      {

        public unsafe TaperStyleSetting(Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PrimaryFilterSettings* pNativeInstance)
          : base(pNativeInstance)
        {

        }


        public unsafe virtual Zennomex.Tool.Interop.TlLiveCenterTaperStyle Value
        {
          get
          {
            // Reads four bytes as an int and casts them; a stored 2 returns the
            // TlLiveCenterTaperStyle member whose value is 2, and an unmatched number comes back
            // as an unnamed value.
            return (Zennomex.Tool.Interop.TlLiveCenterTaperStyle)(*((int*)GetNativeInstancePtr()));
          }
          set
          {
            *((int*)GetNativeInstancePtr()) = ((int)value);
          }
        }

        /// <summary>
        /// Kept only in this managed object and starts false; nothing here writes it to native
        /// memory.
        /// </summary>
        public virtual bool Included
        {
          [return: MarshalAs(UnmanagedType.U1)]
          get;
          [param: MarshalAs(UnmanagedType.U1)]
          set;
        }
      }

      public class DoubleSetting : SecondaryFilterSettingsOwner, IEngine.IFilterSettings.IDoubleSetting
      {

        public unsafe DoubleSetting(Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.DoubleSettingData* pNativeInstance)
          : base(pNativeInstance)
        {

        }


        public virtual unsafe double Value
        {
          get
          {
            // Reads eight bytes at the setting's address as a double; writes replace them in
            // place.
            return *((double*)GetNativeInstancePtr());
          }
          set
          {
            *((double*)GetNativeInstancePtr()) = value;
          }
        }
      }

      public class PointStyleSetting : TertiaryFilterSettingsOwner, IEngine.IFilterSettings.IPointStyleSetting
      {

        public unsafe PointStyleSetting(Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PointStyleSettingData* pNativeInstance)
          : base(pNativeInstance)
        {

        }


        public unsafe virtual Zennomex.Tool.Interop.TlLiveCenterPointStyle Value
        {
          get
          {
            // Same 32-bit read and cast as TaperStyleSetting, against the pointer from
            // FilterSettings_PointStyle.
            return (Zennomex.Tool.Interop.TlLiveCenterPointStyle)(*((int*)GetNativeInstancePtr()));
          }
          set
          {
            *((int*)GetNativeInstancePtr()) = ((int)value);
          }
        }

        /// <summary>
        /// Like TaperStyleSetting.Included, a managed-only value that starts false.
        /// </summary>
        public virtual bool Included
        {
          [return: MarshalAs(UnmanagedType.U1)]
          get;
          [param: MarshalAs(UnmanagedType.U1)]
          set;
        }
      }

      public class IntegerSetting : QuaternaryFilterSettingsOwner, IEngine.IFilterSettings.IIntegerSetting
      {

        public unsafe IntegerSetting(Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.IntegerSettingData* pNativeInstance)
          : base(pNativeInstance)
        {

        }


        public unsafe virtual int Value
        {
          get
          {
            // Plain 32-bit read at the address from FilterSettings_MaxRPM, with no range or sign
            // checks.
            return *((int*)GetNativeInstancePtr());
          }
          set
          {
            *((int*)GetNativeInstancePtr()) = value;
          }
        }
      }
    }
  }
} // close namespace Cnc.Tool.Engines.LatheCenterFilter.Interop
