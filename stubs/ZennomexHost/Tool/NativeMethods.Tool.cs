// Stands in for the host's exported tool-object functions (TlNative) that NativeMethods names: the
// casts from a proxy to the object it holds, field accessors (each returns its field's address),
// getters and setters, unit-aware ones (see TlUnits), the lathe definition view, the handle blocks'
// releases and the host's roots.
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool
{
    internal static unsafe partial class NativeMethods
    {
        // ---- the mill assembly and tool exports: TlAssembly.cs and TlTool.cs cast their proxy first ----

        internal static TlAssembly* ToAssembly(TlObjectProxy* p) => (TlAssembly*)p->m_pObject;

        internal static TlTool* ToTool(TlObjectProxy* p) => (TlTool*)p->m_pObject;

        /// <summary>The mill tool's type number: the kind it was created or read as (see ToolLibraryFile.MillKind).</summary>
        internal static int TlToolMill_getType(TlObjectProxy* p) => ToolLibraryFile.MillType(p->m_pObject);

        public static partial int* TlAssembly_getToolNumber(TlAssembly* This) => &This->ToolNumber;

        public static partial int* TlAssembly_getMachineGroup(TlAssembly* This) => &This->MachineGroup;

        public static partial int* TlAssembly_getDiameterOffsetNum(TlAssembly* This) => &This->DiameterOffsetNum;

        public static partial int* TlAssembly_getLengthOffsetNum(TlAssembly* This) => &This->LengthOffsetNum;

        public static partial bool* TlAssembly_getDefaultAssembly(TlAssembly* This) => (bool*)&This->DefaultAssembly;

        public static partial bool* TlAssembly_getMetric(TlAssembly* This) => (bool*)&This->Object.IsMetric;

        public static partial double* TlAssembly_getMaxRamp(TlAssembly* This) => &This->MaxRamp;

        public static partial bool TlAssembly_setDefaultAssembly(TlAssembly* This, bool value)
        {
            This->DefaultAssembly = (byte)(value ? 1 : 0);
            return true;
        }

        public static partial void TlAssembly_setToolNumber(TlAssembly* This, int toolNum, int machineGroup)
        {
            This->ToolNumber = toolNum;
            This->MachineGroup = machineGroup;
        }

        /// <summary>The main holder's length, in the assembly's unit; 0 without a holder.</summary>
        public static partial double TlAssembly_getTotalHolderLength(TlAssembly* This)
        {
            TlHolder* holder = This->MainHolder;
            return holder == null ? 0.0 : TlUnits.Get(holder->Length, holder, This->Object.IsMetric != 0);
        }

        public static partial double TlAssembly_getToolProjection(TlAssembly* This, bool getValueInMetric) => TlUnits.Get(This->ToolProjection, This, getValueInMetric);

        public static partial double TlAssembly_getToolProjectionMin(TlAssembly* This, bool getValueInMetric) => TlUnits.Get(This->ToolProjectionMin, This, getValueInMetric);

        public static partial double TlAssembly_getToolProjectionMax(TlAssembly* This, bool getValueInMetric) => TlUnits.Get(This->ToolProjectionMax, This, getValueInMetric);

        public static partial void TlAssembly_UpdateToolProjection(TlAssembly* This, double value, bool valueIsMetric) => This->ToolProjection = TlUnits.Set(value, This, valueIsMetric);

        public static partial double TlAssembly_getToolMachineSideConnectionHeight(TlAssembly* This, bool getValueInMetric) => TlUnits.Get(This->ToolMachineSideConnectionHeight, This, getValueInMetric);

        public static partial double TlAssembly_getToolMachineSideConnectionHeightMin(TlAssembly* This, bool getValueInMetric) => TlUnits.Get(This->ToolMachineSideConnectionHeightMin, This, getValueInMetric);

        public static partial double TlAssembly_getToolMachineSideConnectionHeightMax(TlAssembly* This, bool getValueInMetric) => TlUnits.Get(This->ToolMachineSideConnectionHeightMax, This, getValueInMetric);

        public static partial void TlAssembly_UpdateToolMachineSideConnectionHeight(TlAssembly* This, double value, bool valueIsMetric) => This->ToolMachineSideConnectionHeight = TlUnits.Set(value, This, valueIsMetric);

        public static partial double TlAssembly_getStickout(TlAssembly* This, bool getValueInMetric) => TlUnits.Get(This->Stickout, This, getValueInMetric);

        public static partial double TlAssembly_getComponentCScalar(TlAssembly* This, bool getValueInMetric) => TlUnits.Get(This->ComponentCScalar, This, getValueInMetric);

        public static partial double TlAssembly_getGaugeLength(TlAssembly* This) => This->GaugeLength;

        /// <summary>Diameter and length offsets follow the tool number.</summary>
        public static partial bool TlAssembly_SetOffsetsPerConfig(TlAssembly* This)
        {
            This->DiameterOffsetNum = This->ToolNumber;
            This->LengthOffsetNum = This->ToolNumber;
            return true;
        }

        /// <summary>The main tool's station follows the tool number; false without a main tool.</summary>
        public static partial bool TlAssembly_SetStationPerConfig(TlAssembly* This)
        {
            if (This->MainTool == null)
            {
                return false;
            }
            This->MainTool->ToolStation = This->ToolNumber;
            return true;
        }

        public static partial bool TlAssembly_RemoveAssemblyComponents(TlAssembly* This)
        {
            This->MainTool = null;
            This->MainHolder = null;
            This->AccessoryCollection.AccessoryItems.Last = This->AccessoryCollection.AccessoryItems.First;
            return true;
        }

        public static partial TlAccessoryCollection* TlAssembly_getAccessoryCollection(TlAssembly* This) => &This->AccessoryCollection;

        /// <summary>This is the proxy the wrapper holds, passed as an IntPtr.</summary>
        public static partial TlGraphicsFileCollection* TlAssembly_getGraphicsFileCollection(IntPtr This) => &ToAssembly((TlObjectProxy*)This)->GraphicsFileCollection;

        public static partial int* TlTool_getToolNumber(TlTool* This) => &This->ToolNumber;

        public static partial int* TlTool_getToolStation(TlTool* This) => &This->ToolStation;

        public static partial int* TlTool_getMachineGroup(TlTool* This) => &This->MachineGroup;

        public static partial bool* TlTool_getIsCustom(TlTool* This) => (bool*)&This->IsCustom;

        public static partial int* TlTool_getDisplayType(TlTool* This) => (int*)&This->DisplayType;

        public static partial int* TlTool_getGeometryLevel(TlTool* This) => &This->GeometryLevel;

        public static partial TlAccessoryCollection* TlTool_getAccessoryCollection(TlTool* This) => &This->AccessoryCollection;

        // ---- the other tool objects' accessors ----

        internal static double FeedMillGetLowerRadius(TlToolFeedMill* p) => p->LowerRadius;
        internal static double FeedMillGetLowerRadius(TlToolFeedMill* p, bool getValueInMetric) => TlUnits.Get(p->LowerRadius, p, getValueInMetric);
        internal static double FeedMillGetProgramRadius(TlToolFeedMill* p) => p->ProgramRadius;
        internal static double FeedMillGetTaperedHeight(TlToolFeedMill* p) => p->TaperedHeight;
        internal static double FeedMillGetTipDiameter(TlToolFeedMill* p) => p->TipDiameter;
        internal static double FeedMillGetTipDiameter(TlToolFeedMill* p, bool getValueInMetric) => TlUnits.Get(p->TipDiameter, p, getValueInMetric);
        internal static double FeedMillGetUpperRadius(TlToolFeedMill* p) => p->UpperRadius;
        internal static double FeedMillGetUpperRadius(TlToolFeedMill* p, bool getValueInMetric) => TlUnits.Get(p->UpperRadius, p, getValueInMetric);
        internal static double* FeedMillLowerTaperAngle(TlToolFeedMill* p) => &p->LowerTaperAngle;
        internal static double* FeedMillReliefTaperAngle(TlToolFeedMill* p) => &p->ReliefTaperAngle;
        internal static void FeedMillSetLowerRadius(TlToolFeedMill* p, double value) => p->LowerRadius = value;
        internal static void FeedMillSetLowerRadius(TlToolFeedMill* p, double value, bool valueIsMetric) => p->LowerRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static void FeedMillSetTipDiameter(TlToolFeedMill* p, double value) => p->TipDiameter = value;
        internal static void FeedMillSetTipDiameter(TlToolFeedMill* p, double value, bool valueIsMetric) => p->TipDiameter = TlUnits.Set(value, p, valueIsMetric);
        internal static void FeedMillSetUpperRadius(TlToolFeedMill* p, double value) => p->UpperRadius = value;
        internal static void FeedMillSetUpperRadius(TlToolFeedMill* p, double value, bool valueIsMetric) => p->UpperRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static double* FeedMillUpperTaperAngle(TlToolFeedMill* p) => &p->UpperTaperAngle;
        internal static TlToolFeedMill* ToFeedMill(TlObjectProxy* p) => (TlToolFeedMill*)p->m_pObject;

        internal static double ReamerGetChamferLength(TlToolReamer* p) => p->ChamferLength;
        internal static double ReamerGetChamferLength(TlToolReamer* p, bool getValueInMetric) => TlUnits.Get(p->ChamferLength, p, getValueInMetric);
        internal static void ReamerSetChamferLength(TlToolReamer* p, double value) => p->ChamferLength = value;
        internal static void ReamerSetChamferLength(TlToolReamer* p, double value, bool valueIsMetric) => p->ChamferLength = TlUnits.Set(value, p, valueIsMetric);
        internal static double* ReamerTipAngle(TlToolReamer* p) => &p->TipAngle;
        internal static TlToolReamer* ToReamer(TlObjectProxy* p) => (TlToolReamer*)p->m_pObject;

        internal static double SlotMillGetSecondaryChamferDist(TlToolSlotMill* p) => p->SecondaryChamferDist;
        internal static double SlotMillGetSecondaryChamferDist(TlToolSlotMill* p, bool getValueInMetric) => TlUnits.Get(p->SecondaryChamferDist, p, getValueInMetric);
        internal static double SlotMillGetSecondaryCornerRadius(TlToolSlotMill* p) => p->SecondaryCornerRadius;
        internal static double SlotMillGetSecondaryCornerRadius(TlToolSlotMill* p, bool getValueInMetric) => TlUnits.Get(p->SecondaryCornerRadius, p, getValueInMetric);
        internal static double* SlotMillSecondaryChamferAngle(TlToolSlotMill* p) => &p->SecondaryChamferAngle;
        internal static TlCornerType* SlotMillSecondaryCornerType(TlToolSlotMill* p) => &p->SecondaryCornerType;
        internal static void SlotMillSetSecondaryChamferDist(TlToolSlotMill* p, double value) => p->SecondaryChamferDist = value;
        internal static void SlotMillSetSecondaryChamferDist(TlToolSlotMill* p, double value, bool valueIsMetric) => p->SecondaryChamferDist = TlUnits.Set(value, p, valueIsMetric);
        internal static void SlotMillSetSecondaryCornerRadius(TlToolSlotMill* p, double value) => p->SecondaryCornerRadius = value;
        internal static void SlotMillSetSecondaryCornerRadius(TlToolSlotMill* p, double value, bool valueIsMetric) => p->SecondaryCornerRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static TlToolSlotMill* ToSlotMill(TlObjectProxy* p) => (TlToolSlotMill*)p->m_pObject;

        internal static double ThreadingGetPrimaryCornerRadius(TlToolThreading* p) => p->PrimaryCornerRadius;
        internal static double ThreadingGetPrimaryCornerRadius(TlToolThreading* p, bool getValueInMetric) => TlUnits.Get(p->PrimaryCornerRadius, p, getValueInMetric);
        internal static double ThreadingGetRootDiameter(TlToolThreading* p) => p->RootDiameter;
        internal static double ThreadingGetRootDiameter(TlToolThreading* p, bool getValueInMetric) => TlUnits.Get(p->RootDiameter, p, getValueInMetric);
        internal static double ThreadingGetThreadPitch(TlToolThreading* p) => p->ThreadPitch;
        internal static double ThreadingGetThreadPitch(TlToolThreading* p, bool getValueInMetric) => TlUnits.Get(p->ThreadPitch, p, getValueInMetric);
        internal static double ThreadingGetTipDiameter(TlToolThreading* p) => p->TipDiameter;
        internal static double ThreadingGetTipDiameter(TlToolThreading* p, bool getValueInMetric) => TlUnits.Get(p->TipDiameter, p, getValueInMetric);
        internal static int* ThreadingNumThreadStarts(TlToolThreading* p) => &p->NumThreadStarts;
        internal static TlRadiusType* ThreadingRadiusType(TlToolThreading* p) => &p->RadiusType;
        internal static void ThreadingSetPrimaryCornerRadius(TlToolThreading* p, double value) => p->PrimaryCornerRadius = value;
        internal static void ThreadingSetPrimaryCornerRadius(TlToolThreading* p, double value, bool valueIsMetric) => p->PrimaryCornerRadius = TlUnits.Set(value, p, valueIsMetric);
        internal static void ThreadingSetRootDiameter(TlToolThreading* p, double value) => p->RootDiameter = value;
        internal static void ThreadingSetRootDiameter(TlToolThreading* p, double value, bool valueIsMetric) => p->RootDiameter = TlUnits.Set(value, p, valueIsMetric);
        internal static void ThreadingSetThreadPitch(TlToolThreading* p, double value) => p->ThreadPitch = value;
        internal static void ThreadingSetThreadPitch(TlToolThreading* p, double value, bool valueIsMetric) => p->ThreadPitch = TlUnits.Set(value, p, valueIsMetric);
        internal static void ThreadingSetTipDiameter(TlToolThreading* p, double value) => p->TipDiameter = value;
        internal static void ThreadingSetTipDiameter(TlToolThreading* p, double value, bool valueIsMetric) => p->TipDiameter = TlUnits.Set(value, p, valueIsMetric);
        internal static double* ThreadingThreadAngle(TlToolThreading* p) => &p->ThreadAngle;
        internal static TlThreadShape* ThreadingThreadShape(TlToolThreading* p) => &p->ThreadShape;
        internal static double* ThreadingTipAngle(TlToolThreading* p) => &p->TipAngle;
        internal static TlToolThreading* ToThreading(TlObjectProxy* p) => (TlToolThreading*)p->m_pObject;

        internal static TlMatrixColumn* ToMatrixColumn(TlObjectProxy* p) => (TlMatrixColumn*)p->m_pObject;

        internal static TlCutParam* trl_get_CutParam(TlObjectProxy* p) => (TlCutParam*)p->m_pObject;
        internal static TlCutQuality* trl_get_CutQuality(TlCutParam* p) => &p->CutQuality;
        internal static TlCutSource* trl_get_CutSource(TlCutParam* p) => &p->CutSource;
        internal static double* trl_get_CutSpeed(TlCutParam* p) => &p->CutSpeed;
        internal static double* trl_get_FPT(TlCutParam* p) => &p->FPT;
        internal static uint* trl_get_FeedFactor(TlCutParam* p) => &p->FeedFactor;
        internal static double* trl_get_FinishAxialDoC(TlCutParam* p) => &p->FinishAxialDoC;
        internal static double* trl_get_FinishRadialDoC(TlCutParam* p) => &p->FinishRadialDoC;
        internal static byte* trl_get_IsMetric(TlCutParam* p) => &p->Object.IsMetric;
        internal static byte* trl_get_IsProven(TlCutParam* p) => &p->IsProven;
        internal static double* trl_get_MaxCutSpeed(TlCutParam* p) => &p->MaxCutSpeed;
        internal static double* trl_get_MaxDiameter(TlCutParam* p) => &p->MaxDiameter;
        internal static double* trl_get_MaxFPT(TlCutParam* p) => &p->MaxFPT;
        internal static double* trl_get_MinCutSpeed(TlCutParam* p) => &p->MinCutSpeed;
        internal static double* trl_get_MinDiameter(TlCutParam* p) => &p->MinDiameter;
        internal static double* trl_get_MinFPT(TlCutParam* p) => &p->MinFPT;
        internal static double* trl_get_RoughAxialDoC(TlCutParam* p) => &p->RoughAxialDoC;
        internal static double* trl_get_RoughRadialDoC(TlCutParam* p) => &p->RoughRadialDoC;
        internal static double* trl_get_SurfaceFinish(TlCutParam* p) => &p->SurfaceFinish;
        internal static double* trl_get_ToolLifeLinear(TlCutParam* p) => &p->ToolLifeLinear;
        internal static double* trl_get_ToolLifeMinutes(TlCutParam* p) => &p->ToolLifeMinutes;

        internal static TlAccessoryCollection* GetAccessoryCollectionInstance(TlObjectProxy* p) => (TlAccessoryCollection*)p->m_pObject;
        internal static NativeVector* _ZNK22TlAccessoryCollection16GetAccessoryItemsEv(TlAccessoryCollection* p) => &p->AccessoryItems;

        internal static TlAssemblyItem* GetAssemblyItemInstance(TlObjectProxy* p) => (TlAssemblyItem*)p->m_pObject;
        internal static void _ZN15TlAssemblyItem14SetGaugeLengthEd(TlAssemblyItem* p, double value) => p->GaugeLength = value;
        internal static void _ZN15TlAssemblyItem14SetGaugeLengthEdb(TlAssemblyItem* p, double value, bool valueIsMetric) => p->GaugeLength = TlUnits.Set(value, p, valueIsMetric);
        internal static void _ZN15TlAssemblyItem16SetGaugeDiameterEd(TlAssemblyItem* p, double value) => p->GaugeDiameter = value;
        internal static void _ZN15TlAssemblyItem16SetGaugeDiameterEdb(TlAssemblyItem* p, double value, bool valueIsMetric) => p->GaugeDiameter = TlUnits.Set(value, p, valueIsMetric);
        internal static void _ZN15TlAssemblyItem26SetMachineSideProjectionAdjustmentEd(TlAssemblyItem* p, double value) => p->MachineSideProjectionAdjustment = value;
        internal static void _ZN15TlAssemblyItem26SetMachineSideProjectionAdjustmentEdb(TlAssemblyItem* p, double value, bool valueIsMetric) => p->MachineSideProjectionAdjustment = TlUnits.Set(value, p, valueIsMetric);
        internal static byte* _ZNK15TlAssemblyItem11GetIsMetricEv(TlAssemblyItem* p) => &p->Object.IsMetric;
        internal static double _ZNK15TlAssemblyItem14GetGaugeLengthEb(TlAssemblyItem* p, bool getValueInMetric) => TlUnits.Get(p->GaugeLength, p, getValueInMetric);
        internal static double _ZNK15TlAssemblyItem14GetGaugeLengthEv(TlAssemblyItem* p) => p->GaugeLength;
        internal static byte* _ZNK15TlAssemblyItem14GetThruCoolantEv(TlAssemblyItem* p) => &p->ThruCoolant;
        internal static byte* _ZNK15TlAssemblyItem15GetIsCatalogItemEv(TlAssemblyItem* p) => &p->IsCatalogItem;
        internal static double _ZNK15TlAssemblyItem16GetGaugeDiameterEb(TlAssemblyItem* p, bool getValueInMetric) => TlUnits.Get(p->GaugeDiameter, p, getValueInMetric);
        internal static double _ZNK15TlAssemblyItem16GetGaugeDiameterEv(TlAssemblyItem* p) => p->GaugeDiameter;
        internal static int* _ZNK15TlAssemblyItem17GetQuantityOnHandEv(TlAssemblyItem* p) => &p->QuantityOnHand;
        internal static double _ZNK15TlAssemblyItem26GetMachineSideProjectionAdjustmentEb(TlAssemblyItem* p, bool getValueInMetric) => TlUnits.Get(p->MachineSideProjectionAdjustment, p, getValueInMetric);
        internal static double _ZNK15TlAssemblyItem26GetMachineSideProjectionAdjustmentEv(TlAssemblyItem* p) => p->MachineSideProjectionAdjustment;
        internal static TlConnectionMap* _ZNK15TlAssemblyItem29GetWorkpieceSideConnectionMapEv(TlAssemblyItem* p) => p->WorkpieceSideConnectionMap;
        internal static byte* _ZNK15TlAssemblyItem30IsProjectionAdjustmentEditableEv(TlAssemblyItem* p) => &p->IsProjectionAdjustmentEditable;

        internal static TlGraphicsFileCollection* GetGraphicsFileCollectionInstance(TlObjectProxy* p) => (TlGraphicsFileCollection*)p->m_pObject;
        internal static NativeVector* _ZNK24TlGraphicsFileCollection15GetGraphicsFilesEv(TlGraphicsFileCollection* p) => &p->GraphicsFiles;

        internal static TlGraphicsFile* GetGraphicsFileInstance(TlObjectProxy* p) => (TlGraphicsFile*)p->m_pObject;
        internal static NativeVector* _ZNK15TlGraphicsFile11GetFileDataEv(TlGraphicsFile* p) => &p->FileData;
        internal static TlGraphicsFileFormat* _ZNK15TlGraphicsFile13GetFileFormatEv(TlGraphicsFile* p) => &p->FileFormat;

        internal static TlLocator* GetLocatorInstance(TlObjectProxy* p) => (TlLocator*)p->m_pObject;
        internal static byte* _ZNK9TlLocator11GetIsMetricEv(TlLocator* p) => &p->Object.IsMetric;
        internal static System.Windows.Media.Matrix* _ZNK9TlLocator11GetRotationEv(TlLocator* p) => &p->Rotation;

        internal static double* MatrixColumnElement(TlMatrixColumn* p, uint r) => p->Elements + r;

        internal static TlGraphicsFileCollection* _ZNK15TlAssemblyItem25GetGraphicsFileCollectionPtrEv(TlAssemblyItem* p) => &p->GraphicsFileCollection;

        internal static TlConnection* _ZNK15TlAssemblyItem25GetMachineSideConnectionPtrEv(TlAssemblyItem* p) => p->MachineSideConnection;

        internal static int _ZNK15TlGraphicsFile15GetFileDataSizeEv(TlGraphicsFile* p) => (int)(p->FileData.Last - p->FileData.First);

        internal static TlToolMaterial* GetNativeToolMaterial(TlObjectProxy* p) => (TlToolMaterial*)p->m_pObject;
        internal static short* ToolMaterialGetCode(TlToolMaterial* p) => &p->Code;

        // Material codes of the stand-in: 1 high-speed steel, 2 carbide, 3 TiN coated, 4 ceramic,
        // 5 and 6 the two user materials; 0 is no material.
        internal static bool ToolMaterialIsHighSpeedSteel(TlToolMaterial* p) => p->Code == 1;

        internal static bool ToolMaterialIsCarbide(TlToolMaterial* p) => p->Code == 2;

        internal static bool ToolMaterialIsTinCoated(TlToolMaterial* p) => p->Code == 3;

        internal static bool ToolMaterialIsCeramic(TlToolMaterial* p) => p->Code == 4;

        internal static bool ToolMaterialIsUser1(TlToolMaterial* p) => p->Code == 5;

        internal static bool ToolMaterialIsUser2(TlToolMaterial* p) => p->Code == 6;

        internal static bool ToolMaterialIsKnown(TlToolMaterial* p) => p->Code >= 1 && p->Code <= 4;

        internal static bool ToolMaterialIsDefined(TlToolMaterial* p) => p->Code >= 1 && p->Code <= 6;

        // ---- the lathe definition view: one slot of a tool assembly ----

        private static void* SlotItem(NativeVector* items, int slot)
        {
            long count = (items->Last - items->First) / sizeof(void*);
            return slot >= 0 && slot < count ? ((void**)items->First)[slot] : null;
        }

        private static TlLatheDefinition* Definition(TlToolAssemblyLatheDefView* p) => (TlLatheDefinition*)SlotItem(&p->ToolAssembly->LatheDefinitions, p->Slot);

        private static TlAssemblyInsert* AssemblyInsert(TlToolAssemblyLatheDefView* p) => (TlAssemblyInsert*)SlotItem(&p->ToolAssembly->Inserts, p->Slot);

        internal static TlToolAssemblyType _ZNK25TlToolAssemblyLatheDefView19GetTlToolAssemblyTypeEv(TlToolAssemblyLatheDefView* p) => p->ToolAssemblyType;

        internal static int _ZNK25TlToolAssemblyLatheDefView7GetSlotEv(TlToolAssemblyLatheDefView* p) => p->Slot;

        internal static void _ZN25TlToolAssemblyLatheDefView7SetSlotEi(TlToolAssemblyLatheDefView* p, int value) => p->Slot = value;

        /// <summary>Shows the slot and makes its definition the assembly's primary one.</summary>
        internal static void _ZN25TlToolAssemblyLatheDefView19SetActiveDefinitionEi(TlToolAssemblyLatheDefView* p, int slot)
        {
            p->Slot = slot;
            p->ToolAssembly->PrimaryLatheDefinition = Definition(p);
        }

        internal static bool _ZNK25TlToolAssemblyLatheDefView11GetIsMetricEv(TlToolAssemblyLatheDefView* p) => p->ToolAssembly->Object.IsMetric != 0;

        internal static TlToolAssembly* _ZNK25TlToolAssemblyLatheDefView16GetToolAssemblyEv(TlToolAssemblyLatheDefView* p) => p->ToolAssembly;

        internal static bool _ZNK25TlToolAssemblyLatheDefView20IsPrimaryDefinitionEv(TlToolAssemblyLatheDefView* p) => Definition(p) != null && Definition(p) == p->ToolAssembly->PrimaryLatheDefinition;

        internal static bool _ZNK25TlToolAssemblyLatheDefView26IsPrimaryInsertDefinitionEv(TlToolAssemblyLatheDefView* p) => Definition(p) != null && Definition(p) == _ZNK25TlToolAssemblyLatheDefView26GetPrimaryInsertDefinitionEv(p);

        internal static bool _ZNK25TlToolAssemblyLatheDefView15IsPrimaryInsertEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p) != null && AssemblyInsert(p) == p->ToolAssembly->PrimaryInsert;

        internal static bool _ZNK25TlToolAssemblyLatheDefView14IsYAxisTurningEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p) != null && AssemblyInsert(p)->IsDefinedForYAxisCutting != 0;

        internal static TlConnection* _ZNK25TlToolAssemblyLatheDefView26GetMachineSideConnectionPtrEv(TlToolAssemblyLatheDefView* p) => p->ToolAssembly->MachineSideConnection;

        internal static TlConnection* _ZNK25TlToolAssemblyLatheDefView21GetInsertConnectionPtrEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p) == null ? null : AssemblyInsert(p)->Component.ParentConnection;

        internal static TlInsert* _ZNK25TlToolAssemblyLatheDefView12GetInsertPtrEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p) == null ? null : AssemblyInsert(p)->Insert;

        internal static TlAssemblyInsert* _ZNK25TlToolAssemblyLatheDefView20GetAssemblyInsertPtrEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p);

        internal static TlTurnHolder* _ZNK25TlToolAssemblyLatheDefView13GetHolderPtrEv(TlToolAssemblyLatheDefView* p) => p->ToolAssembly->Holder;

        internal static TlAssemblyTurnHolder* _ZNK25TlToolAssemblyLatheDefView26GetParentAssemblyHolderPtrEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p) == null ? null : (TlAssemblyTurnHolder*)AssemblyInsert(p)->Component.Parent;

        internal static TlLatheDefinition* _ZNK25TlToolAssemblyLatheDefView16GetDefinitionPtrEv(TlToolAssemblyLatheDefView* p) => Definition(p);

        /// <summary>The first definition placed on the assembly's primary insert.</summary>
        internal static TlLatheDefinition* _ZNK25TlToolAssemblyLatheDefView26GetPrimaryInsertDefinitionEv(TlToolAssemblyLatheDefView* p)
        {
            NativeVector* definitions = &p->ToolAssembly->LatheDefinitions;
            for (int slot = 0; slot < (definitions->Last - definitions->First) / sizeof(void*); slot++)
            {
                TlLatheDefinition* definition = (TlLatheDefinition*)SlotItem(definitions, slot);
                if (definition != null && definition->Insert != null && definition->Insert == p->ToolAssembly->PrimaryInsert)
                {
                    return definition;
                }
            }
            return null;
        }

        internal static TlCuttingConfiguration* _ZNK25TlToolAssemblyLatheDefView19GetCuttingParamsPtrEv(TlToolAssemblyLatheDefView* p) => Definition(p) == null ? null : Definition(p)->CuttingConfiguration;

        internal static TlBoundaryGenerationParams* _ZNK25TlToolAssemblyLatheDefView29GetBoundaryGenerationParamsPtrEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p) == null ? null : &AssemblyInsert(p)->BoundaryGenParams;

        internal static bool _ZNK25TlToolAssemblyLatheDefView18HasValidBoundariesEv(TlToolAssemblyLatheDefView* p) => p->HasValidBoundaries != 0;

        internal static TlCompensationPositionState _ZNK25TlToolAssemblyLatheDefView15GetCompQuadrantEv(TlToolAssemblyLatheDefView* p) => Definition(p) == null ? default : Definition(p)->CompQuadrant;

        internal static bool _ZNK25TlToolAssemblyLatheDefView10IsVerticalEv(TlToolAssemblyLatheDefView* p) => p->ToolAssembly->IsVertical != 0;

        internal static void _ZN25TlToolAssemblyLatheDefView13SetIsVerticalEb(TlToolAssemblyLatheDefView* p, bool value) => p->ToolAssembly->IsVertical = (byte)(value ? 1 : 0);

        internal static bool _ZNK25TlToolAssemblyLatheDefView13IsUpperTurretEv(TlToolAssemblyLatheDefView* p) => p->IsUpperTurret != 0;

        internal static void _ZN25TlToolAssemblyLatheDefView16SetIsUpperTurretEb(TlToolAssemblyLatheDefView* p, bool value) => p->IsUpperTurret = (byte)(value ? 1 : 0);

        internal static bool _ZNK25TlToolAssemblyLatheDefView13IsLeftSpindleEv(TlToolAssemblyLatheDefView* p) => p->IsLeftSpindle != 0;

        internal static void _ZN25TlToolAssemblyLatheDefView16SetIsLeftSpindleEb(TlToolAssemblyLatheDefView* p, bool value) => p->IsLeftSpindle = (byte)(value ? 1 : 0);

        internal static bool _ZNK25TlToolAssemblyLatheDefView10IsInvertedEv(TlToolAssemblyLatheDefView* p) => p->ToolAssembly->IsInverted != 0;

        internal static void _ZN25TlToolAssemblyLatheDefView13SetIsInvertedEb(TlToolAssemblyLatheDefView* p, bool value) => p->ToolAssembly->IsInverted = (byte)(value ? 1 : 0);

        internal static bool _ZNK25TlToolAssemblyLatheDefView11IsInsertUpEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p) != null && AssemblyInsert(p)->IsInsertUp != 0;

        internal static void _ZN25TlToolAssemblyLatheDefView14SetIsInsertUpEb(TlToolAssemblyLatheDefView* p, bool value)
        {
            if (AssemblyInsert(p) != null)
            {
                AssemblyInsert(p)->IsInsertUp = (byte)(value ? 1 : 0);
            }
        }

        internal static bool _ZNK25TlToolAssemblyLatheDefView13IsInsertFrontEv(TlToolAssemblyLatheDefView* p) => AssemblyInsert(p) != null && AssemblyInsert(p)->IsInsertFront != 0;

        internal static void _ZN25TlToolAssemblyLatheDefView16SetIsInsertFrontEb(TlToolAssemblyLatheDefView* p, bool value)
        {
            if (AssemblyInsert(p) != null)
            {
                AssemblyInsert(p)->IsInsertFront = (byte)(value ? 1 : 0);
            }
        }

        internal static double _ZNK25TlToolAssemblyLatheDefView12GetToolAngleEv(TlToolAssemblyLatheDefView* p) => p->ToolAssembly->ToolAngle;

        internal static void _ZN25TlToolAssemblyLatheDefView12SetToolAngleEd(TlToolAssemblyLatheDefView* p, double value) => p->ToolAssembly->ToolAngle = value;

        internal static bool _ZNK25TlToolAssemblyLatheDefView22GetSpindleDirectionCCWEv(TlToolAssemblyLatheDefView* p) => p->SpindleDirectionCCW != 0;

        internal static void _ZN25TlToolAssemblyLatheDefView22SetSpindleDirectionCCWEb(TlToolAssemblyLatheDefView* p, bool value) => p->SpindleDirectionCCW = (byte)(value ? 1 : 0);

        /// <summary>True when the assembly holds more than one lathe definition.</summary>
        internal static bool _ZNK25TlToolAssemblyLatheDefView17IsMultiDefinitionEv(TlToolAssemblyLatheDefView* p)
        {
            NativeVector* definitions = &p->ToolAssembly->LatheDefinitions;
            int used = 0;
            for (int slot = 0; slot < (definitions->Last - definitions->First) / sizeof(void*); slot++)
            {
                used += SlotItem(definitions, slot) != null ? 1 : 0;
            }
            return used > 1;
        }

        /// <summary>Gives this slot's definition the primary definition's tool image; false when there is none to copy.</summary>
        internal static bool _ZNK25TlToolAssemblyLatheDefView28CopyToolImageFromPrimaryDefinitionEv(TlToolAssemblyLatheDefView* p)
        {
            TlLatheDefinition* primary = p->ToolAssembly->PrimaryLatheDefinition;
            if (Definition(p) == null || primary == null || primary->ToolImage == null)
            {
                return false;
            }
            Definition(p)->ToolImage = primary->ToolImage;
            return true;
        }

        internal static TlOrientationState* _ZNK25TlToolAssemblyLatheDefView21GetToolpathOrientationEv(TlToolAssemblyLatheDefView* p) => &p->ToolpathOrientation;

        internal static TlOrientationState* _ZNK25TlToolAssemblyLatheDefView25GetCuttingPlaneOrientationEv(TlToolAssemblyLatheDefView* p) => &p->CuttingPlaneOrientation;

        internal static TlOrientationState* _ZNK25TlToolAssemblyLatheDefView18GetMachineOrientationEv(TlToolAssemblyLatheDefView* p) => &p->MachineOrientation;

        internal static double _ZNK25TlToolAssemblyLatheDefView34GetMachineCutPlaneOffsetFromToolAxisEv(TlToolAssemblyLatheDefView* p) => p->MachineCutPlaneOffsetFromToolAxis;

        internal static double _ZNK25TlToolAssemblyLatheDefView38GetMachineCutPlaneOffsetFromPrimaryInsertEv(TlToolAssemblyLatheDefView* p) => p->MachineCutPlaneOffsetFromPrimaryInsert;

        internal static double _ZNK25TlToolAssemblyLatheDefView34GetMachineCutPlaneOffsetAlongToolAxisEv(TlToolAssemblyLatheDefView* p) => p->MachineCutPlaneOffsetAlongToolAxis;

        internal static double _ZNK25TlToolAssemblyLatheDefView42GetMachineCutPlaneOffsetAlongToolAxisFromPrimaryInsertEv(TlToolAssemblyLatheDefView* p) => p->MachineCutPlaneOffsetAlongToolAxisFromPrimaryInsert;

        internal static double _ZNK25TlToolAssemblyLatheDefView41GetToolAxisAngleOffsetFromMachineConnectionPlaneEv(TlToolAssemblyLatheDefView* p) => p->ToolAxisAngleOffsetFromMachineConnectionPlane;

        internal static double _ZNK25TlToolAssemblyLatheDefView33GetToolAxisAngleOffsetFromPrimaryInsertEv(TlToolAssemblyLatheDefView* p) => p->ToolAxisAngleOffsetFromPrimaryInsert;

        /// <summary>
        /// No renderer here: the definition the view shows gets a blank placeholder image (a white
        /// 1x1 bitmap) as its tool image; false when the view holds no assembly or its slot no definition.
        /// </summary>
        internal static bool GenerateAndStoreLatheDefImage(TlToolAssemblyLatheDefView* latheDefView)
        {
            TlLatheDefinition* definition = latheDefView == null || latheDefView->ToolAssembly == null ? null : Definition(latheDefView);
            if (definition == null)
            {
                return false;
            }
            byte[] bitmap = { 0x42, 0x4D, 58, 0, 0, 0, 0, 0, 0, 0, 54, 0, 0, 0, 40, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 24, 0, 0, 0, 0, 0, 4, 0, 0, 0,
                0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 255, 255, 255, 0 };
            var image = (TlGraphicsFile*)NativeMemory.AllocZeroed((nuint)sizeof(TlGraphicsFile));
            image->FileData.First = (byte*)NativeMemory.Alloc((nuint)bitmap.Length);
            image->FileData.Last = image->FileData.End = image->FileData.First + bitmap.Length;
            bitmap.CopyTo(new Span<byte>(image->FileData.First, bitmap.Length));
            definition->ToolImage = image;
            return true;
        }

        // ---- handle blocks: word 0 holds the object, word 1 its reference count ----

        internal static void _ZN11SmartPointerI27TlToolAssemblyLatheDefViewE5resetEv(NativeLayout.NativeInstanceData* p) => Module1.SharedPtrRelease(p);

        internal static void ResetCuttingDataImportContext(NativeLayout.NativeBlock070* p) => Module1.SharedPtrRelease(p);

        internal static void ResetCuttingDataImporter(NativeLayout.NativeBlock0712* p) => Module1.SharedPtrRelease(p);

        internal static void ResetIMTool(NativeLayout.NativeBlock0872* p) => Module1.SharedPtrRelease(p);

        internal static void ResetLoadedLibraryILTool(NativeLayout.NativeBlock084* p) => Module1.SharedPtrRelease(p);

        internal static void ResetLoadedLibraryTlAssembly(NativeLayout.NativeBlock0852* p) => Module1.SharedPtrRelease(p);

        internal static void ResetTlRepositoryILTool(NativeLayout.NativeBlock091* p) => Module1.SharedPtrRelease(p);

        internal static void ResetTlRepositoryTlAssembly(NativeLayout.NativeBlock0922* p) => Module1.SharedPtrRelease(p);

        internal static void ResetToolDataImportContext(NativeLayout.NativeBlock096* p) => Module1.SharedPtrRelease(p);

        internal static void trl_reset(NativeLayout.NativeBlock0652* p) => Module1.SharedPtrRelease(p);

        internal static void trl_reset(NativeLayout.NativeBlock1082* p) => Module1.SharedPtrRelease(p);

        internal static void ResetCuttingDataImporterPtr(NativeLayout.NativeBlock072* p) => Module1.SharedPtrRelease(p);

        internal static void ResetDrillCutParamsPtr(NativeLayout.NativeBlock0802* p) => Module1.SharedPtrRelease(p);

        internal static void ResetGrooveCutParamsPtr(NativeLayout.NativeBlock081* p) => Module1.SharedPtrRelease(p);

        internal static void ResetThreadCutParamsPtr(NativeLayout.NativeBlock082* p) => Module1.SharedPtrRelease(p);

        internal static void ResetTurnBoreCutParamsPtr(NativeLayout.NativeBlock083* p) => Module1.SharedPtrRelease(p);

        internal static void ResetTempCatalogDataPtr(NativeLayout.NativeBlock006* p) => Module1.SharedPtrRelease(p);

        internal static void ResetTempCatalogScopePtr(NativeLayout.NativeBlock0052* p) => Module1.SharedPtrRelease(p);

        internal static void ResetToolDataImporterPtr(NativeLayout.NativeBlock073* p) => Module1.SharedPtrRelease(p);

        // ---- plain value blocks: copied and cleared byte for byte ----

        internal static void CopyNativeValueHolder(NativeLayout.NativeValueHolder* target, NativeLayout.NativeValueHolder* source) => *target = *source;

        internal static void DestroyNativeValueHolder(NativeLayout.NativeValueHolder* target) => *target = default;

        internal static void CopyNativeBlockHandle(NativeLayout.NativeBlockHandle* target, NativeLayout.NativeBlockHandle* source) => *target = *source;

        internal static void DestroyNativeBlockHandle(NativeLayout.NativeBlockHandle* target) => *target = default;

        internal static void CopyBlock24(NativeLayout.NativeBlock24* target, NativeLayout.NativeBlock24* source) => *target = *source;

        internal static void DestroyBlock24(NativeLayout.NativeBlock24* block) => *block = default;

        internal static void ReleaseDataBlock(NativeLayout.NativeDataBlock* block) => NativeMemory.Clear(block, (nuint)sizeof(NativeLayout.NativeBlock48));

        // ---- the importer and catalog roots: one of each per process, made on first use ----

        private static NativeToolDataImporterManager* s_toolDataImporterManager;
        private static NativeCuttingDataImporterManager* s_cuttingDataImporterManager;
        private static Zennomex.Lib.Tool.ITempCatalogDataManager* s_tempCatalogDataManager;
        private static ICatalogDataManager* s_catalogDataManager;

        private static T* Root<T>(ref T* root) where T : unmanaged
        {
            if (root == null)
            {
                root = (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
            }
            return root;
        }

        internal static NativeToolDataImporterManager* GetNativeToolDataImporterManager() => Root(ref s_toolDataImporterManager);

        internal static NativeCuttingDataImporterManager* GetNativeCuttingDataImporterManager() => Root(ref s_cuttingDataImporterManager);

        internal static Zennomex.Lib.Tool.ITempCatalogDataManager* GetNativeTempCatalogDataManager() => Root(ref s_tempCatalogDataManager);

        internal static ICatalogDataManager* GetNativeCatalogDataManager() => Root(ref s_catalogDataManager);

        // ---- host windows: there is no screen here, so no parent window and no dialog runs ----

        internal static CWnd* trl_GetHWND(ValueType parent) => null;

        internal static void trl_RunSaveGeometryToMcamFileApp(ToolManager* toolManager, CWnd* parent)
        {
        }

        internal static void trl_RunMillSaveGeometryToMcamFileApp(ToolManager* toolManager, CWnd* parent)
        {
        }
    }
}
