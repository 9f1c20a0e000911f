// Stands in for the host's native tool-object code that Module1 calls from the Tl* wrappers: the
// casts from a TlObjectProxy to the object it holds, the field accessors (each returns its field's
// address), the unit-aware getters and setters (TlUnits' rule; the overloads without a flag use
// the stored units) and the objects' member functions.
using System;
using Zennomex.Tool;

internal partial class Module1
{
    private static unsafe bool IsMetricObject(void* obj) => ((TlObject*)obj)->IsMetric != 0;

    private static double ConvertLength(double value, bool toMetric) => ToolHost.FromStored(value, toMetric, !toMetric);

    // ---- casts: the proxy holds the object's address in word 0 ----

    internal static unsafe TlAssemblyComponent* aojk(TlObjectProxy* proxy) => (TlAssemblyComponent*)proxy->m_pObject;

    internal static unsafe TlAssemblyComponentTree* aold(TlObjectProxy* proxy) => (TlAssemblyComponentTree*)proxy->m_pObject;

    internal static unsafe TlAssemblyInsert* aonn(TlObjectProxy* proxy) => (TlAssemblyInsert*)proxy->m_pObject;

    internal static unsafe TlAssemblyTurnHolder* aooy(TlObjectProxy* proxy) => (TlAssemblyTurnHolder*)proxy->m_pObject;

    internal static unsafe TlHolder* aozd(TlObjectProxy* proxy) => (TlHolder*)proxy->m_pObject;

    internal static unsafe TlInsert* apkn(TlObjectProxy* proxy) => (TlInsert*)proxy->m_pObject;

    internal static unsafe TlLatheDefinition* appy(TlObjectProxy* proxy) => (TlLatheDefinition*)proxy->m_pObject;

    internal static unsafe TlObject* aptt(TlObjectProxy* proxy) => (TlObject*)proxy->m_pObject;

    internal static unsafe TlProfileSegment* aqgd(TlObjectProxy* proxy) => (TlProfileSegment*)proxy->m_pObject;

    internal static unsafe TlToolLathe* aqsr(TlObjectProxy* proxy) => (TlToolLathe*)proxy->m_pObject;

    internal static unsafe TlToolLatheCustom* aqtf(TlObjectProxy* proxy) => (TlToolLatheCustom*)proxy->m_pObject;

    internal static unsafe TlTurnHolder* arac(TlObjectProxy* proxy) => (TlTurnHolder*)proxy->m_pObject;

    internal static unsafe TlToolAssembly* GetNativeToolAssembly(TlObjectProxy* proxy) => (TlToolAssembly*)proxy->m_pObject;

    // ---- TlToolLathe fields ----

    internal static unsafe byte* athn(TlToolLathe* self) => &self->SelectionFlag;

    internal static unsafe byte* athp(TlToolLathe* self) => &self->IsToolInverted;

    internal static unsafe byte* athr(TlToolLathe* self) => &self->SpindleSpeedCSS;

    internal static unsafe byte* atht(TlToolLathe* self) => &self->SpindleDirection;

    internal static unsafe Zennomex.Tool.TlActiveSpindle* athv(TlToolLathe* self) => &self->ActiveSpindle;

    internal static unsafe Zennomex.Tool.TlActiveTurret* athx(TlToolLathe* self) => &self->ActiveTurret;

    internal static unsafe Zennomex.Tool.TlCompensationType* athz(TlToolLathe* self) => &self->CompType;

    internal static unsafe int* atib(TlToolLathe* self) => &self->ToolOffsetNum;

    internal static unsafe int* atid(TlToolLathe* self) => &self->ToolBackOffsetNum;

    internal static unsafe double* atin(TlToolLathe* self) => &self->TurretAngle;

    internal static unsafe double* atip(TlToolLathe* self) => &self->PercentMaterialFeed;

    internal static unsafe double* atir(TlToolLathe* self) => &self->PercentMaterialCSS;

    internal static unsafe double* atit(TlToolLathe* self) => &self->ToolClearanceAngle;

    internal static unsafe double* ativ(TlToolLathe* self) => &self->ToolRakeAngle;

    internal static unsafe short* atjb(TlToolLathe* self) => &self->CoolantStatus;

    internal static unsafe Zennomex.Tool.TlFeedSpeedUnits* atjf(TlToolLathe* self) => &self->FastFeedRateType;

    internal static unsafe Zennomex.Tool.TlFeedSpeedUnits* atjj(TlToolLathe* self) => &self->SlowFeedRateType;

    internal static unsafe int* atjl(TlToolLathe* self) => &self->SpindleSpeed;

    internal static unsafe short* atjn(TlToolLathe* self) => &self->ApproachSelect;

    internal static unsafe Zennomex.Tool.TlCoolantType* atjp(TlToolLathe* self) => &self->ApproachType;

    internal static unsafe Zennomex.Tool.TlCoolantOutput* atjr(TlToolLathe* self) => &self->ApproachOutput;

    internal static unsafe Zennomex.Tool.TlCoolantForce* atjt(TlToolLathe* self) => &self->ApproachForce;

    internal static unsafe short* atjv(TlToolLathe* self) => &self->RetractSelect;

    internal static unsafe Zennomex.Tool.TlCoolantType* atjx(TlToolLathe* self) => &self->RetractType;

    internal static unsafe Zennomex.Tool.TlCoolantOutput* atjz(TlToolLathe* self) => &self->RetractOutput;

    internal static unsafe Zennomex.Tool.TlCoolantForce* atkb(TlToolLathe* self) => &self->RetractForce;

    internal static unsafe short* atkd(TlToolLathe* self) => self->CannedTxtCoolant;

    internal static unsafe short* atkf(TlToolLathe* self) => &self->HolderDirection;

    internal static unsafe UpperConnectionType* atkh(TlToolLathe* self) => &self->MachineSideConnectionType;

    internal static unsafe byte* atkj(TlToolLathe* self) => &self->RequiresToolLocator;

    // ---- TlToolLatheCustom fields ----

    internal static unsafe short* atkx(TlToolLatheCustom* self) => &self->ToolOrientation;

    internal static unsafe byte* atkz(TlToolLatheCustom* self) => &self->ToolType;

    internal static unsafe int* atlb(TlToolLatheCustom* self) => &self->InsertEntityID;

    internal static unsafe int* atld(TlToolLatheCustom* self) => &self->HolderEntityID;

    // ---- TlInsert fields ----

    internal static unsafe ushort* asol(TlInsert* self) => &self->AnsiShapeCode;

    internal static unsafe int* asoz(TlInsert* self) => &self->IndexICDiameter;

    internal static unsafe int* aspb(TlInsert* self) => &self->IndexWidth;

    internal static unsafe int* aspd(TlInsert* self) => &self->IndexCornerRadius;

    internal static unsafe int* aspf(TlInsert* self) => &self->IndexThickness;

    internal static unsafe Zennomex.Tool.InsertMaterial* asph(TlInsert* self) => &self->IndexMaterial;

    internal static unsafe byte* aspl(TlInsert* self) => &self->IsCustom;

    internal static unsafe byte* aspn(TlInsert* self) => &self->Is3d;

    internal static unsafe Zennomex.Tool.TlCuttingSide* aspp(TlInsert* self) => &self->CuttingSide;

    // ---- TlAssemblyInsert fields ----

    internal static unsafe Zennomex.Tool.TlLocator* arzs(TlAssemblyInsert* self) => &self->CutPlaneLocator;

    internal static unsafe Zennomex.Tool.TlBoundaryGenerationParams* arzu(TlAssemblyInsert* self) => &self->BoundaryGenParams;

    internal static unsafe Zennomex.Tool.TlCuttingSide* arzw(TlAssemblyInsert* self) => &self->CuttingSide;

    internal static unsafe Zennomex.Tool.TlActiveSpindle* arzy(TlAssemblyInsert* self) => &self->ActiveSpindle;

    internal static unsafe byte* asaa(TlAssemblyInsert* self) => &self->IsInsertUp;

    internal static unsafe byte* asac(TlAssemblyInsert* self) => &self->IsInverted;

    internal static unsafe byte* asae(TlAssemblyInsert* self) => &self->IsInsertFront;

    // ---- TlHolder fields ----

    internal static unsafe int* asjq(TlHolder* self) => &self->HolderType;

    internal static unsafe UpperConnectionType* asju(TlHolder* self) => &self->UpperConnectionType;

    internal static unsafe Zennomex.Tool.LowerConnectionType* asjy(TlHolder* self) => &self->LowerConnectionType;

    internal static unsafe Zennomex.Tool.TlAccessoryCollection* aska(TlHolder* self) => &self->AccessoryCollection;

    // ---- TlLatheDefinition fields ----

    internal static unsafe int* asuh(TlLatheDefinition* self) => &self->ToolOffset;

    internal static unsafe int* asuj(TlLatheDefinition* self) => &self->ToolBackOffset;

    internal static unsafe byte* asur(TlLatheDefinition* self) => &self->IsFeedDirReversed;

    internal static unsafe Zennomex.Tool.TlCompensationType* asux(TlLatheDefinition* self) => &self->CompMethod;

    internal static unsafe Zennomex.Tool.TlCompensationPositionState* asuz(TlLatheDefinition* self) => &self->CompQuadrant;

    internal static unsafe double* asvd(TlLatheDefinition* self) => &self->ClearanceSideAngle;

    internal static unsafe double* asvf(TlLatheDefinition* self) => &self->ClearanceEndAngle;

    // ---- TlObject fields ----

    internal static unsafe int* aswx(TlObject* self) => &self->Slot;

    // ---- TlProfileSegment fields ----

    internal static unsafe byte* aszx(TlProfileSegment* self) => &self->Color;

    // ---- TlTurnHolder fields ----

    internal static unsafe Zennomex.Tool.TlTurnHolderType* atqk(TlTurnHolder* self) => &self->Type;

    internal static unsafe byte* atqm(TlTurnHolder* self) => &self->IsForYAxisCutting;

    // ---- TlToolAssembly fields ----

    internal static unsafe byte* m_GetIsMetric(TlToolAssembly* self) => &self->Object.IsMetric;

    internal static unsafe int* m_GetToolNumber(TlToolAssembly* self) => &self->ToolNumber;

    internal static unsafe int* m_GetToolStation(TlToolAssembly* self) => &self->ToolStation;

    internal static unsafe int* m_GetMachineGroupId(TlToolAssembly* self) => &self->MachineGroupId;

    internal static unsafe byte* m_GetRequiresToolLocator(TlToolAssembly* self) => &self->RequiresToolLocator;

    internal static unsafe byte* m_GetIsVertical(TlToolAssembly* self) => &self->IsVertical;

    internal static unsafe byte* m_GetIsInverted(TlToolAssembly* self) => &self->IsInverted;

    internal static unsafe double* m_GetToolAngle(TlToolAssembly* self) => &self->ToolAngle;

    internal static unsafe Zennomex.Tool.TlActiveTurret* m_GetActiveTurret(TlToolAssembly* self) => &self->ActiveTurret;

    internal static unsafe Zennomex.Tool.TlTurnHolderType* m_GetType(TlToolAssembly* self) => &self->Type;

    internal static unsafe Zennomex.Tool.TlAssemblyComponentTree* m_GetComponentTree(TlToolAssembly* self) => &self->ComponentTree;

    internal static unsafe NativeVector* m_GetLatheDefinitions(TlToolAssembly* self) => &self->LatheDefinitions;

    internal static unsafe Zennomex.Tool.TlAccessoryCollection* m_GetAccessoryCollection(TlToolAssembly* self) => &self->AccessoryCollection;

    internal static unsafe Zennomex.Tool.TlGraphicsFileCollection* m_GetGraphicsFileCollection(TlToolAssembly* self) => &self->GraphicsFileCollection;

    // ---- TlToolLathe unit-aware values ----

    internal static unsafe double atif(TlToolLathe* self) => self->HomePositionX;

    internal static unsafe double atif(TlToolLathe* self, bool getValueInMetric) => TlUnits.Get(self->HomePositionX, self, getValueInMetric);

    internal static unsafe void atig(TlToolLathe* self, double value) => self->HomePositionX = value;

    internal static unsafe void atig(TlToolLathe* self, double value, bool valueIsMetric) => self->HomePositionX = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double atih(TlToolLathe* self) => self->HomePositionY;

    internal static unsafe double atih(TlToolLathe* self, bool getValueInMetric) => TlUnits.Get(self->HomePositionY, self, getValueInMetric);

    internal static unsafe void atii(TlToolLathe* self, double value) => self->HomePositionY = value;

    internal static unsafe void atii(TlToolLathe* self, double value, bool valueIsMetric) => self->HomePositionY = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double atij(TlToolLathe* self) => self->ToolCenterX;

    internal static unsafe double atij(TlToolLathe* self, bool getValueInMetric) => TlUnits.Get(self->ToolCenterX, self, getValueInMetric);

    internal static unsafe void atik(TlToolLathe* self, double value) => self->ToolCenterX = value;

    internal static unsafe void atik(TlToolLathe* self, double value, bool valueIsMetric) => self->ToolCenterX = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double atil(TlToolLathe* self) => self->ToolCenterY;

    internal static unsafe double atil(TlToolLathe* self, bool getValueInMetric) => TlUnits.Get(self->ToolCenterY, self, getValueInMetric);

    internal static unsafe void atim(TlToolLathe* self, double value) => self->ToolCenterY = value;

    internal static unsafe void atim(TlToolLathe* self, double value, bool valueIsMetric) => self->ToolCenterY = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double atix(TlToolLathe* self) => self->ToolWidth;

    internal static unsafe double atix(TlToolLathe* self, bool getValueInMetric) => TlUnits.Get(self->ToolWidth, self, getValueInMetric);

    internal static unsafe void atiy(TlToolLathe* self, double value) => self->ToolWidth = value;

    internal static unsafe void atiy(TlToolLathe* self, double value, bool valueIsMetric) => self->ToolWidth = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double atiz(TlToolLathe* self) => self->ToolHeight;

    internal static unsafe double atiz(TlToolLathe* self, bool getValueInMetric) => TlUnits.Get(self->ToolHeight, self, getValueInMetric);

    internal static unsafe void atja(TlToolLathe* self, double value) => self->ToolHeight = value;

    internal static unsafe void atja(TlToolLathe* self, double value, bool valueIsMetric) => self->ToolHeight = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double atjd(TlToolLathe* self) => self->FastFeedRate;

    internal static unsafe double atjd(TlToolLathe* self, bool getValueInMetric) => TlUnits.Get(self->FastFeedRate, self, getValueInMetric);

    internal static unsafe void atje(TlToolLathe* self, double value) => self->FastFeedRate = value;

    internal static unsafe void atje(TlToolLathe* self, double value, bool valueIsMetric) => self->FastFeedRate = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double atjh(TlToolLathe* self) => self->SlowFeedRate;

    internal static unsafe double atjh(TlToolLathe* self, bool getValueInMetric) => TlUnits.Get(self->SlowFeedRate, self, getValueInMetric);

    internal static unsafe void atji(TlToolLathe* self, double value) => self->SlowFeedRate = value;

    internal static unsafe void atji(TlToolLathe* self, double value, bool valueIsMetric) => self->SlowFeedRate = TlUnits.Set(value, self, valueIsMetric);

    // ---- TlToolLatheCustom unit-aware values ----

    internal static unsafe double atkv(TlToolLatheCustom* self) => self->NoseRadius;

    internal static unsafe double atkv(TlToolLatheCustom* self, bool getValueInMetric) => TlUnits.Get(self->NoseRadius, self, getValueInMetric);

    internal static unsafe void atkw(TlToolLatheCustom* self, double value) => self->NoseRadius = value;

    internal static unsafe void atkw(TlToolLatheCustom* self, double value, bool valueIsMetric) => self->NoseRadius = TlUnits.Set(value, self, valueIsMetric);

    // ---- TlInsert unit-aware values ----

    internal static unsafe double ason(TlInsert* self) => self->ICDiameter;

    internal static unsafe double ason(TlInsert* self, bool getValueInMetric) => TlUnits.Get(self->ICDiameter, self, getValueInMetric);

    internal static unsafe void asoo(TlInsert* self, double value) => self->ICDiameter = value;

    internal static unsafe void asoo(TlInsert* self, double value, bool valueIsMetric) => self->ICDiameter = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asop(TlInsert* self) => self->Length;

    internal static unsafe double asop(TlInsert* self, bool getValueInMetric) => TlUnits.Get(self->Length, self, getValueInMetric);

    internal static unsafe void asoq(TlInsert* self, double value) => self->Length = value;

    internal static unsafe void asoq(TlInsert* self, double value, bool valueIsMetric) => self->Length = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asor(TlInsert* self) => self->Width;

    internal static unsafe double asor(TlInsert* self, bool getValueInMetric) => TlUnits.Get(self->Width, self, getValueInMetric);

    internal static unsafe void asos(TlInsert* self, double value) => self->Width = value;

    internal static unsafe void asos(TlInsert* self, double value, bool valueIsMetric) => self->Width = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asot(TlInsert* self) => self->CornerRadius;

    internal static unsafe double asot(TlInsert* self, bool getValueInMetric) => TlUnits.Get(self->CornerRadius, self, getValueInMetric);

    internal static unsafe void asou(TlInsert* self, double value) => self->CornerRadius = value;

    internal static unsafe void asou(TlInsert* self, double value, bool valueIsMetric) => self->CornerRadius = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asov(TlInsert* self) => self->Thickness;

    internal static unsafe double asov(TlInsert* self, bool getValueInMetric) => TlUnits.Get(self->Thickness, self, getValueInMetric);

    internal static unsafe void asow(TlInsert* self, double value) => self->Thickness = value;

    internal static unsafe void asow(TlInsert* self, double value, bool valueIsMetric) => self->Thickness = TlUnits.Set(value, self, valueIsMetric);

    // ---- TlLatheDefinition unit-aware values ----

    internal static unsafe double asun(TlLatheDefinition* self) => self->HomePositionX;

    internal static unsafe double asun(TlLatheDefinition* self, bool getValueInMetric) => TlUnits.Get(self->HomePositionX, self, getValueInMetric);

    internal static unsafe void asuo(TlLatheDefinition* self, double value) => self->HomePositionX = value;

    internal static unsafe void asuo(TlLatheDefinition* self, double value, bool valueIsMetric) => self->HomePositionX = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asup(TlLatheDefinition* self) => self->HomePositionZ;

    internal static unsafe double asup(TlLatheDefinition* self, bool getValueInMetric) => TlUnits.Get(self->HomePositionZ, self, getValueInMetric);

    internal static unsafe void asuq(TlLatheDefinition* self, double value) => self->HomePositionZ = value;

    internal static unsafe void asuq(TlLatheDefinition* self, double value, bool valueIsMetric) => self->HomePositionZ = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asut(TlLatheDefinition* self) => self->CompPointXlateX;

    internal static unsafe double asut(TlLatheDefinition* self, bool getValueInMetric) => TlUnits.Get(self->CompPointXlateX, self, getValueInMetric);

    internal static unsafe void asuu(TlLatheDefinition* self, double value) => self->CompPointXlateX = value;

    internal static unsafe void asuu(TlLatheDefinition* self, double value, bool valueIsMetric) => self->CompPointXlateX = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asuv(TlLatheDefinition* self) => self->CompPointXlateY;

    internal static unsafe double asuv(TlLatheDefinition* self, bool getValueInMetric) => TlUnits.Get(self->CompPointXlateY, self, getValueInMetric);

    internal static unsafe void asuw(TlLatheDefinition* self, double value) => self->CompPointXlateY = value;

    internal static unsafe void asuw(TlLatheDefinition* self, double value, bool valueIsMetric) => self->CompPointXlateY = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asvb(TlLatheDefinition* self) => self->CompRadius;

    internal static unsafe double asvb(TlLatheDefinition* self, bool getValueInMetric) => TlUnits.Get(self->CompRadius, self, getValueInMetric);

    internal static unsafe void asvc(TlLatheDefinition* self, double value) => self->CompRadius = value;

    internal static unsafe void asvc(TlLatheDefinition* self, double value, bool valueIsMetric) => self->CompRadius = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asvh(TlLatheDefinition* self) => self->ClearanceWidth;

    internal static unsafe double asvh(TlLatheDefinition* self, bool getValueInMetric) => TlUnits.Get(self->ClearanceWidth, self, getValueInMetric);

    internal static unsafe void asvi(TlLatheDefinition* self, double value) => self->ClearanceWidth = value;

    internal static unsafe void asvi(TlLatheDefinition* self, double value, bool valueIsMetric) => self->ClearanceWidth = TlUnits.Set(value, self, valueIsMetric);

    internal static unsafe double asvj(TlLatheDefinition* self) => self->ClearanceHeight;

    internal static unsafe double asvj(TlLatheDefinition* self, bool getValueInMetric) => TlUnits.Get(self->ClearanceHeight, self, getValueInMetric);

    internal static unsafe void asvk(TlLatheDefinition* self, double value) => self->ClearanceHeight = value;

    internal static unsafe void asvk(TlLatheDefinition* self, double value, bool valueIsMetric) => self->ClearanceHeight = TlUnits.Set(value, self, valueIsMetric);

    // ---- TlObject ----

    /// <summary>Clears the slot and ID, so the tool system gives the object new ones when it is added.</summary>
    internal static unsafe void aswz(TlObject* self) => *self = new TlObject { IsMetric = self->IsMetric };

    // ---- TlAssemblyComponent ----

    internal static unsafe TlToolAssembly* arxu(TlAssemblyComponent* self) => self->Assembly;

    internal static unsafe TlAssemblyComponent* arxs(TlAssemblyComponent* self) => self->Parent;

    internal static unsafe TlConnection* arxr(TlAssemblyComponent* self) => self->MachineSideConnection;

    internal static unsafe TlConnection* arxq(TlAssemblyComponent* self) => self->ParentConnection;

    internal static unsafe TlConnection* arxp(TlAssemblyComponent* self) => self->PreviousParentConnection;

    internal static unsafe TlConnection* arxo(TlAssemblyComponent* self) => self->NextParentConnection;

    internal static unsafe double arwo(TlAssemblyComponent* self, bool getValueInMetric) => TlUnits.Get(self->ProjectionLengthAdjustment, self, getValueInMetric);

    internal static unsafe bool arwn(TlAssemblyComponent* self, double value, bool valueIsMetric)
    {
        self->ProjectionLengthAdjustment = TlUnits.Set(value, self, valueIsMetric);
        return true;
    }

    internal static unsafe void arwm(TlAssemblyComponent* self, bool toMetric)
    {
        if (IsMetricObject(self) == toMetric)
        {
            return;
        }
        self->ProjectionLengthAdjustment = ConvertLength(self->ProjectionLengthAdjustment, toMetric);
        self->Object.IsMetric = toMetric ? (byte)1 : (byte)0;
    }

    // ---- TlAssemblyComponentTree ----

    internal static unsafe TlToolAssembly* arzo(TlAssemblyComponentTree* self) => self->Assembly;

    internal static unsafe TlConnection* arzm(TlAssemblyComponentTree* self) => self->MachineSideConnection;

    internal static unsafe void aryb(TlAssemblyComponentTree* self, bool toMetric)
    {
        for (byte* entry = self->Components.First; entry < self->Components.Last; entry += sizeof(void*))
        {
            TlAssemblyComponent* component = *(TlAssemblyComponent**)entry;
            if (component != null)
            {
                arwm(component, toMetric);
            }
        }
        self->Object.IsMetric = toMetric ? (byte)1 : (byte)0;
    }

    // ---- TlAssemblyInsert, TlAssemblyTurnHolder, TlHolder ----

    internal static unsafe bool asai(TlAssemblyInsert* self) => self->IsDefinedForYAxisCutting != 0;

    internal static unsafe bool asbz(TlAssemblyTurnHolder* self) => self->IsDefinedForYAxisCutting != 0;

    internal static unsafe double askf(TlHolder* self) => self->Length;

    internal static unsafe bool askg(TlHolder* self) => self->IsDefaultHolder != 0;

    // ---- TlProfileSegment: its points are x, y pairs ----

    private static unsafe int PointCount(TlProfileSegment* self) => (int)((self->Points.Last - self->Points.First) / (2 * sizeof(double)));

    private static unsafe double* PointAt(TlProfileSegment* self, int index) => (double*)self->Points.First + 2 * index;

    internal static unsafe double ataq(TlProfileSegment* self) => self->CalcTol;

    internal static unsafe void atap(TlProfileSegment* self, double value) => self->CalcTol = value;

    internal static unsafe bool atar(TlProfileSegment* self)
    {
        int count = PointCount(self);
        for (int i = 0; i < count; i++)
        {
            if (Math.Abs(PointAt(self, i)[0]) > self->CalcTol)
            {
                return false;
            }
        }
        return count > 0;
    }

    private static unsafe bool Crosses(TlProfileSegment* self, int axis, double value)
    {
        int count = PointCount(self);
        for (int i = 1; i < count; i++)
        {
            double a = PointAt(self, i - 1)[axis] - value;
            double b = PointAt(self, i)[axis] - value;
            if ((a < 0.0 && b > 0.0) || (a > 0.0 && b < 0.0))
            {
                return true;
            }
        }
        return false;
    }

    internal static unsafe bool atan(TlProfileSegment* self, double value) => Crosses(self, 0, value);

    internal static unsafe bool atao(TlProfileSegment* self, double maxY) => Crosses(self, 1, maxY);

    internal static unsafe void atai(TlProfileSegment* self, double deltaX, double deltaY)
    {
        for (int i = 0; i < PointCount(self); i++)
        {
            PointAt(self, i)[0] += deltaX;
            PointAt(self, i)[1] += deltaY;
        }
    }

    internal static unsafe void atag(TlProfileSegment* self, bool aboutYAxis)
    {
        int axis = aboutYAxis ? 0 : 1;
        for (int i = 0; i < PointCount(self); i++)
        {
            PointAt(self, i)[axis] = -PointAt(self, i)[axis];
        }
    }

    internal static unsafe void atae(TlProfileSegment* self, double radians)
    {
        double cos = Math.Cos(radians);
        double sin = Math.Sin(radians);
        for (int i = 0; i < PointCount(self); i++)
        {
            double* point = PointAt(self, i);
            double x = point[0];
            double y = point[1];
            point[0] = x * cos - y * sin;
            point[1] = x * sin + y * cos;
        }
    }

    internal static unsafe void atac(TlProfileSegment* self, double scaleFactor)
    {
        for (int i = 0; i < PointCount(self); i++)
        {
            PointAt(self, i)[0] *= scaleFactor;
            PointAt(self, i)[1] *= scaleFactor;
        }
    }

    // ---- TlToolAssembly ----

    private static unsafe T* SlotEntry<T>(NativeVector* list, int slot) where T : unmanaged
    {
        long count = (list->Last - list->First) / sizeof(void*);
        return slot < 0 || slot >= count ? null : ((T**)list->First)[slot];
    }

    internal static unsafe TlTurnHolder* m_GetHolder(TlToolAssembly* self) => self->Holder;

    internal static unsafe TlConnection* m_GetMachineSideConnection(TlToolAssembly* self) => self->MachineSideConnection;

    internal static unsafe TlLatheDefinition* m_GetPrimaryLatheDefinition(TlToolAssembly* self) => self->PrimaryLatheDefinition;

    internal static unsafe TlAssemblyInsert* m_GetPrimaryInsert(TlToolAssembly* self) => self->PrimaryInsert;

    internal static unsafe TlAssemblyInsert* m_GetInsertForSlot(TlToolAssembly* self, int slot) => SlotEntry<TlAssemblyInsert>(&self->Inserts, slot);

    internal static unsafe TlLatheDefinition* m_GetLatheDefinitionAtSlot(TlToolAssembly* self, int slot) => SlotEntry<TlLatheDefinition>(&self->LatheDefinitions, slot);

    internal static unsafe bool m_HasLatheDefinitionAtSlot(TlToolAssembly* self, int slot) => m_GetLatheDefinitionAtSlot(self, slot) != null;

    internal static unsafe int m_GetOpenLatheDefinitionSlot(TlToolAssembly* self)
    {
        int count = (int)((self->LatheDefinitions.Last - self->LatheDefinitions.First) / sizeof(void*));
        for (int slot = 0; slot < count; slot++)
        {
            if (m_GetLatheDefinitionAtSlot(self, slot) == null)
            {
                return slot;
            }
        }
        return count;
    }

    internal static unsafe bool m_IsPrimaryLatheDefinition(TlToolAssembly* self, int slot)
    {
        TlLatheDefinition* definition = m_GetLatheDefinitionAtSlot(self, slot);
        return definition != null && definition == self->PrimaryLatheDefinition;
    }

    internal static unsafe bool m_IsPrimaryInsertLatheDefinition(TlToolAssembly* self, int slot)
    {
        TlLatheDefinition* definition = m_GetLatheDefinitionAtSlot(self, slot);
        return definition != null && self->PrimaryInsert != null && definition->Configuration.Object.Slot == self->PrimaryInsert->Component.Object.Slot;
    }

    internal static unsafe bool m_IsLatheDefinitionOnPrimaryInsert(TlToolAssembly* self, int slot)
    {
        TlLatheDefinition* definition = m_GetLatheDefinitionAtSlot(self, slot);
        return definition != null && self->PrimaryInsert != null && definition->Insert == self->PrimaryInsert;
    }

    private static unsafe int InsertCount(TlToolAssembly* self, bool yAxisOnly)
    {
        int found = 0;
        for (byte* entry = self->Inserts.First; entry < self->Inserts.Last; entry += sizeof(void*))
        {
            TlAssemblyInsert* insert = *(TlAssemblyInsert**)entry;
            if (insert != null && (!yAxisOnly || insert->IsDefinedForYAxisCutting != 0))
            {
                found++;
            }
        }
        return found;
    }

    internal static unsafe bool m_HasMultipleInserts(TlToolAssembly* self) => InsertCount(self, false) > 1;

    internal static unsafe bool m_HasYAxisTurningInsert(TlToolAssembly* self) => InsertCount(self, true) > 0;

    // The overall length at a slot is the projection of the insert there plus that of every
    // component above it.
    internal static unsafe double m_GetOverallLength(TlToolAssembly* self, int slot)
    {
        double length = 0.0;
        TlAssemblyComponent* component = (TlAssemblyComponent*)m_GetInsertForSlot(self, slot);
        for (; component != null; component = component->Parent)
        {
            length += TlUnits.Get(component->ProjectionLengthAdjustment, component, IsMetricObject(self));
        }
        return length;
    }

    private static unsafe void ConvertLatheDefinition(TlLatheDefinition* definition, bool toMetric)
    {
        if (IsMetricObject(definition) == toMetric)
        {
            return;
        }
        definition->HomePositionX = ConvertLength(definition->HomePositionX, toMetric);
        definition->HomePositionZ = ConvertLength(definition->HomePositionZ, toMetric);
        definition->CompPointXlateX = ConvertLength(definition->CompPointXlateX, toMetric);
        definition->CompPointXlateY = ConvertLength(definition->CompPointXlateY, toMetric);
        definition->CompRadius = ConvertLength(definition->CompRadius, toMetric);
        definition->ClearanceWidth = ConvertLength(definition->ClearanceWidth, toMetric);
        definition->ClearanceHeight = ConvertLength(definition->ClearanceHeight, toMetric);
        definition->Configuration.Object.IsMetric = toMetric ? (byte)1 : (byte)0;
    }

    internal static unsafe void m_ConvertUnits(TlToolAssembly* self, bool toMetric)
    {
        aryb(&self->ComponentTree, toMetric);
        for (byte* entry = self->LatheDefinitions.First; entry < self->LatheDefinitions.Last; entry += sizeof(void*))
        {
            TlLatheDefinition* definition = *(TlLatheDefinition**)entry;
            if (definition != null)
            {
                ConvertLatheDefinition(definition, toMetric);
            }
        }
        self->Object.IsMetric = toMetric ? (byte)1 : (byte)0;
    }
}
