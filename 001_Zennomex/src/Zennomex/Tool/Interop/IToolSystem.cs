/*
 * Declares the contract for a tool-management service covering tools, holders and assemblies of
 * several kinds. The operations are add, find, list, update, delete, create, edit, save to library
 * or level, select from a part or library, launch a manager and assign to an operation. Almost
 * every member returns a bool marshaled as one byte, and many hand back their result through a ref
 * parameter. Overloads of one name grow by trailing flags and usually end with a ValueType parent.
 * Four nested classes carry parameters and results, and each of their constructors sets its
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// Every member is abstract, so nothing here fixes what an implementation does. Shorter
    /// overloads omit trailing arguments, and the values used in their place are left to the
    /// implementation.
    /// </summary>
    public interface IToolSystem
    {
        /// <summary>
        /// The return carries MarshalAs(UnmanagedType.U1), so across an interop boundary it is
        /// marshaled as a single byte rather than the default four-byte Win32 BOOL. The Add
        /// overload that runs is chosen at compile time by the static type of the argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Add(ILTool spInput);
        [return: MarshalAs(UnmanagedType.U1)] bool Add(TlToolAssembly spInput);
        [return: MarshalAs(UnmanagedType.U1)] bool Add(TlToolLathe spInput);
        [return: MarshalAs(UnmanagedType.U1)] bool Add(TlAssembly spInput);

        /// <summary>
        /// userCancelled is passed by ref so the implementation can write it back, and C# requires
        /// the caller to assign it before the call. Each bool flag is also marked U1 so it crosses
        /// as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled);
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists);
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets);
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets, [MarshalAs(UnmanagedType.U1)] bool suppressToolNumberWarning);
        /// <summary>
        /// Each overload above appends one more flag to the previous shape, ending here with
        /// appendCopyToName.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets, [MarshalAs(UnmanagedType.U1)] bool suppressToolNumberWarning, [MarshalAs(UnmanagedType.U1)] bool appendCopyToName);

        /// <summary>
        /// These repeat the five TlAssembly shapes above with a TlToolMill input. Because bool
        /// flags are positional, swapping two of them still compiles, so argument order must follow
        /// the declaration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled);
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists);
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets);
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets, [MarshalAs(UnmanagedType.U1)] bool suppressToolNumberWarning);
        [return: MarshalAs(UnmanagedType.U1)] bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets, [MarshalAs(UnmanagedType.U1)] bool suppressToolNumberWarning, [MarshalAs(UnmanagedType.U1)] bool appendCopyToName);

        /// <summary>
        /// Find keys either on an int slot or on a Guid and writes into a ref variable of the
        /// requested type, which must be definitely assigned first, for example to null. The int
        /// and Guid keys keep this line and the next distinct even though both return ILTool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Find(int slot, ref ILTool spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool Find(Guid id, ref ILTool spResult);
        /// <summary>
        /// TlToolAssembly has only a Guid-keyed Find, with no slot form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Find(Guid toolId, ref TlToolAssembly spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool Find(int slot, ref TlToolLathe spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool Find(Guid toolId, ref TlToolLathe spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool Find(int slot, ref TlAssembly spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool Find(Guid toolId, ref TlAssembly spResult);

        /// <summary>
        /// These getters return a List directly instead of a bool plus ref result, and take no
        /// filter.
        /// </summary>
        List<TlAssembly> GetAssemblies();
        List<TlToolLathe> GetLatheTools();
        List<TlToolAssembly> Get3dTools();
        List<ILTool> GetLTools();

        /// <summary>
        /// Update comes in pairs for each input type. The second form of each pair takes
        /// UpdateToolpathOperationParameters, whose fields are public and mutable, so an
        /// implementation can both read the requested mode from that object and write results back
        /// into the caller's instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Update(ILTool latheTool);
        [return: MarshalAs(UnmanagedType.U1)] bool Update(ILTool latheTool, UpdateToolpathOperationParameters pAutomationParams);
        [return: MarshalAs(UnmanagedType.U1)] bool Update(TlToolAssembly spInput);
        [return: MarshalAs(UnmanagedType.U1)] bool Update(TlToolAssembly spInput, UpdateToolpathOperationParameters pAutomationParams);
        [return: MarshalAs(UnmanagedType.U1)] bool Update(TlToolLathe spInput);
        [return: MarshalAs(UnmanagedType.U1)] bool Update(TlToolLathe spInput, UpdateToolpathOperationParameters pAutomationParams);
        [return: MarshalAs(UnmanagedType.U1)] bool Update(TlAssembly spInput);
        [return: MarshalAs(UnmanagedType.U1)] bool Update(TlAssembly spInput, UpdateToolpathOperationParameters pAutomationParams);

        /// <summary>
        /// Delete identifies the target by Guid. The longer forms add warnIfUsed, deleteIfUsed and
        /// a parent value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Delete(Guid toolId);
        [return: MarshalAs(UnmanagedType.U1)] bool Delete(Guid toolId, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed, [MarshalAs(UnmanagedType.U1)] bool deleteIfUsed);
        [return: MarshalAs(UnmanagedType.U1)] bool Delete(Guid toolId, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed, [MarshalAs(UnmanagedType.U1)] bool deleteIfUsed, ValueType parent);

        /// <summary>
        /// DeleteMill keys on an int slot instead of a Guid and mirrors the three Delete shapes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool DeleteMill(int slot);
        [return: MarshalAs(UnmanagedType.U1)] bool DeleteMill(int slot, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed, [MarshalAs(UnmanagedType.U1)] bool deleteIfUsed);
        [return: MarshalAs(UnmanagedType.U1)] bool DeleteMill(int slot, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed, [MarshalAs(UnmanagedType.U1)] bool deleteIfUsed, ValueType parent);

        /// <summary>
        /// DeleteLathe has only the slot form. DeleteAll, like IsEmpty below, takes no arguments.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool DeleteLathe(int slot);
        [return: MarshalAs(UnmanagedType.U1)] bool DeleteAll();

        /// <summary>
        /// Create writes a new object into its ref argument and is chosen by that argument's type.
        /// Ref arguments allow no implicit conversion, so the caller's variable must be declared
        /// with exactly TlHolder, TlToolMill or TlAssembly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Create(ref TlHolder spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool Create(ref TlHolder spResult, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool Create(ref TlToolMill spResult);
        /// <summary>
        /// initialType is a plain int, and the values it accepts are set by the implementation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Create(ref TlToolMill spResult, int initialType);
        [return: MarshalAs(UnmanagedType.U1)] bool Create(ref TlToolMill spResult, int initialType, ValueType parent);
        /// <summary>
        /// TlAssembly has only the form that takes a parent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Create(ref TlAssembly spAssembly, ValueType parent);

        /// <summary>
        /// Two result types share this name: the TlToolLathe pair and the ILTool pair below. The
        /// declared type of the ref variable picks which pair is called.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool CreateLegacyLTool(ref TlToolLathe spResult, int machineGroupId);
        [return: MarshalAs(UnmanagedType.U1)] bool CreateLegacyLTool(ref TlToolLathe spResult, int machineGroupId, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool CreateLegacyLTool(ref ILTool spResult, int machineGroupId);
        [return: MarshalAs(UnmanagedType.U1)] bool CreateLegacyLTool(ref ILTool spResult, int machineGroupId, ValueType parent);

        /// <summary>
        /// CreateLatheCenter exists only for an ILTool result and always takes a machineGroupId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool CreateLatheCenter(ref ILTool spResult, int machineGroupId);
        [return: MarshalAs(UnmanagedType.U1)] bool CreateLatheCenter(ref ILTool spResult, int machineGroupId, ValueType parent);

        /// <summary>
        /// The result type here is I3dLTool, and every form requires hideParent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Create3dTool(ref I3dLTool spResult, [MarshalAs(UnmanagedType.U1)] bool hideParent);
        [return: MarshalAs(UnmanagedType.U1)] bool Create3dTool(ref I3dLTool spResult, [MarshalAs(UnmanagedType.U1)] bool hideParent, ValueType parent);

        /// <summary>
        /// Unlike the other Edit overloads, the ILTool form bundles its options into an
        /// EditLToolParams object. That object's parent field stands in for the trailing parent
        /// argument the other overloads take.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Edit(ILTool spToolToEdit, EditLToolParams @params);
        [return: MarshalAs(UnmanagedType.U1)] bool Edit(TlHolder spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool Edit(TlHolder spResult, [MarshalAs(UnmanagedType.U1)] bool readOnly);
        [return: MarshalAs(UnmanagedType.U1)] bool Edit(TlHolder spResult, [MarshalAs(UnmanagedType.U1)] bool readOnly, ValueType parent);
        /// <summary>
        /// The TlToolMill forms add startOnLastPage first and then readOnly, which is the reverse
        /// of how the TlHolder forms start with readOnly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Edit(TlToolMill spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool Edit(TlToolMill spResult, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage);
        [return: MarshalAs(UnmanagedType.U1)] bool Edit(TlToolMill spResult, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage, [MarshalAs(UnmanagedType.U1)] bool readOnly);
        [return: MarshalAs(UnmanagedType.U1)] bool Edit(TlToolMill spResult, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage, [MarshalAs(UnmanagedType.U1)] bool readOnly, ValueType parent);

        /// <summary>
        /// EditAssembly, EditAssemblyTool, EditAssemblyHolder and EditAssemblyProjections all take
        /// a TlAssembly plus a mandatory updatePart flag. They differ in the extra flags or index
        /// that follow.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssembly(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssembly(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool readOnly);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssembly(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool readOnly, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyTool(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyTool(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyTool(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage, [MarshalAs(UnmanagedType.U1)] bool readOnly);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyTool(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage, [MarshalAs(UnmanagedType.U1)] bool readOnly, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyHolder(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart);
        /// <summary>
        /// compositeIndex is an int passed through as given. Its valid range depends on the
        /// assembly and is not checked here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyHolder(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, int compositeIndex);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyHolder(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, int compositeIndex, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyProjections(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart);
        [return: MarshalAs(UnmanagedType.U1)] bool EditAssemblyProjections(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, ValueType parent);
        /// <summary>
        /// Edit3DTool takes a TlToolAssembly. Its longest form adds initiallySelectedSlot after the
        /// parent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool Edit3DTool(TlToolAssembly toolToEdit, [MarshalAs(UnmanagedType.U1)] bool hideParent);
        [return: MarshalAs(UnmanagedType.U1)] bool Edit3DTool(TlToolAssembly toolToEdit, [MarshalAs(UnmanagedType.U1)] bool hideParent, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool Edit3DTool(TlToolAssembly toolToEdit, [MarshalAs(UnmanagedType.U1)] bool hideParent, ValueType parent, int initiallySelectedSlot);
        /// <summary>
        /// resultSlot is a ref int that the implementation can overwrite with the chosen slot. The
        /// starting slot is a separate parameter in the longest form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool SelectInsertDefinition(TlToolAssembly spMultiDefTool, ref int resultSlot);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectInsertDefinition(TlToolAssembly spMultiDefTool, ref int resultSlot, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectInsertDefinition(TlToolAssembly spMultiDefTool, ref int resultSlot, ValueType parent, int initiallySelectedSlot);

        /// <summary>
        /// SaveToolsToLibrary is one of the few members that does not return a bool. It returns a
        /// SaveToLibResult object and has no overload without a parent.
        /// </summary>
        SaveToLibResult SaveToolsToLibrary(TlMgr itemsToSave, SaveToLibParams @params, ValueType parent);
        /// <summary>
        /// SaveGeometryToLevel is overloaded on List&lt;TlObject&gt; and List&lt;ILTool&gt;. A bare
        /// null first argument converts to both, so the call is ambiguous and needs a cast. The
        /// mill variant uses its own name rather than another overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool SaveGeometryToLevel(List<TlObject> selectedObjects, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool SaveGeometryToLevel(List<ILTool> selectedTools, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool MillSaveGeometryToLevel(List<TlObject> selectedObjects, ValueType parent);

        /// <summary>
        /// SelectFromPart fills a ref TlToolLathe or a ref TlAssembly, each with an optional
        /// parent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromPart(ref TlToolLathe spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromPart(ref TlToolLathe spResult, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromPart(ref TlAssembly spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromPart(ref TlAssembly spResult, ValueType parent);
        /// <summary>
        /// isoGroup is a short. A constant such as 3 converts implicitly, but an int variable needs
        /// an explicit cast. toolDia is a double.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromLibrary(ref TlCutParam spResult, short isoGroup, double toolDia);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromLibrary(ref TlCutParam spResult, short isoGroup, double toolDia, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromLibrary(ref TlToolLathe spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromLibrary(ref TlToolLathe spResult, ValueType parent);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromLibrary(ref TlAssembly spResult);
        [return: MarshalAs(UnmanagedType.U1)] bool SelectFromLibrary(ref TlAssembly spResult, ValueType parent);

        /// <summary>
        /// LaunchManager takes a flag named launchLathe and optionally a parent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool LaunchManager([MarshalAs(UnmanagedType.U1)] bool launchLathe);
        [return: MarshalAs(UnmanagedType.U1)] bool LaunchManager([MarshalAs(UnmanagedType.U1)] bool launchLathe, ValueType parent);

        /// <summary>
        /// setOffsets and calcFeedSpeed are ints while setStation and setSteps are bools. The
        /// TlToolMill and TlAssembly forms below add alwaysLockFeedrates, which this ILTool form
        /// lacks, and the TlHolder form takes only the operation id.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool AssignToOperation(ILTool spInput, int operationId, int setOffsets, [MarshalAs(UnmanagedType.U1)] bool setStation, [MarshalAs(UnmanagedType.U1)] bool setSteps, int calcFeedSpeed);
        [return: MarshalAs(UnmanagedType.U1)] bool AssignToOperation(TlHolder spInput, int operationId);
        [return: MarshalAs(UnmanagedType.U1)] bool AssignToOperation(TlToolMill spInput, int operationId, int setOffsets, [MarshalAs(UnmanagedType.U1)] bool setStation, [MarshalAs(UnmanagedType.U1)] bool setSteps, int calcFeedSpeed, [MarshalAs(UnmanagedType.U1)] bool alwaysLockFeedrates);
        [return: MarshalAs(UnmanagedType.U1)] bool AssignToOperation(TlAssembly spInput, int operationId, int setOffsets, [MarshalAs(UnmanagedType.U1)] bool setStation, [MarshalAs(UnmanagedType.U1)] bool setSteps, int calcFeedSpeed, [MarshalAs(UnmanagedType.U1)] bool alwaysLockFeedrates);

        [return: MarshalAs(UnmanagedType.U1)] bool IsEmpty();

        /// <summary>
        /// This class is nested inside the interface, which requires C# 8 or later. Code outside
        /// refers to it as IToolSystem.UpdateToolpathOperationParameters.
        /// </summary>
        public class UpdateToolpathOperationParameters
        {
            /// <summary>
            /// The members get the implicit values 0, 1 and 2. UpdateAllOperations is 0, so it is
            /// also what default(AssemblyChangedResult) yields.
            /// </summary>
            public enum AssemblyChangedResult
            {
                UpdateAllOperations,
                CreateNewAssembly,
                CancelChanges
            };

            public bool Automate;
            public AssemblyChangedResult AutomationMode;
            /// <summary>
            /// spCreatedAssembly starts as null and is a public field, so an implementation can
            /// store an assembly here for the caller to read after Update returns.
            /// </summary>
            public TlAssembly spCreatedAssembly;
            public bool OffsetWarningOccurred;

            /// <summary>
            /// Each assignment equals the CLR zero default for its field. A new instance therefore
            /// reads as Automate false, UpdateAllOperations, no assembly and no warning.
            /// </summary>
            public UpdateToolpathOperationParameters()
            {
                Automate = false;
                AutomationMode = AssemblyChangedResult.UpdateAllOperations;
                spCreatedAssembly = null;
                OffsetWarningOccurred = false;
            }
        }

        /// <summary>
        /// The fields are public and mutable. Set the ones you need after construction, before
        /// passing the object to Edit.
        /// </summary>
        public class EditLToolParams
        {
            public bool updatePart;
            public bool fromOpDialog;
            public int opIdn;
            public bool hideParentWindow;
            /// <summary>
            /// parent is typed ValueType, so it holds a boxed value. The constructor stores a boxed
            /// IntPtr, which means pointer-sized values fit here.
            /// </summary>
            public ValueType parent;

            public EditLToolParams()
            {
                updatePart = false;
                fromOpDialog = false;
                opIdn = 0;
                hideParentWindow = false;
                // Assigning IntPtr.Zero boxes it into a new object. Testing parent with ==
                // compares references, so use Equals or unbox to IntPtr to check for zero.
                parent = IntPtr.Zero;
            }
        }

        /// <summary>
        /// libPath starts as string.Empty rather than null. If an implementation leaves it
        /// untouched, readers still get a non-null string.
        /// </summary>
        public class SaveToLibResult
        {
            public bool saved;
            public string libPath;

            public SaveToLibResult()
            {
                saved = false;
                libPath = string.Empty;
            }
        }

        public class SaveToLibParams
        {
            /// <summary>
            /// The members take the values 0 to 5, so Assemblies is 3 and default(LibraryTab) is
            /// LatheAssemblies. The constructor below overrides that default.
            /// </summary>
            public enum LibraryTab
            {
                LatheAssemblies,
                Inserts,
                LatheHolders,
                Assemblies,
                Tools,
                Holders
            }

            public string libPath;
            public bool fromLibraryList;
            public bool latheMode;
            public LibraryTab tabSelected;

            /// <summary>
            /// tabSelected is set to Assemblies instead of the zero value LatheAssemblies. The
            /// other fields start at empty string and false.
            /// </summary>
            public SaveToLibParams()
            {
                libPath = string.Empty;
                fromLibraryList = false;
                latheMode = false;
                tabSelected = LibraryTab.Assemblies;
            }
        }
    }

}
