/*
 * Bridges managed tool-system calls to one native tool system. Each public overload turns its
 * managed argument into a raw pointer with NativeOf, picks one of six list selectors naming the
 * collection it works on, and hands both to a private helper that makes the native call. Results
 * come back through Wrap, which builds a fresh managed wrapper, usually around a newly made proxy,
 * so two lookups of the same native object give two distinct wrappers. A GC.KeepAlive(this) after
 * each native call keeps this adapter reachable while its native pointer is in use. Several flag
 * arguments of the public signatures are not forwarded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// The full overloads that the defaulting ones in CsTypes.cs end in. Objects go to the native
    /// tool system as the native objects their proxies hold; results come back in new wrappers. The
    /// parent window arguments have no native counterpart here.
    /// </summary>
    internal partial class IToolSystemAdapter
    {
        /// <summary>
        /// These are list selectors sent as the native list argument. Each public overload picks
        /// the one matching its managed type, and that tells the native side which collection to
        /// search, add to, update or delete from. Holders and MillTools appear only in creation and
        /// in operation assignment.
        /// </summary>
        private const int Assemblies = 0, LatheTools = 1, Tools3d = 2, LTools = 3, MillTools = 4, Holders = 5;

        /// <summary>
        /// A null item gives a null pointer. Otherwise the item's native pointer is passed through
        /// Module1.aptt, and that result is what the native calls receive.
        /// </summary>
        private static unsafe void* NativeOf(TlObject item)
        {
            return item == null ? null : Module1.aptt(item.GetNativeTlObjectPointer());
        }

        /// <summary>
        /// Only an I3dLToolAdapter carries a native instance here. A null tool or any other ILTool
        /// implementation yields a null pointer, which callers pass on to the native side
        /// unchanged.
        /// </summary>
        private static unsafe void* NativeOf(ILTool tool)
        {
            return tool is I3dLToolAdapter adapter ? adapter.GetNativeInstancePtr() : null;
        }

        /// <summary>
        /// Stores obj in the block that Module1.adej returns for sizeof(TlObjectProxy) bytes and
        /// hands that block out as the proxy. A null obj makes no call and returns null.
        /// </summary>
        private static unsafe TlObjectProxy* Proxy(void* obj)
        {
            if (obj == null)
                return null;
            var proxy = (TlObjectProxy*)Module1.adej((ulong)sizeof(TlObjectProxy));
            proxy->m_pObject = obj;
            return proxy;
        }

        /// <summary>
        /// Chooses the wrapper by testing typeof(T) in order. ILTool and I3dLTool wrap the native
        /// pointer directly in an I3dLToolAdapter with no proxy, while every other T gets a proxy
        /// first. Any T not tested below, such as the TlCutParam of SelectFromLibrary, ends as a
        /// TlCutParam. A null obj returns null before any proxy is made.
        /// </summary>
        private static unsafe T Wrap<T>(void* obj) where T : class
        {
            if (obj == null)
                return null;
            if (typeof(T) == typeof(ILTool) || typeof(T) == typeof(I3dLTool))
                return (T)(object)new I3dLToolAdapter((Zennomex.Tool.I3dLTool*)obj);
            TlObjectProxy* proxy = Proxy(obj);
            if (typeof(T) == typeof(TlAssembly)) return (T)(object)new TlAssembly(proxy);
            if (typeof(T) == typeof(TlToolLathe)) return (T)(object)Module1.WrapToolLathe(proxy);
            if (typeof(T) == typeof(TlToolAssembly)) return (T)(object)new TlToolAssembly(proxy);
            if (typeof(T) == typeof(TlToolMill)) return (T)(object)TlToolMill.Wrap(proxy);
            if (typeof(T) == typeof(TlHolder)) return (T)(object)new TlHolder(proxy);
            return (T)(object)new TlCutParam(proxy);
        }

        /// <summary>
        /// Wraps each pointer of the native list in order, so the result has one entry per native
        /// item and any null pointer becomes a null entry. An empty native list gives an empty
        /// List, never null.
        /// </summary>
        private unsafe List<T> GetAll<T>(int list) where T : class
        {
            var result = new List<T>();
            foreach (IntPtr p in GetNativeInstancePtr()->GetAll(list))
                result.Add(Wrap<T>((void*)p));
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Shared by the four public Add overloads, which differ only in the list selector. A null
        /// pointer from NativeOf is still sent.
        /// </summary>
        private unsafe bool Add(void* obj, int list)
        {
            bool result = GetNativeInstancePtr()->Add(obj, list);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Add(ILTool spInput) => Add(NativeOf(spInput), LTools);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Add(TlToolAssembly spInput) => Add(NativeOf(spInput), Tools3d);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Add(TlToolLathe spInput) => Add(NativeOf(spInput), LatheTools);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Add(TlAssembly spInput) => Add(NativeOf(spInput), Assemblies);

        /// <summary>
        /// Casts the generic pointer to the native TlAssembly type to pick that native overload.
        /// userCancelled goes by reference so the native side can set it, and all five behaviour
        /// flags are forwarded unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets, [MarshalAs(UnmanagedType.U1)] bool suppressToolNumberWarning, [MarshalAs(UnmanagedType.U1)] bool appendCopyToName)
        {
            bool result = GetNativeInstancePtr()->AddToMachineGroup((Zennomex.Tool.TlAssembly*)NativeOf(spInput), machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, initializeOffsets, suppressToolNumberWarning, appendCopyToName);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Same as the assembly form, except that the cast to the native TlToolMill type selects
        /// the mill overload of the native call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets, [MarshalAs(UnmanagedType.U1)] bool suppressToolNumberWarning, [MarshalAs(UnmanagedType.U1)] bool appendCopyToName)
        {
            bool result = GetNativeInstancePtr()->AddToMachineGroup((Zennomex.Tool.TlToolMill*)NativeOf(spInput), machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, initializeOffsets, suppressToolNumberWarning, appendCopyToName);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Writes spResult on every call, so a miss stores null over whatever the caller passed in.
        /// The return value is true only when the native call returned an object.
        /// </summary>
        private unsafe bool Find<T>(int slot, int list, ref T spResult) where T : class
        {
            void* obj = GetNativeInstancePtr()->Find(slot, list);
            GC.KeepAlive(this);
            spResult = Wrap<T>(obj);
            return obj != null;
        }

        /// <summary>
        /// Same contract as the slot form, looked up by Guid instead: when the native call returns
        /// null, spResult becomes null and false is returned.
        /// </summary>
        private unsafe bool Find<T>(Guid id, int list, ref T spResult) where T : class
        {
            void* obj = GetNativeInstancePtr()->Find(id, list);
            GC.KeepAlive(this);
            spResult = Wrap<T>(obj);
            return obj != null;
        }

        /// <summary>
        /// Each public Find names its list. For example, Find(3, ref assembly) searches Assemblies
        /// for slot 3 and wraps a hit as TlAssembly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Find(int slot, ref ILTool spResult) => Find(slot, LTools, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Find(Guid id, ref ILTool spResult) => Find(id, LTools, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Find(Guid toolId, ref TlToolAssembly spResult) => Find(toolId, Tools3d, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Find(int slot, ref TlToolLathe spResult) => Find(slot, LatheTools, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Find(Guid toolId, ref TlToolLathe spResult) => Find(toolId, LatheTools, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Find(int slot, ref TlAssembly spResult) => Find(slot, Assemblies, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Find(Guid toolId, ref TlAssembly spResult) => Find(toolId, Assemblies, ref spResult);

        /// <summary>
        /// Each call returns a new list of new wrappers. Adding to or removing from the list leaves
        /// the native collections as they were.
        /// </summary>
        public virtual List<TlAssembly> GetAssemblies() => GetAll<TlAssembly>(Assemblies);

        public virtual List<TlToolLathe> GetLatheTools() => GetAll<TlToolLathe>(LatheTools);

        public virtual List<TlToolAssembly> Get3dTools() => GetAll<TlToolAssembly>(Tools3d);

        public virtual List<ILTool> GetLTools() => GetAll<ILTool>(LTools);

        /// <summary>
        /// With automation parameters the chosen answer replaces the question the host would ask
        /// about operations that use the tool: update them, add the edited tool as a new one, or
        /// drop the changes.
        /// </summary>
        private unsafe bool Update(void* obj, int list, IToolSystem.UpdateToolpathOperationParameters pAutomationParams)
        {
            bool result;
            // Automation applies only when the parameters are non-null and Automate is set. In
            // every other case, and for any AutomationMode other than the two handled below, the
            // native Update runs as usual.
            if (pAutomationParams != null && pAutomationParams.Automate)
            {
                switch (pAutomationParams.AutomationMode)
                {
                    // CancelChanges returns false at once and sends nothing to the native side.
                    case IToolSystem.UpdateToolpathOperationParameters.AssemblyChangedResult.CancelChanges:
                        return false;
                    // CreateNewAssembly asks the native side for a copy in the same list, and a
                    // null obj skips that call. Only when the list is Assemblies is the copy
                    // handed back as spCreatedAssembly. For the other lists, the success of the
                    // copy is the only result.
                    case IToolSystem.UpdateToolpathOperationParameters.AssemblyChangedResult.CreateNewAssembly:
                        void* copy = obj == null ? null : GetNativeInstancePtr()->AddCopy(obj, list);
                        GC.KeepAlive(this);
                        if (copy != null && list == Assemblies)
                            pAutomationParams.spCreatedAssembly = Wrap<TlAssembly>(copy);
                        return copy != null;
                }
            }
            result = GetNativeInstancePtr()->Update(obj, list);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The four public Update overloads differ only in the list selector they pass with their
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Update(ILTool latheTool, IToolSystem.UpdateToolpathOperationParameters pAutomationParams) => Update(NativeOf(latheTool), LTools, pAutomationParams);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Update(TlToolAssembly spInput, IToolSystem.UpdateToolpathOperationParameters pAutomationParams) => Update(NativeOf(spInput), Tools3d, pAutomationParams);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Update(TlToolLathe spInput, IToolSystem.UpdateToolpathOperationParameters pAutomationParams) => Update(NativeOf(spInput), LatheTools, pAutomationParams);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Update(TlAssembly spInput, IToolSystem.UpdateToolpathOperationParameters pAutomationParams) => Update(NativeOf(spInput), Assemblies, pAutomationParams);

        /// <summary>
        /// Deletes by Guid with no list selector. warnIfUsed and deleteIfUsed are forwarded; parent
        /// is not.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Delete(Guid toolId, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed, [MarshalAs(UnmanagedType.U1)] bool deleteIfUsed, ValueType parent)
        {
            bool result = GetNativeInstancePtr()->Delete(toolId, warnIfUsed, deleteIfUsed);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The slot goes with the Assemblies selector, so the slot is looked for in the assembly
        /// list.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool DeleteMill(int slot, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed, [MarshalAs(UnmanagedType.U1)] bool deleteIfUsed, ValueType parent)
        {
            bool result = GetNativeInstancePtr()->Delete(slot, Assemblies, warnIfUsed, deleteIfUsed);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool DeleteLathe(int slot)
        {
            // Tries the three lathe lists in turn and stops at the first success through the
            // short-circuit ||. A slot held only in LTools therefore costs two failed native
            // deletes first. All three calls pass false for warnIfUsed and deleteIfUsed.
            bool result = GetNativeInstancePtr()->Delete(slot, LatheTools, false, false)
                || GetNativeInstancePtr()->Delete(slot, Tools3d, false, false)
                || GetNativeInstancePtr()->Delete(slot, LTools, false, false);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool DeleteAll()
        {
            bool result = GetNativeInstancePtr()->DeleteAll();
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsEmpty()
        {
            bool result = GetNativeInstancePtr()->IsEmpty();
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// On failure spResult is left as the caller passed it. Find differs here, because it
        /// clears spResult on a miss.
        /// </summary>
        private unsafe bool Create<T>(int list, int initialType, ref T spResult) where T : class
        {
            void* obj = GetNativeInstancePtr()->Create(list, initialType);
            GC.KeepAlive(this);
            if (obj == null)
                return false;
            spResult = Wrap<T>(obj);
            return true;
        }

        /// <summary>A new legacy lathe tool or lathe centre goes into the part at once.</summary>
        private unsafe bool CreateInPart<T>(int list, int initialType, ref T spResult) where T : class
        {
            // The object is added to its list only if creation returned one. spResult is written
            // only when both steps succeed; if Add fails, the created object is not wrapped and
            // false is returned.
            void* obj = GetNativeInstancePtr()->Create(list, initialType);
            bool result = obj != null && GetNativeInstancePtr()->Add(obj, list);
            GC.KeepAlive(this);
            if (result)
                spResult = Wrap<T>(obj);
            return result;
        }

        /// <summary>
        /// Holders and assemblies are created with initial type 0. Only the mill overload forwards
        /// the caller's initialType.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Create(ref TlHolder spResult, ValueType parent) => Create(Holders, 0, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Create(ref TlToolMill spResult, int initialType, ValueType parent) => Create(MillTools, initialType, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Create(ref TlAssembly spAssembly, ValueType parent) => Create(Assemblies, 0, ref spAssembly);

        /// <summary>
        /// machineGroupId is not forwarded; the new tool goes only into the list named by the
        /// selector.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CreateLegacyLTool(ref TlToolLathe spResult, int machineGroupId, ValueType parent) => CreateInPart(LatheTools, 0, ref spResult);

        /// <summary>
        /// The legacy ILTool and the lathe centre both go into LTools and differ only in the
        /// ILTool.Type value passed as the initial type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CreateLegacyLTool(ref ILTool spResult, int machineGroupId, ValueType parent) => CreateInPart(LTools, (int)ILTool.Type.GeneralTurning, ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CreateLatheCenter(ref ILTool spResult, int machineGroupId, ValueType parent) => CreateInPart(LTools, (int)ILTool.Type.LiveCenter, ref spResult);

        /// <summary>
        /// Creates a GeneralTurning tool in LTools, which Wrap turns into an I3dLToolAdapter
        /// because T is I3dLTool. hideParent is not forwarded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Create3dTool(ref I3dLTool spResult, [MarshalAs(UnmanagedType.U1)] bool hideParent, ValueType parent) => CreateInPart(LTools, (int)ILTool.Type.GeneralTurning, ref spResult);

        /// <summary>
        /// Every edit path ends here, including EditAssemblyPart. Only the native pointer is sent,
        /// so read-only and page flags do not reach the native editor.
        /// </summary>
        private unsafe bool Edit(void* obj)
        {
            bool result = GetNativeInstancePtr()->Edit(obj);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Edit(ILTool spToolToEdit, IToolSystem.EditLToolParams @params) => Edit(NativeOf(spToolToEdit));

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Edit(TlHolder spResult, [MarshalAs(UnmanagedType.U1)] bool readOnly, ValueType parent) => Edit(NativeOf(spResult));

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Edit(TlToolMill spResult, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage, [MarshalAs(UnmanagedType.U1)] bool readOnly, ValueType parent) => Edit(NativeOf(spResult));

        /// <summary>
        /// Write-back needs updatePart set and readOnly clear. For example, updatePart true with
        /// readOnly true still runs the edit but skips the native Update.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool EditAssembly(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool readOnly, ValueType parent) => EditAssemblyPart(spResult, updatePart && !readOnly);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool EditAssemblyTool(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage, [MarshalAs(UnmanagedType.U1)] bool readOnly, ValueType parent) => EditAssemblyPart(spResult, updatePart && !readOnly);

        /// <summary>
        /// Holder and projection edits pass updatePart as given, so they write back whenever it is
        /// set, whatever else is chosen. compositeIndex is not forwarded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool EditAssemblyHolder(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, int compositeIndex, ValueType parent) => EditAssemblyPart(spResult, updatePart);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool EditAssemblyProjections(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, ValueType parent) => EditAssemblyPart(spResult, updatePart);

        /// <summary>An accepted edit is written back to the part's copy when updatePart is set.</summary>
        private unsafe bool EditAssemblyPart(TlAssembly assembly, bool updatePart)
        {
            // The native Update of the Assemblies list runs only after an accepted edit, and its
            // result replaces the edit's. It calls the native Update directly, so
            // UpdateToolpathOperationParameters automation plays no part here.
            void* obj = NativeOf(assembly);
            bool result = Edit(obj);
            if (result && updatePart)
                result = GetNativeInstancePtr()->Update(obj, Assemblies);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// A 3D tool is edited through the generic edit; hideParent and initiallySelectedSlot are
        /// not forwarded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Edit3DTool(TlToolAssembly toolToEdit, [MarshalAs(UnmanagedType.U1)] bool hideParent, ValueType parent, int initiallySelectedSlot) => Edit(NativeOf(toolToEdit));

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SelectInsertDefinition(TlToolAssembly spMultiDefTool, ref int resultSlot, ValueType parent, int initiallySelectedSlot)
        {
            // initiallySelectedSlot goes to the native picker. resultSlot is written only when the
            // call returns true, so a false result leaves the caller's value in place.
            bool result = GetNativeInstancePtr()->SelectInsertDefinition((Zennomex.Tool.TlToolAssembly*)NativeOf(spMultiDefTool), initiallySelectedSlot, out int slot);
            GC.KeepAlive(this);
            if (result)
                resultSlot = slot;
            return result;
        }

        public virtual unsafe IToolSystem.SaveToLibResult SaveToolsToLibrary(TlMgr itemsToSave, IToolSystem.SaveToLibParams @params, ValueType parent)
        {
            // A null itemsToSave sends a null manager pointer, and null params send no library
            // path with lathe mode off. libPath is filled from the native out value only when
            // saved is true.
            var result = new IToolSystem.SaveToLibResult();
            result.saved = GetNativeInstancePtr()->SaveToolsToLibrary(itemsToSave == null ? null : itemsToSave.GetNativeInstancePtr(), @params == null ? null : @params.libPath, @params != null && @params.latheMode, out string path);
            GC.KeepAlive(this);
            if (result.saved)
                result.libPath = path;
            return result;
        }

        /// <summary>
        /// The list is copied into an array in the given order for the native call.
        /// </summary>
        private unsafe bool SaveGeometryToLevel(List<IntPtr> objects)
        {
            bool result = GetNativeInstancePtr()->SaveGeometryToLevel(objects.ToArray());
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SaveGeometryToLevel(List<TlObject> selectedObjects, ValueType parent)
        {
            // NativeOf maps a null entry to a null pointer, and that pointer still takes its slot
            // in the array, so positions match the selection.
            var objects = new List<IntPtr>();
            foreach (TlObject item in selectedObjects)
                objects.Add((IntPtr)NativeOf(item));
            return SaveGeometryToLevel(objects);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SaveGeometryToLevel(List<ILTool> selectedTools, ValueType parent)
        {
            // Among tools, only I3dLToolAdapter entries carry a pointer; any other entry is sent
            // as a zero pointer.
            var objects = new List<IntPtr>();
            foreach (ILTool item in selectedTools)
                objects.Add((IntPtr)NativeOf(item));
            return SaveGeometryToLevel(objects);
        }

        /// <summary>
        /// Mill geometry follows the same TlObject path.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MillSaveGeometryToLevel(List<TlObject> selectedObjects, ValueType parent) => SaveGeometryToLevel(selectedObjects, parent);

        /// <summary>
        /// The native call runs while the caller's argument is evaluated, before this method
        /// starts, so the GC.KeepAlive here still follows it. As with Create, spResult is kept as
        /// passed when nothing is returned.
        /// </summary>
        private unsafe bool Select<T>(void* obj, ref T spResult) where T : class
        {
            GC.KeepAlive(this);
            if (obj == null)
                return false;
            spResult = Wrap<T>(obj);
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SelectFromPart(ref TlToolLathe spResult, ValueType parent) => Select(GetNativeInstancePtr()->SelectFromPart(LatheTools), ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SelectFromPart(ref TlAssembly spResult, ValueType parent) => Select(GetNativeInstancePtr()->SelectFromPart(Assemblies), ref spResult);

        /// <summary>
        /// isoGroup and toolDia are forwarded to the native library picker. A hit is wrapped as
        /// TlCutParam through the fallback branch of Wrap.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SelectFromLibrary(ref TlCutParam spResult, short isoGroup, double toolDia, ValueType parent) => Select(GetNativeInstancePtr()->SelectFromLibrary(isoGroup, toolDia), ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SelectFromLibrary(ref TlToolLathe spResult, ValueType parent) => Select(GetNativeInstancePtr()->SelectFromLibrary(LatheTools), ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool SelectFromLibrary(ref TlAssembly spResult, ValueType parent) => Select(GetNativeInstancePtr()->SelectFromLibrary(Assemblies), ref spResult);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool LaunchManager([MarshalAs(UnmanagedType.U1)] bool launchLathe, ValueType parent)
        {
            bool result = GetNativeInstancePtr()->LaunchManager(launchLathe);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Only the object, its list and operationId reach the native side. The offset, station,
        /// step, feed-speed and feedrate-lock arguments of the public overloads are not forwarded.
        /// </summary>
        private unsafe bool AssignToOperation(void* obj, int list, int operationId)
        {
            bool result = GetNativeInstancePtr()->AssignToOperation(obj, list, operationId);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AssignToOperation(ILTool spInput, int operationId, int setOffsets, [MarshalAs(UnmanagedType.U1)] bool setStation, [MarshalAs(UnmanagedType.U1)] bool setSteps, int calcFeedSpeed) => AssignToOperation(NativeOf(spInput), LTools, operationId);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AssignToOperation(TlHolder spInput, int operationId) => AssignToOperation(NativeOf(spInput), Holders, operationId);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AssignToOperation(TlToolMill spInput, int operationId, int setOffsets, [MarshalAs(UnmanagedType.U1)] bool setStation, [MarshalAs(UnmanagedType.U1)] bool setSteps, int calcFeedSpeed, [MarshalAs(UnmanagedType.U1)] bool alwaysLockFeedrates) => AssignToOperation(NativeOf(spInput), MillTools, operationId);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AssignToOperation(TlAssembly spInput, int operationId, int setOffsets, [MarshalAs(UnmanagedType.U1)] bool setStation, [MarshalAs(UnmanagedType.U1)] bool setSteps, int calcFeedSpeed, [MarshalAs(UnmanagedType.U1)] bool alwaysLockFeedrates) => AssignToOperation(NativeOf(spInput), Assemblies, operationId);
    }
}
