// Stands in for the host's generated wrapper functions of the lathe-drill and threading inserts
// (the __MIDL_ names are the unit-aware overloads): the cast from a proxy and the accessors.
namespace Zennomex.Tool.Interop
{
    internal static class Wrapper
    {
        internal static class TlInsertLatheDrill
        {
            internal static unsafe Zennomex.Tool.TlInsertLatheDrill* TlInsertLatheDrill_FromProxy(TlObjectProxy* p) => (Zennomex.Tool.TlInsertLatheDrill*)p->m_pObject;
            internal static unsafe double TlInsertLatheDrill_GetChamferHeight__MIDL_0041(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->ChamferHeight, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetCutLength__MIDL_0039(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->CutLength, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetDiameter__MIDL_0033(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->Diameter, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetFluteLength__MIDL_0037(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->FluteLength, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetPeck1__MIDL_0049(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->Peck1, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetPeck2__MIDL_0051(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->Peck2, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetPeckClr__MIDL_0053(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->PeckClr, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetPitch__MIDL_0047(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->Pitch, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetRetract__MIDL_0055(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->Retract, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetShankDiameter__MIDL_0035(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->ShankDiameter, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetTipDiameter__MIDL_0043(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->TipDiameter, p, getValueInMetric);
            internal static unsafe double TlInsertLatheDrill_GetTipLength__MIDL_0045(Zennomex.Tool.TlInsertLatheDrill* p, bool getValueInMetric) => TlUnits.Get(p->TipLength, p, getValueInMetric);
            internal static unsafe void TlInsertLatheDrill_SetChamferHeight__MIDL_0042(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->ChamferHeight = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetCutLength__MIDL_0040(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->CutLength = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetDiameter__MIDL_0034(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->Diameter = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetFluteLength__MIDL_0038(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->FluteLength = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetPeck1__MIDL_0050(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->Peck1 = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetPeck2__MIDL_0052(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->Peck2 = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetPeckClr__MIDL_0054(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->PeckClr = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetPitch__MIDL_0048(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->Pitch = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetRetract__MIDL_0056(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->Retract = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetShankDiameter__MIDL_0036(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->ShankDiameter = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetTipDiameter__MIDL_0044(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->TipDiameter = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertLatheDrill_SetTipLength__MIDL_0046(Zennomex.Tool.TlInsertLatheDrill* p, double value, bool valueIsMetric) => p->TipLength = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe double TlInsertLatheDrill_get_ChamferHeight(Zennomex.Tool.TlInsertLatheDrill* p) => p->ChamferHeight;
            internal static unsafe double TlInsertLatheDrill_get_CutLength(Zennomex.Tool.TlInsertLatheDrill* p) => p->CutLength;
            internal static unsafe int* TlInsertLatheDrill_get_Cycle(Zennomex.Tool.TlInsertLatheDrill* p) => &p->Cycle;
            internal static unsafe double TlInsertLatheDrill_get_Diameter(Zennomex.Tool.TlInsertLatheDrill* p) => p->Diameter;
            internal static unsafe int* TlInsertLatheDrill_get_DrillType(Zennomex.Tool.TlInsertLatheDrill* p) => &p->DrillType;
            internal static unsafe double* TlInsertLatheDrill_get_DwellTime(Zennomex.Tool.TlInsertLatheDrill* p) => &p->DwellTime;
            internal static unsafe double* TlInsertLatheDrill_get_FluteAngle(Zennomex.Tool.TlInsertLatheDrill* p) => &p->FluteAngle;
            internal static unsafe int* TlInsertLatheDrill_get_FluteCount(Zennomex.Tool.TlInsertLatheDrill* p) => &p->FluteCount;
            internal static unsafe double TlInsertLatheDrill_get_FluteLength(Zennomex.Tool.TlInsertLatheDrill* p) => p->FluteLength;
            internal static unsafe double TlInsertLatheDrill_get_Peck1(Zennomex.Tool.TlInsertLatheDrill* p) => p->Peck1;
            internal static unsafe double TlInsertLatheDrill_get_Peck2(Zennomex.Tool.TlInsertLatheDrill* p) => p->Peck2;
            internal static unsafe double TlInsertLatheDrill_get_PeckClr(Zennomex.Tool.TlInsertLatheDrill* p) => p->PeckClr;
            internal static unsafe double TlInsertLatheDrill_get_Pitch(Zennomex.Tool.TlInsertLatheDrill* p) => p->Pitch;
            internal static unsafe double TlInsertLatheDrill_get_Retract(Zennomex.Tool.TlInsertLatheDrill* p) => p->Retract;
            internal static unsafe double TlInsertLatheDrill_get_ShankDiameter(Zennomex.Tool.TlInsertLatheDrill* p) => p->ShankDiameter;
            internal static unsafe double* TlInsertLatheDrill_get_ShoulderAngle(Zennomex.Tool.TlInsertLatheDrill* p) => &p->ShoulderAngle;
            internal static unsafe int* TlInsertLatheDrill_get_TapType(Zennomex.Tool.TlInsertLatheDrill* p) => &p->TapType;
            internal static unsafe double* TlInsertLatheDrill_get_TipAngle(Zennomex.Tool.TlInsertLatheDrill* p) => &p->TipAngle;
            internal static unsafe double TlInsertLatheDrill_get_TipDiameter(Zennomex.Tool.TlInsertLatheDrill* p) => p->TipDiameter;
            internal static unsafe double TlInsertLatheDrill_get_TipLength(Zennomex.Tool.TlInsertLatheDrill* p) => p->TipLength;
            internal static unsafe void TlInsertLatheDrill_set_ChamferHeight(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->ChamferHeight = value;
            internal static unsafe void TlInsertLatheDrill_set_CutLength(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->CutLength = value;
            internal static unsafe void TlInsertLatheDrill_set_Diameter(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->Diameter = value;
            internal static unsafe void TlInsertLatheDrill_set_FluteLength(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->FluteLength = value;
            internal static unsafe void TlInsertLatheDrill_set_Peck1(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->Peck1 = value;
            internal static unsafe void TlInsertLatheDrill_set_Peck2(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->Peck2 = value;
            internal static unsafe void TlInsertLatheDrill_set_PeckClr(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->PeckClr = value;
            internal static unsafe void TlInsertLatheDrill_set_Pitch(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->Pitch = value;
            internal static unsafe void TlInsertLatheDrill_set_Retract(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->Retract = value;
            internal static unsafe void TlInsertLatheDrill_set_ShankDiameter(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->ShankDiameter = value;
            internal static unsafe void TlInsertLatheDrill_set_TipDiameter(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->TipDiameter = value;
            internal static unsafe void TlInsertLatheDrill_set_TipLength(Zennomex.Tool.TlInsertLatheDrill* p, double value) => p->TipLength = value;
        }

        internal static class TlInsertThreading
        {
            internal static unsafe Zennomex.Tool.TlInsertThreading* TlInsertThreading_FromProxy(TlObjectProxy* p) => (Zennomex.Tool.TlInsertThreading*)p->m_pObject;
            internal static unsafe double TlInsertThreading_GetFinishAllowance__MIDL_0043(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->FinishAllowance, p, getValueInMetric);
            internal static unsafe double TlInsertThreading_GetFirstDepthOfCut__MIDL_0039(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->FirstDepthOfCut, p, getValueInMetric);
            internal static unsafe double TlInsertThreading_GetFlatWidth__MIDL_0037(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->FlatWidth, p, getValueInMetric);
            internal static unsafe double TlInsertThreading_GetLastDepthOfCut__MIDL_0041(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->LastDepthOfCut, p, getValueInMetric);
            internal static unsafe double TlInsertThreading_GetLaydownHeight__MIDL_0035(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->LaydownHeight, p, getValueInMetric);
            internal static unsafe double TlInsertThreading_GetMaxThreadPitch__MIDL_0031(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->MaxThreadPitch, p, getValueInMetric);
            internal static unsafe double TlInsertThreading_GetMinThreadPitch__MIDL_0029(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->MinThreadPitch, p, getValueInMetric);
            internal static unsafe double TlInsertThreading_GetNotchPointLocation__MIDL_0033(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->NotchPointLocation, p, getValueInMetric);
            internal static unsafe double TlInsertThreading_GetPulloff__MIDL_0045(Zennomex.Tool.TlInsertThreading* p, bool getValueInMetric) => TlUnits.Get(p->Pulloff, p, getValueInMetric);
            internal static unsafe void TlInsertThreading_SetFinishAllowance__MIDL_0044(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->FinishAllowance = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertThreading_SetFirstDepthOfCut__MIDL_0040(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->FirstDepthOfCut = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertThreading_SetFlatWidth__MIDL_0038(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->FlatWidth = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertThreading_SetLastDepthOfCut__MIDL_0042(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->LastDepthOfCut = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertThreading_SetLaydownHeight__MIDL_0036(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->LaydownHeight = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertThreading_SetMaxThreadPitch__MIDL_0032(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->MaxThreadPitch = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertThreading_SetMinThreadPitch__MIDL_0030(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->MinThreadPitch = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertThreading_SetNotchPointLocation__MIDL_0034(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->NotchPointLocation = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe void TlInsertThreading_SetPulloff__MIDL_0046(Zennomex.Tool.TlInsertThreading* p, double value, bool valueIsMetric) => p->Pulloff = TlUnits.Set(value, p, valueIsMetric);
            internal static unsafe double TlInsertThreading_get_FinishAllowance(Zennomex.Tool.TlInsertThreading* p) => p->FinishAllowance;
            internal static unsafe double TlInsertThreading_get_FirstDepthOfCut(Zennomex.Tool.TlInsertThreading* p) => p->FirstDepthOfCut;
            internal static unsafe double TlInsertThreading_get_FlatWidth(Zennomex.Tool.TlInsertThreading* p) => p->FlatWidth;
            internal static unsafe int* TlInsertThreading_get_InsertStyle(Zennomex.Tool.TlInsertThreading* p) => &p->InsertStyle;
            internal static unsafe byte* TlInsertThreading_get_IsExternalThread(Zennomex.Tool.TlInsertThreading* p) => &p->IsExternalThread;
            internal static unsafe double TlInsertThreading_get_LastDepthOfCut(Zennomex.Tool.TlInsertThreading* p) => p->LastDepthOfCut;
            internal static unsafe double TlInsertThreading_get_LaydownHeight(Zennomex.Tool.TlInsertThreading* p) => p->LaydownHeight;
            internal static unsafe double TlInsertThreading_get_MaxThreadPitch(Zennomex.Tool.TlInsertThreading* p) => p->MaxThreadPitch;
            internal static unsafe double TlInsertThreading_get_MinThreadPitch(Zennomex.Tool.TlInsertThreading* p) => p->MinThreadPitch;
            internal static unsafe double TlInsertThreading_get_NotchPointLocation(Zennomex.Tool.TlInsertThreading* p) => p->NotchPointLocation;
            internal static unsafe double TlInsertThreading_get_Pulloff(Zennomex.Tool.TlInsertThreading* p) => p->Pulloff;
            internal static unsafe short* TlInsertThreading_get_SpringCuts(Zennomex.Tool.TlInsertThreading* p) => &p->SpringCuts;
            internal static unsafe int* TlInsertThreading_get_ThreadType(Zennomex.Tool.TlInsertThreading* p) => &p->ThreadType;
            internal static unsafe void TlInsertThreading_set_FinishAllowance(Zennomex.Tool.TlInsertThreading* p, double value) => p->FinishAllowance = value;
            internal static unsafe void TlInsertThreading_set_FirstDepthOfCut(Zennomex.Tool.TlInsertThreading* p, double value) => p->FirstDepthOfCut = value;
            internal static unsafe void TlInsertThreading_set_FlatWidth(Zennomex.Tool.TlInsertThreading* p, double value) => p->FlatWidth = value;
            internal static unsafe void TlInsertThreading_set_LastDepthOfCut(Zennomex.Tool.TlInsertThreading* p, double value) => p->LastDepthOfCut = value;
            internal static unsafe void TlInsertThreading_set_LaydownHeight(Zennomex.Tool.TlInsertThreading* p, double value) => p->LaydownHeight = value;
            internal static unsafe void TlInsertThreading_set_MaxThreadPitch(Zennomex.Tool.TlInsertThreading* p, double value) => p->MaxThreadPitch = value;
            internal static unsafe void TlInsertThreading_set_MinThreadPitch(Zennomex.Tool.TlInsertThreading* p, double value) => p->MinThreadPitch = value;
            internal static unsafe void TlInsertThreading_set_NotchPointLocation(Zennomex.Tool.TlInsertThreading* p, double value) => p->NotchPointLocation = value;
            internal static unsafe void TlInsertThreading_set_Pulloff(Zennomex.Tool.TlInsertThreading* p, double value) => p->Pulloff = value;
        }
    }
}
