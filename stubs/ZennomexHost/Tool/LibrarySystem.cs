// Stands in for the host's tool library system (Zennomex::ToolLibrarySystem), its loaded libraries
// (ILoadedLibraryTlAssembly2 / ILoadedLibraryILTool2) and the tool manager (Zennomex::ToolManager).
// A library file is this stand-in's own plain JSON: a version and a list of mill assemblies, each
// with its main tool (and the tool kind's struct name) and main holder, written field by field.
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

        private static readonly Type[] s_millKinds =
        {
            typeof(TlToolMill), typeof(TlToolDrill), typeof(TlToolBoring), typeof(TlToolCenterDrill), typeof(TlToolCounterBore),
            typeof(TlToolThreading), typeof(TlToolSlotMill), typeof(TlToolBarrelMill), typeof(TlToolFeedMill), typeof(TlToolReamer),
            typeof(TlToolEndmill),
        };

        internal string Path;
        internal int Version;
        internal readonly List<IntPtr> Assemblies = new List<IntPtr>();
        internal string LastError;

        internal static void SetToolKind(void* tool, Type kind) => s_toolKinds[(IntPtr)tool] = kind;

        /// <summary>A mill tool type number is the index of its kind: 0 plain mill, 1 drill, ... 10 threading.</summary>
        internal static Type MillKind(int type) => type >= 0 && type < s_millKinds.Length ? s_millKinds[type] : typeof(TlToolMill);

        internal static bool IsKind(void* obj, Type kind) => s_toolKinds.TryGetValue((IntPtr)obj, out var k) && k == kind;

        internal static int MillType(void* tool) => s_toolKinds.TryGetValue((IntPtr)tool, out var k) ? Array.IndexOf(s_millKinds, k) : 0;

        internal bool Open(string path, bool updateLibrary, bool reportErrors)
        {
            Assemblies.Clear();
            LastError = null;
            try
            {
                var root = JsonNode.Parse(File.ReadAllText(path)).AsObject();
                Version = (int)root["Version"];
                foreach (JsonNode item in root["Assemblies"].AsArray())
                    Assemblies.Add((IntPtr)ReadAssembly(item.AsObject()));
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
                return Save(path, Assemblies);
            return true;
        }

        internal static bool Save(string path, IEnumerable<IntPtr> assemblies)
        {
            var list = new JsonArray();
            foreach (IntPtr p in assemblies)
                list.Add(WriteAssembly((TlAssembly*)p));
            var root = new JsonObject { ["Version"] = CurrentVersion, ["Assemblies"] = list };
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

    /// <summary>The tool manager lists the tools of the part, which the tool system keeps.</summary>
    internal static unsafe class ToolManagerState
    {
        internal static ToolManager* Instance;

        internal static IEnumerable<IntPtr> Items(ToolManager* manager) => ToolSystemState.Lists[(int)ToolList.Assemblies];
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
            return ToolLibraryFile.Save(Loaded[library].Path, Loaded[library].Assemblies);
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
                ToolManagerState.Instance = (ToolManager*)NativeMemory.AllocZeroed((nuint)sizeof(ToolManager));
            return ToolManagerState.Instance;
        }
    }
}
