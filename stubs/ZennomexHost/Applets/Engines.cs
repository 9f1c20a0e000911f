// Stands in for the host's native tooling engines and engine data (Zennomex::Tool::Engines): the
// filter settings keep their value at offset 0; the component model engine holds its model geometry
// engine and component item; the tool assembly data and the profile import results are kept in
// memory. EngineHost makes the engines the host would hand an add-in.

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Engines.ComponentModel
{
	public unsafe struct IEngine
	{
		public ModelGeometry.IEngine* ModelGeometryEngine;
		public TlAssemblyItem* ComponentItem;
	}
}

namespace Zennomex.Tool.Engines.CuttingDataImporter
{
	/// <summary>The engine the host makes for one import run: it applies assemblies to the run's operation.</summary>
	public struct IEngine
	{
		public int OperationId;

		public enum ApplyAssemblyErrorCode
		{
			NoCurrentOperation = 1,
			AssemblyNotFound = 2
		}
	}
}

namespace Zennomex.Tool.Engines.Data.CuttingParameters
{
	public struct IToolpathData
	{
		public struct ILatheToolpathParameters
		{
			public struct ITurningParameters
			{
			}

			public struct IFacingParameters
			{
			}

			public struct IThreadingParameters
			{
			}

			public struct IGroovingParameters
			{
			}
		}

		public struct IMillToolpathParameters
		{
		}
	}
}

namespace Zennomex.Tool.Engines.Data.ToolAssembly
{
	public struct IData
	{
		public struct TreeNode
		{
		}
	}
}

namespace Zennomex.Tool.Engines.LatheCenter
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.LatheCenterDesigner
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.LatheCenterFilter
{
	public struct IEngine
	{
		public struct FilterSettings
		{
			public PrimaryFilterSettings Primary;
			public DoubleSettingData TaperSize;
			public PointStyleSettingData PointStyle;
			public IntegerSettingData MaxRPM;

			public struct PrimaryFilterSettings
			{
				public int TaperStyle;
			}

			public struct DoubleSettingData
			{
				public double Value;
			}

			public struct PointStyleSettingData
			{
				public int Value;
			}

			public struct IntegerSettingData
			{
				public int Value;
			}
		}
	}
}

namespace Zennomex.Tool.Engines.LatheCenterSelector
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.ModelGeometry
{
	public struct IEngine
	{
		public struct IMergedInSolids
		{
		}
	}
}

namespace Zennomex.Tool.Engines.ProfileImport
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.WorkpieceSideConnection
{
	public struct IEngine
	{
		public unsafe struct Data
		{
			public void* ComponentTree;
		}

		/// <summary>The connection name string comes first.</summary>
		[StructLayout(LayoutKind.Sequential, Size = 160)]
		public struct ConnectionInfo
		{
		}
	}
}

namespace Zennomex.Tool
{
	/// <summary>A node of a tool assembly's tree, as the host's assembly data keeps it.</summary>
	public sealed class ToolAssemblyTreeNode
	{
		public Guid Id;
		public int Type;
		public string Name;
		public List<ToolAssemblyTreeNode> Children = new List<ToolAssemblyTreeNode>();
	}

	/// <summary>The host's data of one tool assembly.</summary>
	public sealed class ToolAssemblyDataState
	{
		public Guid Id = Guid.NewGuid();
		public string ExternalId;
		public string Name;
		public bool IsMetric;
		public int ToolNumber;
		public int ToolStationNumber;
		public ToolAssemblyTreeNode Tree = new ToolAssemblyTreeNode();
	}

	/// <summary>The last result of a profile import engine.</summary>
	internal sealed class ProfileImportResultState
	{
		internal int ResultCode;
		internal Interop.TlProfile Profile;
		internal Uri TransmitFilePath;
		internal Uri SourceFile;
		internal int? SourceLevel;
	}

	internal static unsafe partial class NativeMethods
	{
		internal static readonly Dictionary<IntPtr, ToolAssemblyDataState> ToolAssemblyData = new Dictionary<IntPtr, ToolAssemblyDataState>();
		internal static readonly Dictionary<IntPtr, ProfileImportResultState> ProfileImportResults = new Dictionary<IntPtr, ProfileImportResultState>();

		internal static ToolAssemblyDataState ToolAssemblyData_Get(Engines.Data.ToolAssembly.IData* data) => ToolAssemblyData[(IntPtr)data];

		internal static bool ToolAssemblyData_RenameTreeItem(Engines.Data.ToolAssembly.IData* data, Guid treeItemId, string updatedName)
		{
			var pending = new Stack<ToolAssemblyTreeNode>();
			pending.Push(ToolAssemblyData_Get(data).Tree);
			while (pending.Count > 0)
			{
				ToolAssemblyTreeNode node = pending.Pop();
				if (node.Id == treeItemId)
				{
					node.Name = updatedName;
					return true;
				}
				node.Children.ForEach(pending.Push);
			}
			return false;
		}

		internal static void ProfileImportEngine_GetResult(Engines.ProfileImport.IEngine* engine, out int resultCode, out Interop.TlProfile profile, out Uri transmitFilePath, out Uri sourceFile, out int? sourceLevel)
		{
			ProfileImportResults.TryGetValue((IntPtr)engine, out ProfileImportResultState result);
			result ??= new ProfileImportResultState();
			resultCode = result.ResultCode;
			profile = result.Profile;
			transmitFilePath = result.TransmitFilePath;
			sourceFile = result.SourceFile;
			sourceLevel = result.SourceLevel;
		}

		/// <summary>The importer applet stores what the user imported; false when nothing was.</summary>
		internal static bool ProfileImportEngine_SetResult(void* engine, Interop.TlProfile profile, Uri sourceFile, int? sourceLevel)
		{
			if (engine == null || profile == null)
				return false;
			ProfileImportResults[(IntPtr)engine] = new ProfileImportResultState { ResultCode = (int)Interop.TlProfileResultCode.Success, Profile = profile, SourceFile = sourceFile, SourceLevel = sourceLevel };
			return true;
		}

		internal static Engines.ModelGeometry.IEngine* ComponentModelEngine_GetModelGeometryEngine(Engines.ComponentModel.IEngine* engine) => engine->ModelGeometryEngine;

		internal static TlAssemblyItem* ComponentModelEngine_GetComponentItem(Engines.ComponentModel.IEngine* engine) => engine->ComponentItem;
	}
}

namespace ZennomexHost
{
	/// <summary>
	/// The host hands engines to add-ins; these make the ones the applet factories and adapters take.
	/// </summary>
	public static unsafe partial class EngineHost
	{
		private static T* New<T>() where T : unmanaged => (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));

		public static Zennomex.Tool.Engines.ProfileImport.Interop.IEngine CreateProfileImportEngine()
		{
			return new Zennomex.Tool.Engines.ProfileImport.Interop.IEngineAdapter(New<Zennomex.Tool.Engines.ProfileImport.IEngine>());
		}

		public static Zennomex.Tool.Engines.LatheCenterFilter.Interop.IEngine CreateLatheCenterFilterEngine()
		{
			return new Zennomex.Tool.Engines.LatheCenterFilter.Interop.IEngineAdapter(New<Zennomex.Tool.Engines.LatheCenterFilter.IEngine>());
		}

		public static Zennomex.Tool.Engines.LatheCenterSelector.Interop.IEngine CreateLatheCenterSelectorEngine()
		{
			return new Zennomex.Tool.Engines.LatheCenterSelector.Interop.IEngineAdapter(New<Zennomex.Tool.Engines.LatheCenterSelector.IEngine>());
		}

		/// <summary>An engine for the component item, with its own model geometry engine.</summary>
		public static Zennomex.Tool.Engines.ComponentModel.Interop.IEngine CreateComponentModelEngine(Zennomex.Tool.Interop.TlAssemblyItem item)
		{
			var engine = New<Zennomex.Tool.Engines.ComponentModel.IEngine>();
			engine->ModelGeometryEngine = New<Zennomex.Tool.Engines.ModelGeometry.IEngine>();
			engine->ComponentItem = item == null ? null : (Zennomex.Tool.TlAssemblyItem*)item.GetNativeTlObjectPointer()->m_pObject;
			return new Zennomex.Tool.Engines.ComponentModel.Interop.IEngineAdapter(engine);
		}

		public static Zennomex.Tool.Engines.Data.ToolAssembly.Interop.IData CreateToolAssemblyData(Zennomex.Tool.ToolAssemblyDataState state)
		{
			var data = New<Zennomex.Tool.Engines.Data.ToolAssembly.IData>();
			Zennomex.Tool.NativeMethods.ToolAssemblyData[(IntPtr)data] = state;
			return new Zennomex.Tool.Engines.Data.ToolAssembly.Interop.IDataAdapter(data);
		}

		public static Zennomex.Tool.Interop.IComponentDesignerGraphicsEngine CreateComponentDesignerGraphicsEngine()
		{
			return new Zennomex.Tool.Interop.IComponentDesignerGraphicsEngineAdapter(Zennomex.Tool.NativeMethods.CreateComponentDesignerGraphicsEngine());
		}
	}
}
