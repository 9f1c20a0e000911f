// Stands in for the host's tool library system (Zennomex::ToolLibrarySystem), its loaded libraries
// (ILoadedLibraryTlAssembly2 / ILoadedLibraryILTool2) and the tool manager (Zennomex::ToolManager).
// A library file is this stand-in's own plain JSON: a version and a list of mill assemblies, each
// with its main tool (and the tool kind's struct name) and main holder, written field by field;
// then legacy lathe tools (each with its insert and holder and their kinds), cutting data (each
// entry with its ISO material group), and the catalog it carries: grades, tool materials and
// manufacturers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Zennomex.Tool
{
    internal sealed unsafe class ToolLibraryFile
    {
        internal const int CurrentVersion = 1;

        /// <summary>The library opened last, which the library pickers list.</summary>
        internal static ToolLibraryFile Current;

        /// <summary>The struct each tool object (mill tool, lathe tool part) was read or created as.</summary>
        private static readonly Dictionary<IntPtr, Type> s_toolKinds = new Dictionary<IntPtr, Type>();

        /// <summary>The kinds a lathe tool, its insert and its holder are written as.</summary>
        private static readonly Type[] s_latheKinds =
        {
            typeof(TlToolLathe), typeof(TlToolLatheCustom), typeof(TlInsert), typeof(TlInsertTurningBoring), typeof(TlInsertGrooving),
            typeof(TlInsertThreading), typeof(TlInsertLatheDrill), typeof(TlHolderLathe), typeof(TlHolderLatheTurning), typeof(TlHolderLatheBoring),
            typeof(TlHolderLatheDrill), typeof(TlHolderLatheGrooving), typeof(TlHolderLatheThreading), typeof(TlHolderLatheLiveCenter),
        };

        private static readonly Type[] s_millKinds =
        {
            typeof(TlToolMill), typeof(TlToolDrill), typeof(TlToolBoring), typeof(TlToolCenterDrill), typeof(TlToolCounterBore),
            typeof(TlToolThreading), typeof(TlToolSlotMill), typeof(TlToolBarrelMill), typeof(TlToolFeedMill), typeof(TlToolReamer),
            typeof(TlToolEndmill),
        };

        internal string Path;
        internal int Version;
        internal readonly List<IntPtr> Assemblies = new List<IntPtr>();
        internal readonly List<IntPtr> LatheTools = new List<IntPtr>();
        /// <summary>Cutting data (TlCutParam) with the ISO material group each entry is for.</summary>
        internal readonly List<(short IsoGroup, IntPtr CutParam)> CutParams = new List<(short, IntPtr)>();
        /// <summary>The catalog: grades (TlObject), tool materials (TlToolMaterial) and manufacturers (TlManufacturer).</summary>
        internal readonly List<IntPtr> Grades = new List<IntPtr>(), ToolMaterials = new List<IntPtr>(), Manufacturers = new List<IntPtr>();
        internal string LastError;

        internal static void SetToolKind(void* tool, Type kind) => s_toolKinds[(IntPtr)tool] = kind;

        internal static Type KindOf(void* obj, Type defaultKind) => s_toolKinds.TryGetValue((IntPtr)obj, out var k) ? k : defaultKind;

        /// <summary>
        /// The kind and values of a tool (or holder) as text, without what places it: its slot and ID
        /// and, for a tool, its number, station and machine group. Similar objects give the same text.
        /// </summary>
        internal static string Values(void* obj, Type defaultKind)
        {
            Type kind = KindOf(obj, defaultKind);
            int size = Marshal.SizeOf(kind);
            byte* copy = stackalloc byte[size];
            System.Buffer.MemoryCopy(obj, copy, size, size);
            ((TlObject*)copy)->Slot = 0;
            ((TlObject*)copy)->ID.Value = Guid.Empty;
            if (defaultKind == typeof(TlTool))
                ((TlTool*)copy)->ToolNumber = ((TlTool*)copy)->ToolStation = ((TlTool*)copy)->MachineGroup = 0;
            return kind.Name + Write(ReadBoxed(copy, kind)).ToJsonString();
        }

        /// <summary>A mill tool type number is the index of its kind: 0 plain mill, 1 drill, ... 10 threading.</summary>
        internal static Type MillKind(int type) => type >= 0 && type < s_millKinds.Length ? s_millKinds[type] : typeof(TlToolMill);

        internal static bool IsKind(void* obj, Type kind) => s_toolKinds.TryGetValue((IntPtr)obj, out var k) && k == kind;

        internal static int MillType(void* tool) => s_toolKinds.TryGetValue((IntPtr)tool, out var k) ? Array.IndexOf(s_millKinds, k) : 0;

        internal bool Open(string path, bool updateLibrary, bool reportErrors)
        {
            Assemblies.Clear();
            LatheTools.Clear();
            CutParams.Clear();
            Grades.Clear();
            ToolMaterials.Clear();
            Manufacturers.Clear();
            LastError = null;
            try
            {
                var root = JsonNode.Parse(File.ReadAllText(path)).AsObject();
                Version = (int)root["Version"];
                foreach (JsonNode item in root["Assemblies"].AsArray())
                    Assemblies.Add((IntPtr)ReadAssembly(item.AsObject()));
                foreach (JsonNode item in Items(root, "LatheTools"))
                    LatheTools.Add((IntPtr)ReadLatheTool(item.AsObject()));
                foreach (JsonNode item in Items(root, "CutParams"))
                    CutParams.Add(((short)item["IsoGroup"], (IntPtr)New(typeof(TlCutParam), item["CutParam"].AsObject())));
                foreach (JsonNode item in Items(root, "Grades"))
                    Grades.Add((IntPtr)New(typeof(TlObject), item.AsObject()));
                foreach (JsonNode item in Items(root, "ToolMaterials"))
                    ToolMaterials.Add((IntPtr)New(typeof(TlToolMaterial), item.AsObject()));
                foreach (JsonNode item in Items(root, "Manufacturers"))
                    Manufacturers.Add((IntPtr)New(typeof(TlManufacturer), item.AsObject()));
            }
            catch (Exception e) when (e is IOException || e is JsonException || e is InvalidOperationException || e is NullReferenceException || e is UnauthorizedAccessException)
            {
                if (reportErrors)
                    LastError = e.Message;
                return false;
            }
            Path = path;
            Current = this;
            if (updateLibrary && Version < CurrentVersion)
                return Save(path);
            return true;
        }

        private static IEnumerable<JsonNode> Items(JsonObject root, string name) => root[name] is JsonArray items ? items : new JsonArray();

        private static JsonArray List<T>(IEnumerable<T> items, Func<T, JsonNode> write)
        {
            var list = new JsonArray();
            foreach (T item in items)
                list.Add(write(item));
            return list;
        }

        internal bool Save(string path)
        {
            var root = new JsonObject
            {
                ["Version"] = CurrentVersion,
                ["Assemblies"] = List(Assemblies, p => WriteAssembly((TlAssembly*)p)),
                ["LatheTools"] = List(LatheTools, p => WriteLatheTool((TlToolLathe*)p)),
                ["CutParams"] = List(CutParams, c => new JsonObject { ["IsoGroup"] = c.IsoGroup, ["CutParam"] = Write(ReadBoxed((void*)c.CutParam, typeof(TlCutParam))) }),
                ["Grades"] = List(Grades, p => Write(ReadBoxed((void*)p, typeof(TlObject)))),
                ["ToolMaterials"] = List(ToolMaterials, p => Write(ReadBoxed((void*)p, typeof(TlToolMaterial)))),
                ["Manufacturers"] = List(Manufacturers, p => Write(ReadBoxed((void*)p, typeof(TlManufacturer)))),
            };
            try
            {
                File.WriteAllText(path, root.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
            return true;
        }

        private static JsonObject WriteAssembly(TlAssembly* assembly)
        {
            var node = new JsonObject { ["Assembly"] = Write(*assembly) };
            if (assembly->MainTool != null)
            {
                Type kind = s_toolKinds.TryGetValue((IntPtr)assembly->MainTool, out var k) ? k : typeof(TlToolMill);
                node["ToolKind"] = kind.Name;
                node["MainTool"] = Write(ReadBoxed(assembly->MainTool, kind));
            }
            if (assembly->MainHolder != null)
                node["MainHolder"] = Write(*assembly->MainHolder);
            return node;
        }

        private static TlAssembly* ReadAssembly(JsonObject node)
        {
            var assembly = (TlAssembly*)NativeMemory.AllocZeroed((nuint)sizeof(TlAssembly));
            *assembly = (TlAssembly)Read(typeof(TlAssembly), node["Assembly"].AsObject());
            if (node["MainTool"] is JsonObject tool)
            {
                Type kind = Array.Find(s_millKinds, t => t.Name == (string)node["ToolKind"]) ?? typeof(TlToolMill);
                TlToolMill* mill = ToolSystemState.NewMillTool(0);
                Marshal.StructureToPtr(Read(kind, tool), (IntPtr)mill, false);
                SetToolKind(mill, kind);
                assembly->MainTool = &mill->Tool;
            }
            if (node["MainHolder"] is JsonObject holder)
            {
                var h = (TlHolder*)NativeMemory.AllocZeroed((nuint)sizeof(TlHolder));
                *h = (TlHolder)Read(typeof(TlHolder), holder);
                assembly->MainHolder = h;
            }
            return assembly;
        }

        private static JsonObject WriteLatheTool(TlToolLathe* tool)
        {
            var node = new JsonObject();
            WritePart(node, "Tool", tool, typeof(TlToolLathe));
            WritePart(node, "MainInsert", tool->MainInsert, typeof(TlInsert));
            WritePart(node, "MainHolder", tool->MainHolder, typeof(TlHolderLathe));
            return node;
        }

        private static TlToolLathe* ReadLatheTool(JsonObject node)
        {
            var tool = (TlToolLathe*)ReadPart(node, "Tool", typeof(TlToolLathe));
            tool->MainInsert = (TlInsert*)ReadPart(node, "MainInsert", typeof(TlInsert));
            tool->MainHolder = (TlHolderLathe*)ReadPart(node, "MainHolder", typeof(TlHolderLathe));
            return tool;
        }

        /// <summary>Writes obj as node[name] and the struct it was made as as node[name + "Kind"].</summary>
        private static void WritePart(JsonObject node, string name, void* obj, Type defaultKind)
        {
            if (obj == null)
                return;
            Type kind = KindOf(obj, defaultKind);
            node[name + "Kind"] = kind.Name;
            node[name] = Write(ReadBoxed(obj, kind));
        }

        private static void* ReadPart(JsonObject node, string name, Type defaultKind)
        {
            if (node[name] is not JsonObject part)
                return null;
            return New(Array.Find(s_latheKinds, t => t.Name == (string)node[name + "Kind"]) ?? defaultKind, part);
        }

        /// <summary>A new native object of the kind with the values of node.</summary>
        private static void* New(Type kind, JsonObject node)
        {
            void* obj = NativeMemory.AllocZeroed((nuint)Marshal.SizeOf(kind));
            Marshal.StructureToPtr(Read(kind, node), (IntPtr)obj, false);
            SetToolKind(obj, kind);
            return obj;
        }

        private static object ReadBoxed(void* p, Type kind)
        {
            return Marshal.PtrToStructure((IntPtr)p, kind);
        }

        /// <summary>The value fields of a native struct; pointers and native lists stay out of the file.</summary>
        private static JsonObject Write(object value)
        {
            var node = new JsonObject();
            foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = f.FieldType;
                if (t.IsPointer || t == typeof(NativeVector))
                    continue;
                object v = f.GetValue(value);
                if (t.IsEnum)
                    node[f.Name] = Convert.ToInt64(v);
                else if (t.IsPrimitive || t == typeof(Guid))
                    node[f.Name] = JsonSerializer.SerializeToNode(v, t);
                else if (t.IsValueType)
                    node[f.Name] = Write(v);
            }
            return node;
        }

        private static object Read(Type type, JsonObject node)
        {
            object value = Activator.CreateInstance(type);
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!node.TryGetPropertyValue(f.Name, out JsonNode item) || item == null)
                    continue;
                Type t = f.FieldType;
                if (t.IsEnum)
                    f.SetValue(value, Enum.ToObject(t, (long)item));
                else if (t.IsPrimitive || t == typeof(Guid))
                    f.SetValue(value, item.Deserialize(t));
                else if (t.IsValueType && !t.IsPointer && item is JsonObject inner)
                    f.SetValue(value, Read(t, inner));
            }
            return value;
        }
    }

    /// <summary>The libraries each native ToolLibrarySystem has open.</summary>
    internal static class ToolLibrarySystemState
    {
        internal static readonly Dictionary<IntPtr, ToolLibraryFile> Libraries = new Dictionary<IntPtr, ToolLibraryFile>();
    }

    /// <summary>The tool manager lists the tools of the part, which its tool system keeps.</summary>
    internal static unsafe class ToolManagerState
    {
        internal static ToolManager* Instance;

        internal static IntPtr[] Items(ToolManager* manager, ToolList list) => manager == null || manager->ToolSystem == null ? Array.Empty<IntPtr>() : manager->ToolSystem->GetAll((int)list);

        /// <summary>The manager's tools with their numbers: the main tool of each mill assembly (numbered as it), then each legacy lathe tool.</summary>
        internal static List<(int Number, IntPtr Tool)> Tools(ToolManager* manager)
        {
            var tools = new List<(int, IntPtr)>();
            foreach (IntPtr p in Items(manager, ToolList.Assemblies))
                if (((TlAssembly*)p)->MainTool != null)
                    tools.Add((((TlAssembly*)p)->ToolNumber, (IntPtr)((TlAssembly*)p)->MainTool));
            foreach (IntPtr p in Items(manager, ToolList.LatheTools))
                tools.Add((((TlTool*)p)->ToolNumber, p));
            return tools;
        }
    }

    public unsafe partial struct ILoadedLibraryTlAssembly2
    {
        public int Library;

        public bool Save() => ToolLibraryLoadedState.Save(Library);
    }

    public unsafe partial struct ILoadedLibraryILTool2
    {
        public int Library;

        public bool Save() => ToolLibraryLoadedState.Save(Library);
    }

    /// <summary>Loaded libraries by id; a library saves back to the path it was read from.</summary>
    internal static class ToolLibraryLoadedState
    {
        internal static readonly List<ToolLibraryFile> Loaded = new List<ToolLibraryFile>();

        internal static bool Save(int library)
        {
            if (library < 0 || library >= Loaded.Count || Loaded[library].Path == null)
                return false;
            return Loaded[library].Save(Loaded[library].Path);
        }
    }

    internal static unsafe partial class NativeMethods
    {
        internal static ToolLibrarySystem* CreateToolLibrarySystem()
        {
            var system = (ToolLibrarySystem*)NativeMemory.AllocZeroed((nuint)sizeof(ToolLibrarySystem));
            ToolLibrarySystemState.Libraries[(IntPtr)system] = new ToolLibraryFile();
            return system;
        }

        internal static void DestroyToolLibrarySystem(ToolLibrarySystem* system)
        {
            ToolLibrarySystemState.Libraries.Remove((IntPtr)system);
            NativeMemory.Free(system);
        }

        internal static bool ToolLibrarySystem_OpenLibrary(ToolLibrarySystem* system, string libraryPath, bool updateLibrary, bool reportErrors)
        {
            return ToolLibrarySystemState.Libraries[(IntPtr)system].Open(libraryPath, updateLibrary, reportErrors);
        }

        /// <summary>New proxies for the open library's assemblies, in file order or by tool number.</summary>
        internal static TlObjectProxy*[] ToolLibrarySystem_GetAllTlAssemblies(ToolLibrarySystem* system, bool sortByToolNumber)
        {
            var items = new List<IntPtr>(ToolLibrarySystemState.Libraries[(IntPtr)system].Assemblies);
            if (sortByToolNumber)
                items.Sort((a, b) => ((TlAssembly*)a)->ToolNumber.CompareTo(((TlAssembly*)b)->ToolNumber));
            var result = new TlObjectProxy*[items.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = ToolHost.NewProxy((void*)items[i]);
            return result;
        }

        /// <summary>The open, save and save-or-append pickers: the handed path, or cancel.</summary>
        internal static bool ToolLibrarySystem_Browse(ToolLibrarySystem* system, ref string filePath, bool mustExist)
        {
            if (!ToolDialogs.Next(out string path) || (mustExist && !File.Exists(path)))
                return false;
            filePath = path;
            return true;
        }

        internal static ToolManager* GetNativeToolManager()
        {
            if (ToolManagerState.Instance == null)
            {
                ToolManagerState.Instance = (ToolManager*)NativeMemory.AllocZeroed((nuint)sizeof(ToolManager));
                ToolManagerState.Instance->ToolSystem = GetNativeToolSystem();
            }
            return ToolManagerState.Instance;
        }
    }
}
