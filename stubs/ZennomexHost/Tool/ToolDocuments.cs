// Stands in for the host's native lathe cut-parameter, 3-D lathe tool and mill tool document objects
// (Zennomex::Tool::ILTool*CutParams, I3dLTool, IMTool): one field per accessor, lengths and feeds
// stored in the unit IsMetric names and converted when another unit is asked for.
namespace Zennomex.Tool
{
    /// <summary> What the four lathe cut-parameter objects share; each holds it as its first field. </summary>
    public unsafe struct ILToolCutParams
    {
        public short PreXCoolant;
        public fixed short CannedTxtCoolant[4];
        public int Material;
        public double FeedRate;
        public int FeedRateUnits;
        public double PlungeRate;
        public int PlungeRateUnits;
        public int SpindleSpeed;
        public int SpindleSpeedUnits;
        public double FeedPerRevPercentage;
        public double CuttingSpeedPercentage;
        public byte IsMetric;

        public short GetPreXCoolant() => PreXCoolant;
        public void SetPreXCoolant(short value) { PreXCoolant = value; }
        public short[] GetCannedTxtCoolant() => new short[] { CannedTxtCoolant[0], CannedTxtCoolant[1], CannedTxtCoolant[2], CannedTxtCoolant[3] };
        public void SetCannedTxtCoolant(short[] value) { for (int i = 0; i < 4; i++) CannedTxtCoolant[i] = value != null && i < value.Length ? value[i] : (short)0; }
        public int GetMaterial() => Material;
        public void SetMaterial(int value) { Material = value; }
        public double GetFeedRate() => FeedRate;
        public void SetFeedRate(double value) { FeedRate = value; }
        public double GetFeedRate(bool metric) => ToolHost.FromStored(FeedRate, metric, IsMetric != 0);
        public void SetFeedRate(double value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); FeedRate = value; }
        public int GetFeedRateUnits() => FeedRateUnits;
        public void SetFeedRateUnits(int value) { FeedRateUnits = value; }
        public double GetPlungeRate() => PlungeRate;
        public void SetPlungeRate(double value) { PlungeRate = value; }
        public double GetPlungeRate(bool metric) => ToolHost.FromStored(PlungeRate, metric, IsMetric != 0);
        public void SetPlungeRate(double value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); PlungeRate = value; }
        public int GetPlungeRateUnits() => PlungeRateUnits;
        public void SetPlungeRateUnits(int value) { PlungeRateUnits = value; }
        public int GetSpindleSpeed() => SpindleSpeed;
        public void SetSpindleSpeed(int value) { SpindleSpeed = value; }
        public int GetSpindleSpeedUnits() => SpindleSpeedUnits;
        public void SetSpindleSpeedUnits(int value) { SpindleSpeedUnits = value; }
        public double GetFeedPerRevPercentage() => FeedPerRevPercentage;
        public void SetFeedPerRevPercentage(double value) { FeedPerRevPercentage = value; }
        public double GetCuttingSpeedPercentage() => CuttingSpeedPercentage;
        public void SetCuttingSpeedPercentage(double value) { CuttingSpeedPercentage = value; }
    }

    public unsafe partial struct ILToolDrillCutParams
    {
        public ILToolCutParams CutParams;
        public double Peck1;
        public double Peck2;
        public double PeckClearance;
        public double Retract;
        public double Dwell;
        public byte Cycle;

        public double GetPeck1() => Peck1;
        public void SetPeck1(double value) { Peck1 = value; }
        public double GetPeck1(bool metric) => ToolHost.FromStored(Peck1, metric, CutParams.IsMetric != 0);
        public void SetPeck1(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); Peck1 = value; }
        public double GetPeck2() => Peck2;
        public void SetPeck2(double value) { Peck2 = value; }
        public double GetPeck2(bool metric) => ToolHost.FromStored(Peck2, metric, CutParams.IsMetric != 0);
        public void SetPeck2(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); Peck2 = value; }
        public double GetPeckClearance() => PeckClearance;
        public void SetPeckClearance(double value) { PeckClearance = value; }
        public double GetPeckClearance(bool metric) => ToolHost.FromStored(PeckClearance, metric, CutParams.IsMetric != 0);
        public void SetPeckClearance(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); PeckClearance = value; }
        public double GetRetract() => Retract;
        public void SetRetract(double value) { Retract = value; }
        public double GetRetract(bool metric) => ToolHost.FromStored(Retract, metric, CutParams.IsMetric != 0);
        public void SetRetract(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); Retract = value; }
        public double GetDwell() => Dwell;
        public void SetDwell(double value) { Dwell = value; }
        public byte GetCycle() => Cycle;
        public void SetCycle(byte value) { Cycle = value; }
    }

    public unsafe partial struct ILToolGrooveCutParams
    {
        public ILToolCutParams CutParams;
        public double StockClearance;
        public double BackoffPercent;
        public double RoughDepthOfCut;
        public double FinishDepthOfCut;

        public double GetStockClearance() => StockClearance;
        public void SetStockClearance(double value) { StockClearance = value; }
        public double GetStockClearance(bool metric) => ToolHost.FromStored(StockClearance, metric, CutParams.IsMetric != 0);
        public void SetStockClearance(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); StockClearance = value; }
        public double GetBackoffPercent() => BackoffPercent;
        public void SetBackoffPercent(double value) { BackoffPercent = value; }
        public double GetRoughDepthOfCut() => RoughDepthOfCut;
        public void SetRoughDepthOfCut(double value) { RoughDepthOfCut = value; }
        public double GetRoughDepthOfCut(bool metric) => ToolHost.FromStored(RoughDepthOfCut, metric, CutParams.IsMetric != 0);
        public void SetRoughDepthOfCut(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); RoughDepthOfCut = value; }
        public double GetFinishDepthOfCut() => FinishDepthOfCut;
        public void SetFinishDepthOfCut(double value) { FinishDepthOfCut = value; }
        public double GetFinishDepthOfCut(bool metric) => ToolHost.FromStored(FinishDepthOfCut, metric, CutParams.IsMetric != 0);
        public void SetFinishDepthOfCut(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); FinishDepthOfCut = value; }
    }

    public unsafe partial struct ILToolThreadCutParams
    {
        public ILToolCutParams CutParams;
        public double FirstDepthOfCut;
        public double LastDepthOfCut;
        public double FinishPassAllowance;
        public double PullOff;
        public short NumSpringCuts;
        public double MinThreadPitch;
        public double MaxThreadPitch;

        public double GetFirstDepthOfCut() => FirstDepthOfCut;
        public void SetFirstDepthOfCut(double value) { FirstDepthOfCut = value; }
        public double GetFirstDepthOfCut(bool metric) => ToolHost.FromStored(FirstDepthOfCut, metric, CutParams.IsMetric != 0);
        public void SetFirstDepthOfCut(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); FirstDepthOfCut = value; }
        public double GetLastDepthOfCut() => LastDepthOfCut;
        public void SetLastDepthOfCut(double value) { LastDepthOfCut = value; }
        public double GetLastDepthOfCut(bool metric) => ToolHost.FromStored(LastDepthOfCut, metric, CutParams.IsMetric != 0);
        public void SetLastDepthOfCut(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); LastDepthOfCut = value; }
        public double GetFinishPassAllowance() => FinishPassAllowance;
        public void SetFinishPassAllowance(double value) { FinishPassAllowance = value; }
        public double GetFinishPassAllowance(bool metric) => ToolHost.FromStored(FinishPassAllowance, metric, CutParams.IsMetric != 0);
        public void SetFinishPassAllowance(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); FinishPassAllowance = value; }
        public double GetPullOff() => PullOff;
        public void SetPullOff(double value) { PullOff = value; }
        public double GetPullOff(bool metric) => ToolHost.FromStored(PullOff, metric, CutParams.IsMetric != 0);
        public void SetPullOff(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); PullOff = value; }
        public short GetNumSpringCuts() => NumSpringCuts;
        public void SetNumSpringCuts(short value) { NumSpringCuts = value; }
        public double GetMinThreadPitch() => MinThreadPitch;
        public void SetMinThreadPitch(double value) { MinThreadPitch = value; }
        public double GetMinThreadPitch(bool metric) => ToolHost.FromStored(MinThreadPitch, metric, CutParams.IsMetric != 0);
        public void SetMinThreadPitch(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); MinThreadPitch = value; }
        public double GetMaxThreadPitch() => MaxThreadPitch;
        public void SetMaxThreadPitch(double value) { MaxThreadPitch = value; }
        public double GetMaxThreadPitch(bool metric) => ToolHost.FromStored(MaxThreadPitch, metric, CutParams.IsMetric != 0);
        public void SetMaxThreadPitch(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); MaxThreadPitch = value; }
    }

    public unsafe partial struct ILToolTurnBoreCutParams
    {
        public ILToolCutParams CutParams;
        public double RoughDepthOfCut;
        public double FinishDepthOfCut;
        public double RoughOverlapAmount;
        public double FacingRetractionAmount;
        public double FacingXOvercutAmount;

        public double GetRoughDepthOfCut() => RoughDepthOfCut;
        public void SetRoughDepthOfCut(double value) { RoughDepthOfCut = value; }
        public double GetRoughDepthOfCut(bool metric) => ToolHost.FromStored(RoughDepthOfCut, metric, CutParams.IsMetric != 0);
        public void SetRoughDepthOfCut(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); RoughDepthOfCut = value; }
        public double GetFinishDepthOfCut() => FinishDepthOfCut;
        public void SetFinishDepthOfCut(double value) { FinishDepthOfCut = value; }
        public double GetFinishDepthOfCut(bool metric) => ToolHost.FromStored(FinishDepthOfCut, metric, CutParams.IsMetric != 0);
        public void SetFinishDepthOfCut(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); FinishDepthOfCut = value; }
        public double GetRoughOverlapAmount() => RoughOverlapAmount;
        public void SetRoughOverlapAmount(double value) { RoughOverlapAmount = value; }
        public double GetRoughOverlapAmount(bool metric) => ToolHost.FromStored(RoughOverlapAmount, metric, CutParams.IsMetric != 0);
        public void SetRoughOverlapAmount(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); RoughOverlapAmount = value; }
        public double GetFacingRetractionAmount() => FacingRetractionAmount;
        public void SetFacingRetractionAmount(double value) { FacingRetractionAmount = value; }
        public double GetFacingRetractionAmount(bool metric) => ToolHost.FromStored(FacingRetractionAmount, metric, CutParams.IsMetric != 0);
        public void SetFacingRetractionAmount(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); FacingRetractionAmount = value; }
        public double GetFacingXOvercutAmount() => FacingXOvercutAmount;
        public void SetFacingXOvercutAmount(double value) { FacingXOvercutAmount = value; }
        public double GetFacingXOvercutAmount(bool metric) => ToolHost.FromStored(FacingXOvercutAmount, metric, CutParams.IsMetric != 0);
        public void SetFacingXOvercutAmount(double value, bool metric) { value = ToolHost.ToStored(value, metric, CutParams.IsMetric != 0); FacingXOvercutAmount = value; }
    }

    public unsafe partial struct I3dLTool
    {
        /// <summary>The tool system finds a tool by the slot and ID of this header, as for the Tl objects.</summary>
        public TlObject Object;
        public double OverallLength;
        public int ToolOffsetNumber;
        public int ToolBackOffsetNumber;
        public byte IsRightHanded;
        public System.Windows.Point HomePosition;
        public double InsertCornerRadius;
        public char* InsertName;
        public char* HolderName;
        public byte HolderRequiresToolLocator;
        public byte IsHolderRound;
        public double HolderThickness;
        public double HolderWidth;
        public byte IsVertical;
        public byte IsReversed;
        public double ToolAngle;
        public byte SpindleDirCCW;
        public int CompMethod;
        public double ClearanceSideAngle;
        public double ClearanceEndAngle;
        public double ClearanceWidth;
        public double ClearanceHeight;
        public byte IsFeedDirReversed;
        public System.Windows.Point ToolCenter;
        public int ToolpathOrientation;
        public int CompQuadrant;
        public int HolderOrientation;
        public byte IsDefinedForYAxisTurning;
        public byte InsertHasModel;
        public byte HolderHasModel;
        public System.Windows.Media.Media3D.Matrix3D InsertPosition;
        public System.Windows.Media.Media3D.Matrix3D MachineConnectionPlane;
        public System.Windows.Media.Media3D.Matrix3D CuttingPlane;
        public void* CutProfile;
        public void* NonCutProfile;
        public System.Windows.Point CompPoint;
        public int ToolAssemblyType;
        public int LToolType;
        public byte IsCustom;
        public ILToolDrillCutParams DrillCutParams;
        public ILToolGrooveCutParams GrooveCutParams;
        public ILToolThreadCutParams ThreadCutParams;
        public ILToolTurnBoreCutParams TurnBoreCutParams;
        public TlToolAssemblyLatheDefView* ToolAssemblyView;
        public char* InsertModelPath;
        public char* HolderModelPath;
        public byte IsMetric;

        public double GetOverallLength() => OverallLength;
        public int GetToolOffsetNumber() => ToolOffsetNumber;
        public void SetToolOffsetNumber(int value) { ToolOffsetNumber = value; }
        public int GetToolBackOffsetNumber() => ToolBackOffsetNumber;
        public void SetToolBackOffsetNumber(int value) { ToolBackOffsetNumber = value; }
        public bool GetIsRightHanded() => IsRightHanded != 0;
        public void SetIsRightHanded(bool value) { IsRightHanded = (byte)(value ? 1 : 0); }
        public System.Windows.Point GetHomePosition() => HomePosition;
        public void SetHomePosition(System.Windows.Point value) { HomePosition = value; }
        public System.Windows.Point GetHomePosition(bool metric) => ToolHost.FromStored(HomePosition, metric, IsMetric != 0);
        public void SetHomePosition(System.Windows.Point value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); HomePosition = value; }
        public double GetInsertCornerRadius() => InsertCornerRadius;
        public void SetInsertCornerRadius(double value) { InsertCornerRadius = value; }
        public double GetInsertCornerRadius(bool metric) => ToolHost.FromStored(InsertCornerRadius, metric, IsMetric != 0);
        public void SetInsertCornerRadius(double value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); InsertCornerRadius = value; }
        public string GetInsertName() => InsertName == null ? null : new string(InsertName);
        public void SetInsertName(string value) { ToolHost.SetString(ref InsertName, value); }
        public string GetHolderName() => HolderName == null ? null : new string(HolderName);
        public void SetHolderName(string value) { ToolHost.SetString(ref HolderName, value); }
        public bool GetHolderRequiresToolLocator() => HolderRequiresToolLocator != 0;
        public void SetHolderRequiresToolLocator(bool value) { HolderRequiresToolLocator = (byte)(value ? 1 : 0); }
        public bool GetIsHolderRound() => IsHolderRound != 0;
        public void SetIsHolderRound(bool value) { IsHolderRound = (byte)(value ? 1 : 0); }
        public double GetHolderThickness() => HolderThickness;
        public void SetHolderThickness(double value) { HolderThickness = value; }
        public double GetHolderThickness(bool metric) => ToolHost.FromStored(HolderThickness, metric, IsMetric != 0);
        public void SetHolderThickness(double value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); HolderThickness = value; }
        public double GetHolderWidth() => HolderWidth;
        public void SetHolderWidth(double value) { HolderWidth = value; }
        public double GetHolderWidth(bool metric) => ToolHost.FromStored(HolderWidth, metric, IsMetric != 0);
        public void SetHolderWidth(double value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); HolderWidth = value; }
        public bool GetIsVertical() => IsVertical != 0;
        public void SetIsVertical(bool value) { IsVertical = (byte)(value ? 1 : 0); }
        public bool GetIsReversed() => IsReversed != 0;
        public void SetIsReversed(bool value) { IsReversed = (byte)(value ? 1 : 0); }
        public double GetToolAngle() => ToolAngle;
        public void SetToolAngle(double value) { ToolAngle = value; }
        public bool GetSpindleDirCCW() => SpindleDirCCW != 0;
        public void SetSpindleDirCCW(bool value) { SpindleDirCCW = (byte)(value ? 1 : 0); }
        public int GetCompMethod() => CompMethod;
        public void SetCompMethod(int value) { CompMethod = value; }
        public double GetClearanceSideAngle() => ClearanceSideAngle;
        public void SetClearanceSideAngle(double value) { ClearanceSideAngle = value; }
        public double GetClearanceEndAngle() => ClearanceEndAngle;
        public void SetClearanceEndAngle(double value) { ClearanceEndAngle = value; }
        public double GetClearanceWidth() => ClearanceWidth;
        public void SetClearanceWidth(double value) { ClearanceWidth = value; }
        public double GetClearanceWidth(bool metric) => ToolHost.FromStored(ClearanceWidth, metric, IsMetric != 0);
        public void SetClearanceWidth(double value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); ClearanceWidth = value; }
        public double GetClearanceHeight() => ClearanceHeight;
        public void SetClearanceHeight(double value) { ClearanceHeight = value; }
        public double GetClearanceHeight(bool metric) => ToolHost.FromStored(ClearanceHeight, metric, IsMetric != 0);
        public void SetClearanceHeight(double value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); ClearanceHeight = value; }
        public bool GetIsFeedDirReversed() => IsFeedDirReversed != 0;
        public void SetIsFeedDirReversed(bool value) { IsFeedDirReversed = (byte)(value ? 1 : 0); }
        public System.Windows.Point GetToolCenter() => ToolCenter;
        public System.Windows.Point GetToolCenter(bool metric) => ToolHost.FromStored(ToolCenter, metric, IsMetric != 0);
        public int GetToolpathOrientation() => ToolpathOrientation;
        public int GetCompQuadrant() => CompQuadrant;
        public int GetHolderOrientation() => HolderOrientation;
        public bool GetIsDefinedForYAxisTurning() => IsDefinedForYAxisTurning != 0;
        public bool GetInsertHasModel() => InsertHasModel != 0;
        public bool GetHolderHasModel() => HolderHasModel != 0;
        public System.Windows.Media.Media3D.Matrix3D GetInsertPosition() => InsertPosition;
        public void SetInsertPosition(System.Windows.Media.Media3D.Matrix3D value) { InsertPosition = value; }
        public System.Windows.Media.Media3D.Matrix3D GetInsertPosition(bool metric) => ToolHost.FromStored(InsertPosition, metric, IsMetric != 0);
        public void SetInsertPosition(System.Windows.Media.Media3D.Matrix3D value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); InsertPosition = value; }
        public System.Windows.Media.Media3D.Matrix3D GetMachineConnectionPlane() => MachineConnectionPlane;
        public void SetMachineConnectionPlane(System.Windows.Media.Media3D.Matrix3D value) { MachineConnectionPlane = value; }
        public System.Windows.Media.Media3D.Matrix3D GetMachineConnectionPlane(bool metric) => ToolHost.FromStored(MachineConnectionPlane, metric, IsMetric != 0);
        public void SetMachineConnectionPlane(System.Windows.Media.Media3D.Matrix3D value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); MachineConnectionPlane = value; }
        public System.Windows.Media.Media3D.Matrix3D GetCuttingPlane() => CuttingPlane;
        public void SetCuttingPlane(System.Windows.Media.Media3D.Matrix3D value) { CuttingPlane = value; }
        public System.Windows.Media.Media3D.Matrix3D GetCuttingPlane(bool metric) => ToolHost.FromStored(CuttingPlane, metric, IsMetric != 0);
        public void SetCuttingPlane(System.Windows.Media.Media3D.Matrix3D value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); CuttingPlane = value; }
        public TlObjectProxy* GetCutProfile() => ToolHost.NewProxy(CutProfile);
        public void SetCutProfile(TlObjectProxy* value) { CutProfile = (TlProfileSegment*)ToolHost.ObjectOf(value); }
        /// <summary>A profile is a Tl object with its own IsMetric flag, so it is handed over unconverted.</summary>
        public TlObjectProxy* GetCutProfile(bool metric) => ToolHost.NewProxy(CutProfile);
        public void SetCutProfile(TlObjectProxy* value, bool metric) { CutProfile = (TlProfileSegment*)ToolHost.ObjectOf(value); }
        public TlObjectProxy* GetNonCutProfile() => ToolHost.NewProxy(NonCutProfile);
        public void SetNonCutProfile(TlObjectProxy* value) { NonCutProfile = (TlProfileSegment*)ToolHost.ObjectOf(value); }
        public TlObjectProxy* GetNonCutProfile(bool metric) => ToolHost.NewProxy(NonCutProfile);
        public void SetNonCutProfile(TlObjectProxy* value, bool metric) { NonCutProfile = (TlProfileSegment*)ToolHost.ObjectOf(value); }
        public System.Windows.Point GetCompPoint() => CompPoint;
        public void SetCompPoint(System.Windows.Point value) { CompPoint = value; }
        public System.Windows.Point GetCompPoint(bool metric) => ToolHost.FromStored(CompPoint, metric, IsMetric != 0);
        public void SetCompPoint(System.Windows.Point value, bool metric) { value = ToolHost.ToStored(value, metric, IsMetric != 0); CompPoint = value; }
        public int GetToolAssemblyType() => ToolAssemblyType;
        public void SetToolAssemblyType(int value) { ToolAssemblyType = value; }

        /// <summary>Type values as ILTool.Type: 0-6 standard, 5 custom, 50 + standard type for a custom tool.</summary>
        public int GetLToolType() => LToolType;

        public int GetLToolType(bool useCustomType, bool flagCustom)
        {
            if (IsCustom != 0)
            {
                if (useCustomType && LToolType <= 4)
                    return 50 + LToolType;
                if (flagCustom)
                    return 5;
            }
            return LToolType;
        }

        /// <summary>The cut parameters that match the tool type; 1 threading, 2 grooving, 4 drilling.</summary>
        public void* GetCutParams(out int kind)
        {
            kind = LToolType % 50;
            fixed (I3dLTool* self = &this)
            {
                switch (kind)
                {
                    case 1: return &self->ThreadCutParams;
                    case 2: return &self->GrooveCutParams;
                    case 4: return &self->DrillCutParams;
                    default: kind = 0; return &self->TurnBoreCutParams;
                }
            }
        }

        public string CreateDescription(int offsetNumber)
        {
            string name = GetInsertName();
            string holder = GetHolderName();
            return $"T{offsetNumber:00}{offsetNumber:00} {(IsRightHanded != 0 ? "RIGHT" : "LEFT")} {name} {holder}".TrimEnd();
        }

        public TlToolAssemblyLatheDefView* GetToolAssemblyView() => ToolAssemblyView;

        public void SetToolAssemblyView(TlToolAssemblyLatheDefView* view) { ToolAssemblyView = view; }

        public bool LoadInsertModel(string modelPath)
        {
            if (!System.IO.File.Exists(modelPath))
                return false;
            ToolHost.SetString(ref InsertModelPath, modelPath);
            InsertHasModel = 1;
            return true;
        }

        public bool LoadHolderModel(string modelPath)
        {
            if (!System.IO.File.Exists(modelPath))
                return false;
            ToolHost.SetString(ref HolderModelPath, modelPath);
            HolderHasModel = 1;
            return true;
        }

        public void SetCompQuadrant(int value) { CompQuadrant = value; }

        /// <summary>Distance from the machine connection plane to the cutting plane along the connection plane's tool axis (its Z row).</summary>
        public double GetMachineToolAxisCutPlaneOffset()
        {
            var m = MachineConnectionPlane;
            var c = CuttingPlane;
            return (c.OffsetX - m.OffsetX) * m.M31 + (c.OffsetY - m.OffsetY) * m.M32 + (c.OffsetZ - m.OffsetZ) * m.M33;
        }
    }

    public unsafe partial struct IMTool
    {
        public System.Windows.Point HomePosition;
        public int LengthOffsetNumber;
        public int DiameterOffsetNumber;
        public byte IsMetric;

        public int GetLengthOffsetNumber() => LengthOffsetNumber;
        public void SetLengthOffsetNumber(int value) { LengthOffsetNumber = value; }
        public int GetDiameterOffsetNumber() => DiameterOffsetNumber;
        public void SetDiameterOffsetNumber(int value) { DiameterOffsetNumber = value; }
        public System.Windows.Point GetHomePosition(bool metric) => ToolHost.FromStored(HomePosition, metric, IsMetric != 0);
        public void SetHomePosition(System.Windows.Point value, bool metric) { HomePosition = ToolHost.ToStored(value, metric, IsMetric != 0); }
    }
}
