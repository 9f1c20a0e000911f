// Stands in for the host's Unsafe accessor class that the mill tool, insert and op-params wrappers in
// Zennomex.Tool.Interop call. Inside that namespace it hides System.Runtime.CompilerServices.Unsafe,
// so it forwards Read<T>, which TlOpParams, TlWorkMaterial and TlHolderLathe call. The rest are the
// casts from a proxy to the object it holds and that object's accessors.
namespace Zennomex.Tool.Interop
{
    internal static unsafe partial class Unsafe
    {
        public static T Read<T>(void* source)
        {
            return System.Runtime.CompilerServices.Unsafe.Read<T>(source);
        }

        internal static Zennomex.Tool.TlInsertTurningBoring* AsTlInsertTurningBoring(TlObjectProxy* p) => (Zennomex.Tool.TlInsertTurningBoring*)p->m_pObject;
        internal static double TlInsertTurningBoring_GetFacingRetract(Zennomex.Tool.TlInsertTurningBoring* p) => p->FacingRetract;
        internal static double TlInsertTurningBoring_GetFacingRetract(Zennomex.Tool.TlInsertTurningBoring* p, bool getValueInMetric) => TlUnits.Get(p->FacingRetract, p, getValueInMetric);
        internal static double TlInsertTurningBoring_GetFacingXOvercut(Zennomex.Tool.TlInsertTurningBoring* p) => p->FacingXOvercut;
        internal static double TlInsertTurningBoring_GetFacingXOvercut(Zennomex.Tool.TlInsertTurningBoring* p, bool getValueInMetric) => TlUnits.Get(p->FacingXOvercut, p, getValueInMetric);
        internal static double TlInsertTurningBoring_GetFinishDepthOfCut(Zennomex.Tool.TlInsertTurningBoring* p) => p->FinishDepthOfCut;
        internal static double TlInsertTurningBoring_GetFinishDepthOfCut(Zennomex.Tool.TlInsertTurningBoring* p, bool getValueInMetric) => TlUnits.Get(p->FinishDepthOfCut, p, getValueInMetric);
        internal static double TlInsertTurningBoring_GetRoughDepthOfCut(Zennomex.Tool.TlInsertTurningBoring* p) => p->RoughDepthOfCut;
        internal static double TlInsertTurningBoring_GetRoughDepthOfCut(Zennomex.Tool.TlInsertTurningBoring* p, bool getValueInMetric) => TlUnits.Get(p->RoughDepthOfCut, p, getValueInMetric);
        internal static double TlInsertTurningBoring_GetRoughOverlap(Zennomex.Tool.TlInsertTurningBoring* p) => p->RoughOverlap;
        internal static double TlInsertTurningBoring_GetRoughOverlap(Zennomex.Tool.TlInsertTurningBoring* p, bool getValueInMetric) => TlUnits.Get(p->RoughOverlap, p, getValueInMetric);
        internal static void TlInsertTurningBoring_SetFacingRetract(Zennomex.Tool.TlInsertTurningBoring* p, double value) => p->FacingRetract = value;
        internal static void TlInsertTurningBoring_SetFacingRetract(Zennomex.Tool.TlInsertTurningBoring* p, double value, bool valueIsMetric) => p->FacingRetract = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlInsertTurningBoring_SetFacingXOvercut(Zennomex.Tool.TlInsertTurningBoring* p, double value) => p->FacingXOvercut = value;
        internal static void TlInsertTurningBoring_SetFacingXOvercut(Zennomex.Tool.TlInsertTurningBoring* p, double value, bool valueIsMetric) => p->FacingXOvercut = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlInsertTurningBoring_SetFinishDepthOfCut(Zennomex.Tool.TlInsertTurningBoring* p, double value) => p->FinishDepthOfCut = value;
        internal static void TlInsertTurningBoring_SetFinishDepthOfCut(Zennomex.Tool.TlInsertTurningBoring* p, double value, bool valueIsMetric) => p->FinishDepthOfCut = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlInsertTurningBoring_SetRoughDepthOfCut(Zennomex.Tool.TlInsertTurningBoring* p, double value) => p->RoughDepthOfCut = value;
        internal static void TlInsertTurningBoring_SetRoughDepthOfCut(Zennomex.Tool.TlInsertTurningBoring* p, double value, bool valueIsMetric) => p->RoughDepthOfCut = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlInsertTurningBoring_SetRoughOverlap(Zennomex.Tool.TlInsertTurningBoring* p, double value) => p->RoughOverlap = value;
        internal static void TlInsertTurningBoring_SetRoughOverlap(Zennomex.Tool.TlInsertTurningBoring* p, double value, bool valueIsMetric) => p->RoughOverlap = TlUnits.Set(value, p, valueIsMetric);
        internal static ushort* TlInsertTurningBoring_get_AnsiCrossSectionCode(Zennomex.Tool.TlInsertTurningBoring* p) => &p->AnsiCrossSectionCode;
        internal static Zennomex.Tool.TlDefinition* TlInsertTurningBoring_get_Definition(Zennomex.Tool.TlInsertTurningBoring* p) => &p->Definition;
        internal static int* TlInsertTurningBoring_get_IndexReliefAngle(Zennomex.Tool.TlInsertTurningBoring* p) => &p->IndexReliefAngle;
        internal static byte* TlInsertTurningBoring_get_IsMultiDirectional(Zennomex.Tool.TlInsertTurningBoring* p) => &p->IsMultiDirectional;
        internal static double* TlInsertTurningBoring_get_ReliefAngle(Zennomex.Tool.TlInsertTurningBoring* p) => &p->ReliefAngle;
        internal static int* TlInsertTurningBoring_get_TypeCode(Zennomex.Tool.TlInsertTurningBoring* p) => &p->TypeCode;

        internal static Zennomex.Tool.TlMillingOpParams* AsTlMillingOpParams(TlObjectProxy* p) => (Zennomex.Tool.TlMillingOpParams*)p->m_pObject;
        internal static byte* TlMillingOpParams_get_IsFinishTool(Zennomex.Tool.TlMillingOpParams* p) => &p->IsFinishTool;
        internal static byte* TlMillingOpParams_get_IsRoughTool(Zennomex.Tool.TlMillingOpParams* p) => &p->IsRoughTool;
        internal static double* TlMillingOpParams_get_StepoverFinishXY(Zennomex.Tool.TlMillingOpParams* p) => &p->StepoverFinishXY;
        internal static double* TlMillingOpParams_get_StepoverFinishZ(Zennomex.Tool.TlMillingOpParams* p) => &p->StepoverFinishZ;
        internal static double* TlMillingOpParams_get_StepoverRoughXY(Zennomex.Tool.TlMillingOpParams* p) => &p->StepoverRoughXY;
        internal static double* TlMillingOpParams_get_StepoverRoughZ(Zennomex.Tool.TlMillingOpParams* p) => &p->StepoverRoughZ;

        internal static Zennomex.Tool.TlToolBarrelMill* AsTlToolBarrelMill(TlObjectProxy* p) => (Zennomex.Tool.TlToolBarrelMill*)p->m_pObject;
        internal static double TlToolBarrelMill_GetBarrelLength(Zennomex.Tool.TlToolBarrelMill* p) => p->BarrelLength;
        internal static double TlToolBarrelMill_GetBarrelLength(Zennomex.Tool.TlToolBarrelMill* p, bool getValueInMetric) => TlUnits.Get(p->BarrelLength, p, getValueInMetric);
        internal static double TlToolBarrelMill_GetPrimaryCornerRadius(Zennomex.Tool.TlToolBarrelMill* p) => p->PrimaryCornerRadius;
        internal static double TlToolBarrelMill_GetPrimaryCornerRadius(Zennomex.Tool.TlToolBarrelMill* p, bool getValueInMetric) => TlUnits.Get(p->PrimaryCornerRadius, p, getValueInMetric);
        internal static double TlToolBarrelMill_GetProfileRadius(Zennomex.Tool.TlToolBarrelMill* p) => p->ProfileRadius;
        internal static double TlToolBarrelMill_GetProfileRadius(Zennomex.Tool.TlToolBarrelMill* p, bool getValueInMetric) => TlUnits.Get(p->ProfileRadius, p, getValueInMetric);
        internal static double TlToolBarrelMill_GetTipDiameter(Zennomex.Tool.TlToolBarrelMill* p) => p->TipDiameter;
        internal static double TlToolBarrelMill_GetTipDiameter(Zennomex.Tool.TlToolBarrelMill* p, bool getValueInMetric) => TlUnits.Get(p->TipDiameter, p, getValueInMetric);
        internal static double TlToolBarrelMill_GetUpperRadius(Zennomex.Tool.TlToolBarrelMill* p) => p->UpperRadius;
        internal static double TlToolBarrelMill_GetUpperRadius(Zennomex.Tool.TlToolBarrelMill* p, bool getValueInMetric) => TlUnits.Get(p->UpperRadius, p, getValueInMetric);
        internal static void TlToolBarrelMill_SetBarrelLength(Zennomex.Tool.TlToolBarrelMill* p, double value) => p->BarrelLength = value;
        internal static void TlToolBarrelMill_SetBarrelLength(Zennomex.Tool.TlToolBarrelMill* p, double value, bool valueIsMetric) => p->BarrelLength = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlToolBarrelMill_SetPrimaryCornerRadius(Zennomex.Tool.TlToolBarrelMill* p, double value) => p->PrimaryCornerRadius = value;
        internal static void TlToolBarrelMill_SetPrimaryCornerRadius(Zennomex.Tool.TlToolBarrelMill* p, double value, bool valueIsMetric) => p->PrimaryCornerRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlToolBarrelMill_SetProfileRadius(Zennomex.Tool.TlToolBarrelMill* p, double value) => p->ProfileRadius = value;
        internal static void TlToolBarrelMill_SetProfileRadius(Zennomex.Tool.TlToolBarrelMill* p, double value, bool valueIsMetric) => p->ProfileRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlToolBarrelMill_SetTipDiameter(Zennomex.Tool.TlToolBarrelMill* p, double value) => p->TipDiameter = value;
        internal static void TlToolBarrelMill_SetTipDiameter(Zennomex.Tool.TlToolBarrelMill* p, double value, bool valueIsMetric) => p->TipDiameter = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlToolBarrelMill_SetUpperRadius(Zennomex.Tool.TlToolBarrelMill* p, double value) => p->UpperRadius = value;
        internal static void TlToolBarrelMill_SetUpperRadius(Zennomex.Tool.TlToolBarrelMill* p, double value, bool valueIsMetric) => p->UpperRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static double* TlToolBarrelMill_get_TaperAngle(Zennomex.Tool.TlToolBarrelMill* p) => &p->TaperAngle;

        internal static Zennomex.Tool.TlToolBoring* AsTlToolBoring(TlObjectProxy* p) => (Zennomex.Tool.TlToolBoring*)p->m_pObject;
        internal static double TlToolBoring_GetShift(Zennomex.Tool.TlToolBoring* p) => p->Shift;
        internal static double TlToolBoring_GetShift(Zennomex.Tool.TlToolBoring* p, bool getValueInMetric) => TlUnits.Get(p->Shift, p, getValueInMetric);
        internal static void TlToolBoring_SetShift(Zennomex.Tool.TlToolBoring* p, double value) => p->Shift = value;
        internal static void TlToolBoring_SetShift(Zennomex.Tool.TlToolBoring* p, double value, bool valueIsMetric) => p->Shift = TlUnits.Set(value, p, valueIsMetric);
        internal static Zennomex.Tool.TlRadiusType* TlToolBoring_get_RadiusType(Zennomex.Tool.TlToolBoring* p) => &p->RadiusType;
        internal static double* TlToolBoring_get_TaperAngle(Zennomex.Tool.TlToolBoring* p) => &p->TaperAngle;

        internal static Zennomex.Tool.TlToolCenterDrill* AsTlToolCenterDrill(TlObjectProxy* p) => (Zennomex.Tool.TlToolCenterDrill*)p->m_pObject;
        internal static double TlToolCenterDrill_GetDrillDiameter(Zennomex.Tool.TlToolCenterDrill* p) => p->DrillDiameter;
        internal static double TlToolCenterDrill_GetDrillDiameter(Zennomex.Tool.TlToolCenterDrill* p, bool getValueInMetric) => TlUnits.Get(p->DrillDiameter, p, getValueInMetric);
        internal static double TlToolCenterDrill_GetDrillLength(Zennomex.Tool.TlToolCenterDrill* p) => p->DrillLength;
        internal static double TlToolCenterDrill_GetDrillLength(Zennomex.Tool.TlToolCenterDrill* p, bool getValueInMetric) => TlUnits.Get(p->DrillLength, p, getValueInMetric);
        internal static void TlToolCenterDrill_SetDrillDiameter(Zennomex.Tool.TlToolCenterDrill* p, double value) => p->DrillDiameter = value;
        internal static void TlToolCenterDrill_SetDrillDiameter(Zennomex.Tool.TlToolCenterDrill* p, double value, bool valueIsMetric) => p->DrillDiameter = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlToolCenterDrill_SetDrillLength(Zennomex.Tool.TlToolCenterDrill* p, double value) => p->DrillLength = value;
        internal static void TlToolCenterDrill_SetDrillLength(Zennomex.Tool.TlToolCenterDrill* p, double value, bool valueIsMetric) => p->DrillLength = TlUnits.Set(value, p, valueIsMetric);

        internal static Zennomex.Tool.TlToolCounterBore* AsTlToolCounterBore(TlObjectProxy* p) => (Zennomex.Tool.TlToolCounterBore*)p->m_pObject;
        internal static double TlToolCounterBore_GetPilotDiameter(Zennomex.Tool.TlToolCounterBore* p) => p->PilotDiameter;
        internal static double TlToolCounterBore_GetPilotDiameter(Zennomex.Tool.TlToolCounterBore* p, bool getValueInMetric) => TlUnits.Get(p->PilotDiameter, p, getValueInMetric);
        internal static double TlToolCounterBore_GetPilotLength(Zennomex.Tool.TlToolCounterBore* p) => p->PilotLength;
        internal static double TlToolCounterBore_GetPilotLength(Zennomex.Tool.TlToolCounterBore* p, bool getValueInMetric) => TlUnits.Get(p->PilotLength, p, getValueInMetric);
        internal static void TlToolCounterBore_SetPilotDiameter(Zennomex.Tool.TlToolCounterBore* p, double value) => p->PilotDiameter = value;
        internal static void TlToolCounterBore_SetPilotDiameter(Zennomex.Tool.TlToolCounterBore* p, double value, bool valueIsMetric) => p->PilotDiameter = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlToolCounterBore_SetPilotLength(Zennomex.Tool.TlToolCounterBore* p, double value) => p->PilotLength = value;
        internal static void TlToolCounterBore_SetPilotLength(Zennomex.Tool.TlToolCounterBore* p, double value, bool valueIsMetric) => p->PilotLength = TlUnits.Set(value, p, valueIsMetric);

        internal static Zennomex.Tool.TlToolDrill* AsTlToolDrill(TlObjectProxy* p) => (Zennomex.Tool.TlToolDrill*)p->m_pObject;
        internal static double TlToolDrill_GetPrimaryCornerRadius(Zennomex.Tool.TlToolDrill* p) => p->PrimaryCornerRadius;
        internal static double TlToolDrill_GetPrimaryCornerRadius(Zennomex.Tool.TlToolDrill* p, bool getValueInMetric) => TlUnits.Get(p->PrimaryCornerRadius, p, getValueInMetric);
        internal static void TlToolDrill_SetPrimaryCornerRadius(Zennomex.Tool.TlToolDrill* p, double value) => p->PrimaryCornerRadius = value;
        internal static void TlToolDrill_SetPrimaryCornerRadius(Zennomex.Tool.TlToolDrill* p, double value, bool valueIsMetric) => p->PrimaryCornerRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static double* TlToolDrill_get_ShoulderAngle(Zennomex.Tool.TlToolDrill* p) => &p->ShoulderAngle;
        internal static double* TlToolDrill_get_TipAngle(Zennomex.Tool.TlToolDrill* p) => &p->TipAngle;

        internal static Zennomex.Tool.TlToolEndmill* AsTlToolEndmill(TlObjectProxy* p) => (Zennomex.Tool.TlToolEndmill*)p->m_pObject;
        internal static double TlToolEndmill_GetChamferLength(Zennomex.Tool.TlToolEndmill* p) => p->ChamferLength;
        internal static double TlToolEndmill_GetChamferLength(Zennomex.Tool.TlToolEndmill* p, bool getValueInMetric) => TlUnits.Get(p->ChamferLength, p, getValueInMetric);
        internal static double TlToolEndmill_GetPrimaryCornerRadius(Zennomex.Tool.TlToolEndmill* p) => p->PrimaryCornerRadius;
        internal static double TlToolEndmill_GetPrimaryCornerRadius(Zennomex.Tool.TlToolEndmill* p, bool getValueInMetric) => TlUnits.Get(p->PrimaryCornerRadius, p, getValueInMetric);
        internal static Zennomex.Tool.TlRadiusType TlToolEndmill_GetRadiusType(Zennomex.Tool.TlToolEndmill* p) => p->RadiusType;
        internal static double TlToolEndmill_GetTipDiameter(Zennomex.Tool.TlToolEndmill* p) => p->TipDiameter;
        internal static double TlToolEndmill_GetTipDiameter(Zennomex.Tool.TlToolEndmill* p, bool getValueInMetric) => TlUnits.Get(p->TipDiameter, p, getValueInMetric);
        internal static void TlToolEndmill_SetChamferLength(Zennomex.Tool.TlToolEndmill* p, double value) => p->ChamferLength = value;
        internal static void TlToolEndmill_SetChamferLength(Zennomex.Tool.TlToolEndmill* p, double value, bool valueIsMetric) => p->ChamferLength = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlToolEndmill_SetPrimaryCornerRadius(Zennomex.Tool.TlToolEndmill* p, double value) => p->PrimaryCornerRadius = value;
        internal static void TlToolEndmill_SetPrimaryCornerRadius(Zennomex.Tool.TlToolEndmill* p, double value, bool valueIsMetric) => p->PrimaryCornerRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static void TlToolEndmill_SetTipDiameter(Zennomex.Tool.TlToolEndmill* p, double value) => p->TipDiameter = value;
        internal static void TlToolEndmill_SetTipDiameter(Zennomex.Tool.TlToolEndmill* p, double value, bool valueIsMetric) => p->TipDiameter = TlUnits.Set(value, p, valueIsMetric);
        internal static Zennomex.Tool.TlCornerType* TlToolEndmill_get_CornerType(Zennomex.Tool.TlToolEndmill* p) => &p->CornerType;
        internal static double* TlToolEndmill_get_TaperAngle(Zennomex.Tool.TlToolEndmill* p) => &p->TaperAngle;
    }
}
