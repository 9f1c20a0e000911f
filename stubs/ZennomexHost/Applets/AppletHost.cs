// Stands in for the host's applet factory and function panel (Zennomex::Tool::Applets): CreateApplet
// makes the native applet (with an applet engine for the designers and save-as-geometry), keeps the
// parameters, engine and commit callback the library hands it, and fills the caller's shared
// pointer; when the last pointer goes, the applet releases its commit callback and engine. There
// is no screen: AppletHost.Run plays the user on an applet with the next answer the example or a
// test handed through AppletHost.Hand, and cancels (no callback) when none was handed.
// The save-as-geometry engine keeps the geometry it saves per level, in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Zennomex.Tool.Applets.Interop;

internal sealed class HostApplet
{
	internal object Params;
	internal unsafe void* Engine;
	internal long OnCommit;
	internal IntPtr AppletEngine;
}

/// <summary>One entity of saved tool geometry.</summary>
internal struct HostGeometryEntity
{
	internal int Level;
	internal int ToolIndex;
	internal int GeometryType;
}

internal static unsafe partial class NativeModule
{
	internal static readonly Dictionary<IntPtr, HostApplet> HostApplets = new Dictionary<IntPtr, HostApplet>();
	internal static readonly Dictionary<int, List<IntPtr>> SavedGeometry = new Dictionary<int, List<IntPtr>>();
	internal static int MainLevel;

	/// <summary>Fills a shared pointer block: word 0 the object, word 1 its count.</summary>
	private static void MakeShared(void* spResult, void* obj)
	{
		long* count = (long*)NativeMemory.Alloc(sizeof(long));
		*count = 1;
		((void**)spResult)[0] = obj;
		((void**)spResult)[1] = count;
	}

	internal static void CreateApplet(void* spResult, object @params, void* engine, long onCommit)
	{
		void* applet = NativeMemory.AllocZeroed(16);
		var state = new HostApplet { Params = @params, Engine = engine, OnCommit = onCommit };
		if (@params is Zennomex.Tool.Applets.MillHolderDesigner.Interop.IApplet.ParamsBase
			|| @params is Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet.ParamsBase
			|| @params is Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.IApplet.ParamsBase
			|| @params is Zennomex.Tool.Applets.SaveAsGeometry.Interop.IApplet.CommonParams)
		{
			state.AppletEngine = (IntPtr)NativeMemory.AllocZeroed(16);
		}
		HostApplets[(IntPtr)applet] = state;
		MakeShared(spResult, applet);
	}

	/// <summary>
	/// Destroys a host applet when its last shared pointer goes: its commit callback and its engine go with it.
	/// </summary>
	internal static void DestroyApplet(void* applet)
	{
		if (!HostApplets.Remove((IntPtr)applet, out HostApplet state))
			return;
		long onCommit = state.OnCommit;
		if (onCommit != 0)
		{
			switch (state.Params)
			{
				case Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Params:
					Module1.ReleaseCallbackHandle((Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi*)&onCommit);
					break;
				case Zennomex.Tool.Applets.LatheCenterDesigner.Interop.IApplet.CreateParams:
					Module1.ReleaseDesignerCallback((Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf*)&onCommit);
					break;
				case Zennomex.Tool.Applets.LatheCenterDesigner.Interop.IApplet.EditParams:
					Module1.ReleaseDesignerCallback((Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi*)&onCommit);
					break;
				case Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.ParamsBase:
					Module1.DestroyItemsAddedCallback((Zennomex.Tool.Applets.ToolItemLists.Interop.hs.__l5.csj*)&onCommit);
					break;
				case Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet.CreateParams:
					Module1.ReleaseHmL5ToolFilter((Zennomex.Tool.Applets.MillToolDesigner.Interop.hm.__l5.cmj*)&onCommit);
					break;
				case Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet.EditParams:
					Module1.ReleaseHnL5ToolFilter((Zennomex.Tool.Applets.MillToolDesigner.Interop.hn.__l5.cmt*)&onCommit);
					break;
				case Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.IApplet.ParamsBase:
					GCHandle.FromIntPtr((IntPtr)onCommit).Free();
					break;
			}
		}
		NativeMemory.Free((void*)state.AppletEngine);
	}

	internal static void* GetAppletEngine(void* applet) => (void*)HostApplets[(IntPtr)applet].AppletEngine;

	internal static IEnumerable<nint> SaveAsGeometryEngine_GetGeometryOnLevel(void* engine, int levelNumber)
	{
		return SavedGeometry.TryGetValue(levelNumber, out var entities) ? entities.Select(e => (nint)e).ToList() : new List<nint>();
	}

	internal static void SaveAsGeometryEngine_DeleteGeometryEntities(void* engine, IReadOnlyCollection<nint> entities)
	{
		foreach (nint entity in entities)
		{
			if (SavedGeometry.TryGetValue(((HostGeometryEntity*)entity)->Level, out var level) && level.Remove(entity))
				NativeMemory.Free((void*)entity);
		}
	}

	/// <summary>
	/// Saves one entity per tool; with a level increment each tool goes to its own level.
	/// </summary>
	internal static bool SaveAsGeometryEngine_SaveGeometryToLevel(void* engine, int toolCount, int geometryType, int levelNumber, int? levelIncrement, bool deletePreExistingGeometry, bool makeLevelMainLevel)
	{
		if (toolCount == 0)
			return false;
		for (int i = 0; i < toolCount; i++)
		{
			int level = levelNumber + i * (levelIncrement ?? 0);
			if (!SavedGeometry.TryGetValue(level, out var entities))
				SavedGeometry[level] = entities = new List<IntPtr>();
			else if (deletePreExistingGeometry && (i == 0 || (levelIncrement ?? 0) != 0))
				SaveAsGeometryEngine_DeleteGeometryEntities(engine, entities.Select(e => (nint)e).ToList());
			var entity = (HostGeometryEntity*)NativeMemory.AllocZeroed((nuint)sizeof(HostGeometryEntity));
			*entity = new HostGeometryEntity { Level = level, ToolIndex = i, GeometryType = geometryType };
			entities.Add((IntPtr)entity);
		}
		if (makeLevelMainLevel)
			MainLevel = levelNumber;
		return true;
	}

	/// <summary>
	/// Writes the tool manager's tools as a plain text file in place of the host's CAD file: the
	/// geometry type, then one line per tool with its number, kind, gauge diameter and gauge length (mm).
	/// </summary>
	internal static bool SaveAsGeometryEngine_SaveGeometryToFile(void* engine, Zennomex.Tool.ToolManager* toolManager, int geometryType, string path)
	{
		var lines = new List<string> { "geometry " + geometryType };
		foreach (var (number, p) in Zennomex.Tool.ToolManagerState.Tools(toolManager))
		{
			var tool = (Zennomex.Tool.TlTool*)p;
			lines.Add(FormattableString.Invariant($"tool {number} {Zennomex.Tool.ToolLibraryFile.KindOf(tool, typeof(Zennomex.Tool.TlTool)).Name} diameter {Zennomex.Tool.TlUnits.Get(tool->AssemblyItem.GaugeDiameter, tool, true)} length {Zennomex.Tool.TlUnits.Get(tool->AssemblyItem.GaugeLength, tool, true)}"));
		}
		File.WriteAllLines(path, lines);
		return true;
	}
}

namespace ZennomexHost
{
	/// <summary>
	/// The user of the applets. Hand gives the next answer; Run shows an applet and answers it.
	/// Answers: a ModelChoice for the component model selector; the TlHolder, TlToolMill or TlAssembly
	/// to commit for the designers and the tool item lists (true commits the item being edited); a
	/// TlProfile for the profile importers; true to confirm any other applet.
	/// </summary>
	public static unsafe class AppletHost
	{
		public sealed record ModelChoice(string Description, bool HasFaults);

		private static readonly Queue<object> s_Answers = new Queue<object>();

		public static void Hand(object answer) => s_Answers.Enqueue(answer);

		/// <summary>
		/// Runs the applet with the next answer; false when the user cancels or the commit is refused.
		/// </summary>
		public static bool Run(IToolingApplet applet)
		{
			if (!NativeModule.HostApplets.TryGetValue((IntPtr)NativeOf(applet), out HostApplet state) || s_Answers.Count == 0)
				return false;
			object answer = s_Answers.Dequeue();
			long onCommit = state.OnCommit;
			switch (state.Params)
			{
				case Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Params:
					if (answer is not ModelChoice choice)
						return false;
					fixed (char* description = choice.Description)
					{
						var results = new Zennomex.Tool.Applets.ComponentModelSelector.IApplet.Results { m_ModelDescription = description, m_ModelHasFaults = choice.HasFaults };
						if (state.OnCommit != 0)
							Module1.InvokeCallbackWithResults((Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi*)&onCommit, &results);
					}
					return true;
				case Zennomex.Tool.Applets.LatheCenterDesigner.Interop.IApplet.CreateParams:
				case Zennomex.Tool.Applets.LatheCenterDesigner.Interop.IApplet.EditParams:
					if (answer is not true)
						return false;
					if (state.OnCommit != 0)
						Module1.InvokeDesignerAction((Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf*)&onCommit);
					return true;
				case Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.ParamsBase p:
					return answer is true && AddToGroup(p, state);
				case Zennomex.Tool.Applets.MillHolderDesigner.Interop.IApplet.ParamsBase p:
					return answer is Zennomex.Tool.Interop.TlHolder holder && p.m_CommitFunction != null && p.m_CommitFunction(holder);
				case Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet.CreateParams:
					return answer is Zennomex.Tool.Interop.TlToolMill created && onCommit != 0
						&& Module1.InvokeHmL5ToolFilter((Zennomex.Tool.Applets.MillToolDesigner.Interop.hm.__l5.cmj*)&onCommit, (Zennomex.Tool.TlToolMill*)ObjectOf(created));
				case Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet.EditParams:
					return answer is Zennomex.Tool.Interop.TlToolMill edited && onCommit != 0
						&& Module1.InvokeHnL5ToolFilter((Zennomex.Tool.Applets.MillToolDesigner.Interop.hn.__l5.cmt*)&onCommit, (Zennomex.Tool.TlToolMill*)ObjectOf(edited));
				case Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.IApplet.CreateParams:
					return answer is Zennomex.Tool.Interop.TlAssembly createdAssembly && onCommit != 0
						&& Module1.InvokeHiFilterOnAssembly((Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.hi.__l5.cjx*)&onCommit, (Zennomex.Tool.TlAssembly*)ObjectOf(createdAssembly));
				case Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.IApplet.EditParams:
					return answer is Zennomex.Tool.Interop.TlAssembly editedAssembly && onCommit != 0
						&& Module1.InvokeHjFilterOnAssembly((Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.hj.__l5.ckj*)&onCommit, (Zennomex.Tool.TlAssembly*)ObjectOf(editedAssembly));
				case Zennomex.Tool.Applets.ToolItemLists.Interop.ICreateToolApplet.Params p:
					return Commit(p.m_OnToolCommittedCallback, answer as Zennomex.Tool.Interop.TlAssembly);
				case Zennomex.Tool.Applets.ToolItemLists.Interop.ICreateToolAssemblyApplet.Params p:
					return Commit(p.m_OnToolAssemblyCommittedCallback, answer as Zennomex.Tool.Interop.TlAssembly);
				case Zennomex.Tool.Applets.ToolItemLists.Interop.IEditToolAssemblyApplet.Params p:
					return Commit(p.m_OnToolAssemblyCommittedCallback, answer as Zennomex.Tool.Interop.TlAssembly ?? p.m_spAssemblyToEdit);
				case Zennomex.Tool.Applets.ToolItemLists.Interop.IEditToolAssemblyHolderApplet.Params p:
					return Commit(p.m_OnToolAssemblyCommittedCallback, answer as Zennomex.Tool.Interop.TlAssembly ?? p.m_spAssemblyToEdit);
				case Zennomex.Tool.Applets.ToolItemLists.Interop.IEditToolAssemblyToolApplet.Params p:
					return Commit(p.m_OnToolAssemblyCommittedCallback, answer as Zennomex.Tool.Interop.TlAssembly ?? p.m_spAssemblyToEdit);
				case Zennomex.Tool.Applets.ToolItemLists.Interop.IUpdateMachineGroupToolApplet.Params p:
					return Commit(p.m_OnToolCommittedCallback, answer as Zennomex.Tool.Interop.TlAssembly ?? p.m_spUpdatedTool);
				case Zennomex.Tool.Applets.FileProfileImporter.Interop.IApplet.Params p:
					return Zennomex.Tool.NativeMethods.ProfileImportEngine_SetResult(state.Engine, answer as Zennomex.Tool.Interop.TlProfile, p.m_FileToImport, null);
				case Zennomex.Tool.Applets.LevelProfileImporter.Interop.IApplet.Params p:
					return Zennomex.Tool.NativeMethods.ProfileImportEngine_SetResult(state.Engine, answer as Zennomex.Tool.Interop.TlProfile, null, p.m_LevelToImportFrom);
				case Zennomex.Tool.Applets.SaveAsGeometry.Interop.IApplet.FileParams p:
					return p.m_ToolingDataToSave != null && p.m_InitialPath != null
						&& NativeModule.SaveAsGeometryEngine_SaveGeometryToFile((void*)state.AppletEngine, p.m_ToolingDataToSave.GetNativeInstancePtr(), 0, p.m_InitialPath.LocalPath);
				case Zennomex.Tool.Applets.SaveAsGeometry.Interop.IApplet.LatheLevelParams p:
					return NativeModule.SaveAsGeometryEngine_SaveGeometryToLevel((void*)state.AppletEngine, p.m_ToolingDataToSave?.Count ?? 0, 0, p.m_StartingLevel ?? 1, 1, false, false);
				case Zennomex.Tool.Applets.SaveAsGeometry.Interop.IApplet.MillLevelParams p:
					return NativeModule.SaveAsGeometryEngine_SaveGeometryToLevel((void*)state.AppletEngine, p.m_ToolingDataToSave?.Count ?? 0, 0, p.m_StartingLevel ?? 1, 1, false, false);
				default:
					return answer is true;
			}
		}

		private static bool Commit(Action<Zennomex.Tool.Interop.TlAssembly> callback, Zennomex.Tool.Interop.TlAssembly assembly)
		{
			if (assembly == null)
				return false;
			callback?.Invoke(assembly);
			return true;
		}

		/// <summary>
		/// Adds the tools to the tool system's machine group with the applet's add parameters and
		/// reports the ids of the added assemblies through the applet's callback.
		/// </summary>
		private static bool AddToGroup(Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.ParamsBase p, HostApplet state)
		{
			IEnumerable<Zennomex.Tool.Interop.TlObject> items = p switch
			{
				Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.ToolParams tools => (IEnumerable<Zennomex.Tool.Interop.TlObject>)tools.m_ToolsToAdd,
				Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.ToolAssemblyParams assemblies => assemblies.m_ToolsToAdd,
				_ => null,
			} ?? Enumerable.Empty<Zennomex.Tool.Interop.TlObject>();
			long onCommit = state.OnCommit;
			var add = p.m_AddParams ?? new Zennomex.Tool.Applets.ToolItemLists.Interop.AddToolToMachineGroupParams();
			Zennomex.Tool.IToolSystem* toolSystem = Zennomex.Tool.NativeMethods.GetNativeToolSystem();
			var machineGroup = Zennomex.Tool.ToolSystemState.Lists[(int)Zennomex.Tool.ToolList.Assemblies];
			var ids = new List<Guid>();
			foreach (var item in items)
			{
				bool cancelled = false;
				bool joined = item is Zennomex.Tool.Interop.TlAssembly
					? toolSystem->AddToMachineGroup((Zennomex.Tool.TlAssembly*)ObjectOf(item), add.m_MachineGroupId ?? 0, ref cancelled, add.m_WarnOnSimilarTools, add.m_AddIfSimilarExists, add.m_InitializeToolOffsetsAndStation, add.m_SuppressToolNumberWarning, add.m_AppendCopyToNameIfSimilar)
					: toolSystem->AddToMachineGroup((Zennomex.Tool.TlToolMill*)ObjectOf(item), add.m_MachineGroupId ?? 0, ref cancelled, add.m_WarnOnSimilarTools, add.m_AddIfSimilarExists, add.m_InitializeToolOffsetsAndStation, add.m_SuppressToolNumberWarning, add.m_AppendCopyToNameIfSimilar);
				if (joined)
					ids.Add(Zennomex.Tool.ToolSystemState.Header((void*)machineGroup[^1])->ID.Value);
			}
			Guid[] added = ids.ToArray();
			fixed (Guid* first = added)
			{
				Guid** results = stackalloc Guid*[3] { first, first + added.Length, first + added.Length };
				if (state.OnCommit != 0)
					Module1.InvokeItemsAdded((Zennomex.Tool.Applets.ToolItemLists.Interop.hs.__l5.csj*)&onCommit, (Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet.Results*)results);
			}
			return true;
		}

		private static void* ObjectOf(Zennomex.Tool.Interop.TlObject item) => ((Zennomex.Tool.TlObjectProxy*)item.GetNativeTlObjectPointer())->m_pObject;

		private static void* NativeOf(IToolingApplet applet) => applet switch
		{
			Zennomex.Tool.Applets.ComponentModelSelector.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.FileProfileImporter.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.LatheCenterDesigner.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.LatheCenterFilter.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.LatheCenterSelector.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.LevelProfileImporter.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.MillHolderDesigner.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.MillToolDesigner.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.MillToolpathToolPage.Interop.ISelectToolFromManagerAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.SaveAsGeometry.Interop.IAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.ToolItemLists.Interop.ICreateToolAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.ToolItemLists.Interop.ICreateToolAssemblyAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.ToolItemLists.Interop.IEditToolAssemblyAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.ToolItemLists.Interop.IEditToolAssemblyHolderAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.ToolItemLists.Interop.IEditToolAssemblyToolAppletAdapter a => a.GetNativeInstancePtr(),
			Zennomex.Tool.Applets.ToolItemLists.Interop.IUpdateMachineGroupToolAppletAdapter a => a.GetNativeInstancePtr(),
			_ => null,
		};
	}
}
