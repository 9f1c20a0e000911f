// Stands in for the host's flat interop functions of coolant, boundary-generation and cutting
// configuration objects. They take the proxy itself; the unit flag comes as a byte (0 or 1).
namespace Zennomex.Tool
{
    internal static unsafe class NativeCoolantTlInterop
    {
        private static TlCoolant* Coolant(TlObjectProxy* p) => (TlCoolant*)p->m_pObject;

        internal static Interop.CustomCoolantState TL_Coolant_GetCustom1State(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->Custom1State;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetCustom1Time(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->Custom1Time;
        internal static Interop.CustomCoolantState TL_Coolant_GetCustom2State(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->Custom2State;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetCustom2Time(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->Custom2Time;
        internal static Interop.CustomCoolantState TL_Coolant_GetCustom3State(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->Custom3State;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetCustom3Time(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->Custom3Time;
        internal static Interop.CustomCoolantState TL_Coolant_GetCustom4State(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->Custom4State;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetCustom4Time(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->Custom4Time;
        internal static Interop.CustomCoolantState TL_Coolant_GetCustom5State(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->Custom5State;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetCustom5Time(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->Custom5Time;
        internal static Interop.CustomCoolantState TL_Coolant_GetCustom6State(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->Custom6State;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetCustom6Time(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->Custom6Time;
        internal static Interop.CustomCoolantState TL_Coolant_GetCustom7State(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->Custom7State;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetCustom7Time(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->Custom7Time;
        internal static Interop.CustomCoolantState TL_Coolant_GetFloodState(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->FloodState;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetFloodTime(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->FloodTime;
        internal static Interop.CustomCoolantState TL_Coolant_GetMistState(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->MistState;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetMistTime(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->MistTime;
        internal static Interop.StandardCoolantStatus TL_Coolant_GetOldStyleStatus(TlObjectProxy* p) => (Interop.StandardCoolantStatus)Coolant(p)->OldStyleStatus;
        internal static Interop.CustomCoolantState TL_Coolant_GetToolState(TlObjectProxy* p) => (Interop.CustomCoolantState)Coolant(p)->ToolState;
        internal static Interop.CustomCoolantPosition TL_Coolant_GetToolTime(TlObjectProxy* p) => (Interop.CustomCoolantPosition)Coolant(p)->ToolTime;
    }

    internal static unsafe class NativeBoundaryGenerationParamsTlInterop
    {
        private static TlBoundaryGenerationParams* Params(TlObjectProxy* p) => (TlBoundaryGenerationParams*)p->m_pObject;

        internal static double TL_BoundaryGenerationParams_GetCalcHolderTol(TlObjectProxy* p, byte getValueInMetric) => TlUnits.Get(Params(p)->CalcHolderTol, Params(p), getValueInMetric != 0);
        internal static double TL_BoundaryGenerationParams_GetCalcTol(TlObjectProxy* p, byte getValueInMetric) => TlUnits.Get(Params(p)->CalcTol, Params(p), getValueInMetric != 0);
        internal static Interop.TlBoundaryGenerationMethod TL_BoundaryGenerationParams_GetCurrentMethod(TlObjectProxy* p) => (Interop.TlBoundaryGenerationMethod)Params(p)->CurrentMethod;
        internal static double TL_BoundaryGenerationParams_GetEnteredCalcHolderTol(TlObjectProxy* p) => Params(p)->CalcHolderTol;
        internal static double TL_BoundaryGenerationParams_GetEnteredCalcTol(TlObjectProxy* p) => Params(p)->CalcTol;
        internal static double TL_BoundaryGenerationParams_GetEnteredPlaneOffset1(TlObjectProxy* p) => Params(p)->PlaneOffset1;
        internal static double TL_BoundaryGenerationParams_GetEnteredPlaneOffset2(TlObjectProxy* p) => Params(p)->PlaneOffset2;
        internal static double TL_BoundaryGenerationParams_GetPlaneOffset1(TlObjectProxy* p, byte getValueInMetric) => TlUnits.Get(Params(p)->PlaneOffset1, Params(p), getValueInMetric != 0);
        internal static double TL_BoundaryGenerationParams_GetPlaneOffset2(TlObjectProxy* p, byte getValueInMetric) => TlUnits.Get(Params(p)->PlaneOffset2, Params(p), getValueInMetric != 0);
        internal static int TL_BoundaryGenerationParams_GetPlaneSense1(TlObjectProxy* p) => Params(p)->PlaneSense1;
        internal static void TL_BoundaryGenerationParams_SetCalcHolderTol(TlObjectProxy* p, double value, byte valueIsMetric) => Params(p)->CalcHolderTol = TlUnits.Set(value, Params(p), valueIsMetric != 0);
        internal static void TL_BoundaryGenerationParams_SetCalcTol(TlObjectProxy* p, double value, byte valueIsMetric) => Params(p)->CalcTol = TlUnits.Set(value, Params(p), valueIsMetric != 0);
        internal static void TL_BoundaryGenerationParams_SetEnteredCalcHolderTol(TlObjectProxy* p, double value) => Params(p)->CalcHolderTol = value;
        internal static void TL_BoundaryGenerationParams_SetEnteredCalcTol(TlObjectProxy* p, double value) => Params(p)->CalcTol = value;
        internal static void TL_BoundaryGenerationParams_SetEnteredPlaneOffset1(TlObjectProxy* p, double value) => Params(p)->PlaneOffset1 = value;
        internal static void TL_BoundaryGenerationParams_SetEnteredPlaneOffset2(TlObjectProxy* p, double value) => Params(p)->PlaneOffset2 = value;
        internal static void TL_BoundaryGenerationParams_SetPlaneOffset1(TlObjectProxy* p, double value, byte valueIsMetric) => Params(p)->PlaneOffset1 = TlUnits.Set(value, Params(p), valueIsMetric != 0);
        internal static void TL_BoundaryGenerationParams_SetPlaneOffset2(TlObjectProxy* p, double value, byte valueIsMetric) => Params(p)->PlaneOffset2 = TlUnits.Set(value, Params(p), valueIsMetric != 0);
    }

    internal static unsafe class NativeCuttingConfigurationTlInterop
    {
        private static TlAssemblyConfiguration* Configuration(TlObjectProxy* p) => (TlAssemblyConfiguration*)p->m_pObject;

        /// <summary>A new proxy for the configuration's coolant; the TlCoolant that receives it owns it.</summary>
        internal static TlObjectProxy* TL_AssemblyConfiguration_GetCoolant(TlObjectProxy* p) => ToolHost.NewProxy(&Configuration(p)->Coolant);
        internal static double TL_AssemblyConfiguration_GetEnteredFeedRate(TlObjectProxy* p) => Configuration(p)->FeedRate;
        internal static double TL_AssemblyConfiguration_GetEnteredPlungeRate(TlObjectProxy* p) => Configuration(p)->PlungeRate;
        internal static double TL_AssemblyConfiguration_GetFeedRate(TlObjectProxy* p, byte getValueInMetric) => TlUnits.Get(Configuration(p)->FeedRate, Configuration(p), getValueInMetric != 0);
        internal static Interop.TlFeedSpeedUnits TL_AssemblyConfiguration_GetFeedRateUnits(TlObjectProxy* p) => (Interop.TlFeedSpeedUnits)Configuration(p)->FeedRateUnits;
        internal static int TL_AssemblyConfiguration_GetIndexMaterial(TlObjectProxy* p) => Configuration(p)->IndexMaterial;
        internal static double TL_AssemblyConfiguration_GetMaterialFPTAdjust(TlObjectProxy* p) => Configuration(p)->MaterialFPTAdjust;
        internal static double TL_AssemblyConfiguration_GetMaterialSFMAdjust(TlObjectProxy* p) => Configuration(p)->MaterialSFMAdjust;
        internal static double TL_AssemblyConfiguration_GetPlungeRate(TlObjectProxy* p, byte getValueInMetric) => TlUnits.Get(Configuration(p)->PlungeRate, Configuration(p), getValueInMetric != 0);
        internal static Interop.TlFeedSpeedUnits TL_AssemblyConfiguration_GetPlungeRateUnits(TlObjectProxy* p) => (Interop.TlFeedSpeedUnits)Configuration(p)->PlungeRateUnits;
        internal static int TL_AssemblyConfiguration_GetSpindleSpeed(TlObjectProxy* p) => Configuration(p)->SpindleSpeed;
        internal static Interop.TlSpindleSpeedUnits TL_AssemblyConfiguration_GetSpindleSpeedUnits(TlObjectProxy* p) => (Interop.TlSpindleSpeedUnits)Configuration(p)->SpindleSpeedUnits;
        internal static void TL_AssemblyConfiguration_SetEnteredFeedRate(TlObjectProxy* p, double value) => Configuration(p)->FeedRate = value;
        internal static void TL_AssemblyConfiguration_SetEnteredPlungeRate(TlObjectProxy* p, double value) => Configuration(p)->PlungeRate = value;
        internal static void TL_AssemblyConfiguration_SetFeedRate(TlObjectProxy* p, double value, byte valueIsMetric) => Configuration(p)->FeedRate = TlUnits.Set(value, Configuration(p), valueIsMetric != 0);
        internal static void TL_AssemblyConfiguration_SetPlungeRate(TlObjectProxy* p, double value, byte valueIsMetric) => Configuration(p)->PlungeRate = TlUnits.Set(value, Configuration(p), valueIsMetric != 0);
    }
}
