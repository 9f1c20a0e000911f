// Stands in for the host's tool system service (Zennomex::Tool::IToolSystem, reached through
// GetNativeToolSystem): the tools, assemblies and holders of the current part, kept in memory. Each
// object is identified by the Slot and ID of its TlObject header; dialogs answer through ToolDialogs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zennomex.Tool
{
    public partial struct TlID
    {
        public Guid Value;
    }

    /// <summary>The lists the tool system keeps; the values index ToolSystemState.Lists.</summary>
    internal enum ToolList
    {
        Assemblies,
        LatheTools,
        Tools3d,
        LTools,
        MillTools,
        Holders,
    }

    internal static unsafe class ToolSystemState
    {
        internal static readonly List<IntPtr>[] Lists = { new(), new(), new(), new(), new(), new() };
        internal static readonly Dictionary<int, int> OperationTools = new Dictionary<int, int>();
        internal static readonly List<int> GeometrySavedToLevel = new List<int>();
        internal static int NextSlot = 1;
        internal static IToolSystem* Instance;

        internal static TlObject* Header(void* obj) => (TlObject*)obj;

        /// <summary>Gives an object without a slot or ID the next free ones, as the host does on add.</summary>
        internal static void Identify(void* obj)
        {
            TlObject* header = Header(obj);
            if (header->Slot <= 0)
                header->Slot = NextSlot++;
            else if (header->Slot >= NextSlot)
                NextSlot = header->Slot + 1;
            if (header->ID.Value == Guid.Empty)
                header->ID.Value = Guid.NewGuid();
        }

        internal static int IndexOfSlot(ToolList list, int slot)
        {
            var items = Lists[(int)list];
            for (int i = 0; i < items.Count; i++)
                if (Header((void*)items[i])->Slot == slot)
                    return i;
            return -1;
        }

        internal static int IndexOfId(ToolList list, Guid id)
        {
            var items = Lists[(int)list];
            for (int i = 0; i < items.Count; i++)
                if (Header((void*)items[i])->ID.Value == id)
                    return i;
            return -1;
        }

        internal static bool IsUsed(int slot) => OperationTools.ContainsValue(slot);

        /// <summary>A zeroed object big enough for every mill tool kind, so any family cast stays inside it.</summary>
        internal static TlToolMill* NewMillTool(int initialType)
        {
            nuint size = (nuint)Math.Max(Math.Max(Math.Max(sizeof(TlToolDrill), sizeof(TlToolBoring)), Math.Max(sizeof(TlToolCenterDrill), sizeof(TlToolCounterBore))),
                Math.Max(Math.Max(sizeof(TlToolEndmill), sizeof(TlToolSlotMill)), Math.Max(Math.Max(sizeof(TlToolBarrelMill), sizeof(TlToolFeedMill)), Math.Max(sizeof(TlToolReamer), sizeof(TlToolThreading)))));
            var tool = (TlToolMill*)NativeMemory.AllocZeroed(size);
            tool->Tool.AssemblyItem.Object.IsMetric = (byte)(Zennomex.Tool.Interop.TlExtensionMethods.IsPresetToolUnitMetric() ? 1 : 0);
            ToolLibraryFile.SetToolKind(tool, ToolLibraryFile.MillKind(initialType));
            return tool;
        }

        /// <summary>A copy of a tool object, as the kind it was made as (else defaultKind), under no slot or ID.</summary>
        internal static void* Copy(void* obj, Type defaultKind)
        {
            if (obj == null)
                return null;
            Type kind = ToolLibraryFile.KindOf(obj, defaultKind);
            int size = Marshal.SizeOf(kind);
            void* copy = defaultKind == typeof(TlToolMill) ? NewMillTool(0) : NativeMemory.AllocZeroed((nuint)size);
            System.Buffer.MemoryCopy(obj, copy, size, size);
            ToolLibraryFile.SetToolKind(copy, kind);
            Header(copy)->Slot = 0;
            Header(copy)->ID.Value = Guid.Empty;
            return copy;
        }

        /// <summary>A copy of an object of the list with its own tool, holder and insert (and strings); null for a list that holds no copies.</summary>
        internal static void* CopyOf(void* obj, ToolList list)
        {
            switch (list)
            {
                case ToolList.Assemblies:
                    var assembly = (TlAssembly*)Copy(obj, typeof(TlAssembly));
                    assembly->MainTool = (TlTool*)Copy(assembly->MainTool, typeof(TlToolMill));
                    assembly->MainHolder = (TlHolder*)Copy(assembly->MainHolder, typeof(TlHolder));
                    return assembly;
                case ToolList.LatheTools:
                    var tool = (TlToolLathe*)Copy(obj, ((TlTool*)obj)->IsCustom != 0 ? typeof(TlToolLatheCustom) : typeof(TlToolLathe));
                    tool->MainInsert = (TlInsert*)Copy(tool->MainInsert, typeof(TlInsert));
                    tool->MainHolder = (TlHolderLathe*)Copy(tool->MainHolder, typeof(TlHolderLathe));
                    return tool;
                case ToolList.Tools3d:
                    return Copy(obj, typeof(TlToolAssembly));
                case ToolList.LTools:
                    var ltool = (I3dLTool*)Copy(obj, typeof(I3dLTool));
                    OwnString(ref ltool->InsertName);
                    OwnString(ref ltool->HolderName);
                    OwnString(ref ltool->InsertModelPath);
                    OwnString(ref ltool->HolderModelPath);
                    return ltool;
                default:
                    return null;
            }
        }

        private static void OwnString(ref char* field)
        {
            if (field != null)
                field = (char*)Marshal.StringToHGlobalUni(new string(field));
        }
    }

    public unsafe partial struct IToolSystem
    {
        public bool Add(void* obj, int list)
        {
            var items = ToolSystemState.Lists[list];
            if (obj == null || items.Contains((IntPtr)obj))
                return false;
            ToolSystemState.Identify(obj);
            if (ToolSystemState.IndexOfSlot((ToolList)list, ToolSystemState.Header(obj)->Slot) >= 0)
                return false;
            items.Add((IntPtr)obj);
            return true;
        }

        /// <summary>
        /// Adds a copy of the assembly, with its own tool and holder, to the machine group. A similar
        /// assembly (similar main tool and holder) already there is reported when warnOnSimilarTools
        /// is set, and the copy is added only if addIfSimilarExists allows it.
        /// </summary>
        public bool AddToMachineGroup(TlAssembly* assembly, int machineGroupId, ref bool userCancelled, bool warnOnSimilarTools, bool addIfSimilarExists, bool initializeOffsets, bool suppressToolNumberWarning, bool appendCopyToName)
        {
            userCancelled = false;
            if (assembly == null)
                return false;
            var items = ToolSystemState.Lists[(int)ToolList.Assemblies];
            bool similarExists = false;
            bool numberUsed = false;
            foreach (IntPtr p in items)
            {
                var other = (TlAssembly*)p;
                if (other->MachineGroup != machineGroupId)
                    continue;
                if (other->ToolNumber == assembly->ToolNumber)
                    numberUsed = true;
                if (NativeMethods.TlAssembly_IsSimilar(other, assembly, 0))
                    similarExists = true;
            }
            if (similarExists)
            {
                if (warnOnSimilarTools && !ToolDialogs.Confirm())
                {
                    userCancelled = true;
                    return false;
                }
                if (!addIfSimilarExists)
                    return false;
            }
            if (numberUsed && !suppressToolNumberWarning && !ToolDialogs.Confirm())
            {
                userCancelled = true;
                return false;
            }
            var copy = (TlAssembly*)ToolSystemState.CopyOf(assembly, ToolList.Assemblies);
            copy->MachineGroup = machineGroupId;
            if (copy->MainTool != null)
                copy->MainTool->MachineGroup = machineGroupId;
            if (initializeOffsets)
            {
                copy->DiameterOffsetNum = copy->ToolNumber;
                copy->LengthOffsetNum = copy->ToolNumber;
            }
            return Add(copy, (int)ToolList.Assemblies);
        }

        public bool AddToMachineGroup(TlToolMill* tool, int machineGroupId, ref bool userCancelled, bool warnOnSimilarTools, bool addIfSimilarExists, bool initializeOffsets, bool suppressToolNumberWarning, bool appendCopyToName)
        {
            userCancelled = false;
            if (tool == null)
                return false;
            TlAssembly assembly = default;
            assembly.Object.IsMetric = tool->Tool.AssemblyItem.Object.IsMetric;
            assembly.ToolNumber = tool->Tool.ToolNumber;
            assembly.MainTool = &tool->Tool;
            return AddToMachineGroup(&assembly, machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, initializeOffsets, suppressToolNumberWarning, appendCopyToName);
        }

        /// <summary>Adds a copy of the object under a new slot and ID; the copy, or null when it could not be added.</summary>
        public void* AddCopy(void* obj, int list)
        {
            void* copy = ToolSystemState.CopyOf(obj, (ToolList)list);
            if (copy == null)
                return null;
            if (Add(copy, list))
                return copy;
            NativeMemory.Free(copy);
            return null;
        }

        public void* Find(int slot, int list)
        {
            int i = ToolSystemState.IndexOfSlot((ToolList)list, slot);
            return i < 0 ? null : (void*)ToolSystemState.Lists[list][i];
        }

        public void* Find(Guid id, int list)
        {
            int i = ToolSystemState.IndexOfId((ToolList)list, id);
            return i < 0 ? null : (void*)ToolSystemState.Lists[list][i];
        }

        public IntPtr[] GetAll(int list) => ToolSystemState.Lists[list].ToArray();

        /// <summary>Stores the edited object under its slot; false when the slot is not in the list.</summary>
        public bool Update(void* obj, int list)
        {
            if (obj == null)
                return false;
            int i = ToolSystemState.IndexOfSlot((ToolList)list, ToolSystemState.Header(obj)->Slot);
            if (i < 0)
                return false;
            ToolSystemState.Lists[list][i] = (IntPtr)obj;
            return true;
        }

        public bool Delete(Guid id, bool warnIfUsed, bool deleteIfUsed)
        {
            for (int list = 0; list < ToolSystemState.Lists.Length; list++)
            {
                int i = ToolSystemState.IndexOfId((ToolList)list, id);
                if (i >= 0)
                    return RemoveAt(list, i, warnIfUsed, deleteIfUsed);
            }
            return false;
        }

        public bool Delete(int slot, int list, bool warnIfUsed, bool deleteIfUsed)
        {
            int i = ToolSystemState.IndexOfSlot((ToolList)list, slot);
            return i >= 0 && RemoveAt(list, i, warnIfUsed, deleteIfUsed);
        }

        private static bool RemoveAt(int list, int index, bool warnIfUsed, bool deleteIfUsed)
        {
            int slot = ToolSystemState.Header((void*)ToolSystemState.Lists[list][index])->Slot;
            if (ToolSystemState.IsUsed(slot))
            {
                if (warnIfUsed && !ToolDialogs.Confirm())
                    return false;
                if (!deleteIfUsed)
                    return false;
                var ops = new List<int>();
                foreach (var pair in ToolSystemState.OperationTools)
                    if (pair.Value == slot)
                        ops.Add(pair.Key);
                foreach (int op in ops)
                    ToolSystemState.OperationTools.Remove(op);
            }
            ToolSystemState.Lists[list].RemoveAt(index);
            return true;
        }

        public bool DeleteAll()
        {
            foreach (var items in ToolSystemState.Lists)
                items.Clear();
            ToolSystemState.OperationTools.Clear();
            return true;
        }

        public bool IsEmpty()
        {
            foreach (var items in ToolSystemState.Lists)
                if (items.Count > 0)
                    return false;
            return true;
        }

        /// <summary>
        /// The create dialog: on OK a new object of the list's kind. The user may pick the kind of
        /// a legacy lathe tool, TlToolLathe or ILTool (an LHolderToolTypes, else initialType; a
        /// lathe centre stays one), or build a 3-D lathe tool of a TlToolAssemblyType, whose tool
        /// assembly joins the part's 3-D tools.
        /// </summary>
        public void* Create(int list, int initialType)
        {
            var latheKind = (LHolderToolTypes)initialType;
            TlToolAssemblyType assemblyKind = default;
            bool built3d = list == (int)ToolList.LTools && ToolDialogs.Next(out assemblyKind);
            bool picked = !built3d && (list == (int)ToolList.LatheTools || list == (int)ToolList.LTools && latheKind != LHolderToolTypes.LiveCenter)
                && ToolDialogs.Next(out latheKind);
            if (!built3d && !picked && !ToolDialogs.Confirm())
                return null;
            void* obj;
            switch ((ToolList)list)
            {
                case ToolList.Holders: obj = NativeMemory.AllocZeroed((nuint)sizeof(TlHolder)); break;
                case ToolList.MillTools: obj = ToolSystemState.NewMillTool(initialType); break;
                case ToolList.Assemblies: obj = NativeMemory.AllocZeroed((nuint)sizeof(TlAssembly)); break;
                case ToolList.LatheTools: obj = LatheToolFactory.NewLegacyTool(latheKind); break;
                case ToolList.Tools3d: obj = NativeMemory.AllocZeroed((nuint)sizeof(TlToolAssembly)); break;
                default:
                    var ltool = (I3dLTool*)NativeMemory.AllocZeroed((nuint)sizeof(I3dLTool));
                    ltool->LToolType = (int)latheKind;
                    ltool->IsCustom = (byte)(latheKind == LHolderToolTypes.Custom || latheKind >= LHolderToolTypes.CustomTurning ? 1 : 0);
                    ltool->IsMetric = (byte)(Zennomex.Tool.Interop.TlExtensionMethods.IsPresetToolUnitMetric() ? 1 : 0);
                    ltool->DrillCutParams.CutParams.IsMetric = ltool->GrooveCutParams.CutParams.IsMetric = ltool->IsMetric;
                    ltool->ThreadCutParams.CutParams.IsMetric = ltool->TurnBoreCutParams.CutParams.IsMetric = ltool->IsMetric;
                    if (built3d)
                    {
                        ltool->ToolAssemblyView = LatheToolFactory.NewAssemblyView(assemblyKind);
                        ltool->ToolAssemblyType = (int)assemblyKind;
                        ltool->LToolType = (int)LatheToolFactory.InsertKind(assemblyKind);
                        Add(ltool->ToolAssemblyView->ToolAssembly, (int)ToolList.Tools3d);
                    }
                    obj = ltool;
                    break;
            }
            if (list != (int)ToolList.LTools)
                ToolSystemState.Header(obj)->IsMetric = (byte)(Zennomex.Tool.Interop.TlExtensionMethods.IsPresetToolUnitMetric() ? 1 : 0);
            return obj;
        }

        /// <summary>An edit dialog: true when the user accepts it.</summary>
        public bool Edit(void* obj)
        {
            return obj != null && ToolDialogs.Confirm();
        }

        /// <summary>
        /// The definition picker: a handed slot must be a definition of the tool; a plain OK keeps
        /// the initially selected one.
        /// </summary>
        public bool SelectInsertDefinition(TlToolAssembly* tool, int initiallySelectedSlot, out int resultSlot)
        {
            resultSlot = initiallySelectedSlot;
            if (tool == null)
                return false;
            if (ToolDialogs.Next(out int slot))
            {
                long count = (tool->LatheDefinitions.Last - tool->LatheDefinitions.First) / sizeof(void*);
                if (slot < 0 || slot >= count || ((void**)tool->LatheDefinitions.First)[slot] == null)
                    return false;
                resultSlot = slot;
                return true;
            }
            return ToolDialogs.Confirm();
        }

        /// <summary>
        /// Saves the tool manager's items to the library at libPath, browsing for it when empty: its
        /// mill assemblies, and in lathe mode its legacy lathe tools too.
        /// </summary>
        public bool SaveToolsToLibrary(ToolManager* items, string libPath, bool latheMode, out string savedPath)
        {
            savedPath = libPath;
            if (string.IsNullOrEmpty(savedPath) && !ToolDialogs.Next(out savedPath))
                return false;
            if (items == null)
                return false;
            var library = new ToolLibraryFile();
            library.Assemblies.AddRange(ToolManagerState.Items(items, ToolList.Assemblies));
            if (latheMode)
                library.LatheTools.AddRange(ToolManagerState.Items(items, ToolList.LatheTools));
            return library.Save(savedPath);
        }

        public bool SaveGeometryToLevel(IntPtr[] objects)
        {
            if (objects.Length == 0 || !ToolDialogs.Confirm())
                return false;
            foreach (IntPtr p in objects)
                ToolSystemState.GeometrySavedToLevel.Add(ToolSystemState.Header((void*)p)->Slot);
            return true;
        }

        /// <summary>The part picker: the handed slot of an object in the list.</summary>
        public void* SelectFromPart(int list)
        {
            return ToolDialogs.Next(out int slot) ? Find(slot, list) : null;
        }

        /// <summary>The library picker: the handed index into the assemblies or lathe tools of the last opened library.</summary>
        public void* SelectFromLibrary(int list)
        {
            if (list != (int)ToolList.Assemblies && list != (int)ToolList.LatheTools || ToolLibraryFile.Current == null || !ToolDialogs.Next(out int index))
                return null;
            var items = list == (int)ToolList.Assemblies ? ToolLibraryFile.Current.Assemblies : ToolLibraryFile.Current.LatheTools;
            return index >= 0 && index < items.Count ? (void*)items[index] : null;
        }

        /// <summary>
        /// The cutting-data picker: it offers the last opened library's entries for the ISO group whose
        /// diameter range holds toolDia (in the preset unit); the handed index into them, or cancel.
        /// </summary>
        public TlCutParam* SelectFromLibrary(short isoGroup, double toolDia)
        {
            bool metric = Zennomex.Tool.Interop.TlExtensionMethods.IsPresetToolUnitMetric();
            var offered = new List<IntPtr>();
            foreach (var (iso, p) in ToolLibraryFile.Current?.CutParams ?? new List<(short, IntPtr)>())
            {
                var cutParam = (TlCutParam*)p;
                if (iso == isoGroup && TlUnits.Get(cutParam->MinDiameter, cutParam, metric) <= toolDia && toolDia <= TlUnits.Get(cutParam->MaxDiameter, cutParam, metric))
                    offered.Add(p);
            }
            return ToolDialogs.Next(out int index) && index >= 0 && index < offered.Count ? (TlCutParam*)offered[index] : null;
        }

        public bool LaunchManager(bool launchLathe)
        {
            return ToolDialogs.Confirm();
        }

        public bool AssignToOperation(void* obj, int list, int operationId)
        {
            if (obj == null || !ToolSystemState.Lists[list].Contains((IntPtr)obj))
                return false;
            ToolSystemState.OperationTools[operationId] = ToolSystemState.Header(obj)->Slot;
            return true;
        }
    }

    internal static unsafe partial class NativeMethods
    {
        internal static IToolSystem* GetNativeToolSystem()
        {
            if (ToolSystemState.Instance == null)
                ToolSystemState.Instance = (IToolSystem*)NativeMemory.AllocZeroed((nuint)sizeof(IToolSystem));
            return ToolSystemState.Instance;
        }

        /// <summary>Tools are similar when they are of one kind with the same values, whatever their slot, ID, number, station and group.</summary>
        internal static bool TlTool_IsSimilar(TlTool* tool, TlTool* other, int machineGroupId, int flags)
        {
            if (tool == null || other == null)
                return tool == other;
            if (machineGroupId != 0 && other->MachineGroup != machineGroupId)
                return false;
            return ToolLibraryFile.Values(tool, typeof(TlTool)) == ToolLibraryFile.Values(other, typeof(TlTool));
        }

        internal static bool TlAssembly_IsSimilar(TlAssembly* assembly, TlAssembly* other, int flags)
        {
            if (assembly == null || other == null)
                return assembly == other;
            return TlTool_IsSimilar(assembly->MainTool, other->MainTool, 0, flags) && HolderIsSimilar(assembly->MainHolder, other->MainHolder);
        }

        private static bool HolderIsSimilar(TlHolder* holder, TlHolder* other)
        {
            if (holder == null || other == null)
                return holder == other;
            return ToolLibraryFile.Values(holder, typeof(TlHolder)) == ToolLibraryFile.Values(other, typeof(TlHolder));
        }
    }
}
