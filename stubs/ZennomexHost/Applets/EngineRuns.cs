// Stands in for the host's engines that work on the current part: the cutting-data import engine
// (applies an assembly to the import run's operation and answers with a Cnc result), the lathe centre
// filter settings, and the workpiece-side connection data and connection infos. EngineHost hands
// them out as the host would to an add-in.
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool
{
	internal static unsafe partial class NativeMethods
	{
		/// <summary>
		/// Assigns the assembly to the engine's operation; fills the shared-pointer block with the result.
		/// </summary>
		internal static void CuttingDataImporterEngine_ApplyAssembly(Engines.CuttingDataImporter.IEngine* engine, TlObjectProxy* assembly, NativeLayout.NativeBlock008* result)
		{
			var r = (Cnc.NativeResult*)NativeMemory.AllocZeroed((nuint)sizeof(Cnc.NativeResult));
			void* obj = assembly == null ? null : assembly->m_pObject;
			if (engine->OperationId < 0)
				Fail(r, Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode.NoCurrentOperation, "No current operation");
			else if (obj == null || !ToolSystemState.Lists[(int)ToolList.Assemblies].Contains((IntPtr)obj))
				Fail(r, Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode.AssemblyNotFound, "The assembly is not in the machine group");
			else
				ToolSystemState.OperationTools[engine->OperationId] = ToolSystemState.Header(obj)->Slot;
			long* count = (long*)NativeMemory.Alloc(sizeof(long));
			*count = 1;
			((void**)result)[0] = r;
			((void**)result)[1] = count;
		}

		private static void Fail(Cnc.NativeResult* result, Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode code, string text)
		{
			result->Failed = 1;
			result->Error.Code = (int)code;
			text.AsSpan(0, Math.Min(text.Length, 43)).CopyTo(new Span<char>(result->Error.Text, 43));
		}

		internal static Cnc.NativeError* NativeResult_GetError(Cnc.NativeResult* result) => result->Failed != 0 ? &result->Error : null;

		internal static Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode NativeError_GetCode(Cnc.NativeError* error) => (Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode)error->Code;

		internal static string NativeError_GetText(Cnc.NativeError* error) => new string(error->Text);

		internal static bool NativeError_GetTextIsLocalized(Cnc.NativeError* error) => error->TextIsLocalized != 0;

		internal static Engines.LatheCenterFilter.IEngine.FilterSettings.DoubleSettingData* FilterSettings_TaperSize(Engines.LatheCenterFilter.IEngine.FilterSettings* settings) => &settings->TaperSize;

		internal static Engines.LatheCenterFilter.IEngine.FilterSettings.PointStyleSettingData* FilterSettings_PointStyle(Engines.LatheCenterFilter.IEngine.FilterSettings* settings) => &settings->PointStyle;

		internal static Engines.LatheCenterFilter.IEngine.FilterSettings.IntegerSettingData* FilterSettings_MaxRPM(Engines.LatheCenterFilter.IEngine.FilterSettings* settings) => &settings->MaxRPM;
	}
}

internal partial class Module1
{
	/// <summary>Sets a native wide string to a copy of the managed one.</summary>
	internal static unsafe void SetWideString(void* target, string value)
	{
		fixed (char* chars = value)
		{
			byte* source = stackalloc byte[32];
			*(char**)source = chars;
			*(ulong*)(source + 16) = (ulong)value.Length;
			*(ulong*)(source + 24) = (ulong)Math.Max(value.Length, 8);
			StringAssign(target, source, 2);
		}
	}
}

namespace ZennomexHost
{
	public static unsafe partial class EngineHost
	{
		/// <summary>The engine for an import run: it applies assemblies to the context's operation.</summary>
		public static Zennomex.Tool.Engines.CuttingDataImporter.Interop.IEngine CreateCuttingDataImporterEngine(Zennomex.Tool.Interop.ICuttingDataImportContext context)
		{
			var engine = New<Zennomex.Tool.Engines.CuttingDataImporter.IEngine>();
			engine->OperationId = Zennomex.Tool.NativeMethods.ICuttingDataImportContext_GetCurrentOperationId(context.NativeContext);
			return new Zennomex.Tool.Engines.CuttingDataImporter.Interop.IEngineAdapter(engine);
		}

		/// <summary>The settings a lathe centre filter engine works on, all zero at first.</summary>
		public static Zennomex.Tool.Engines.LatheCenterFilter.Interop.IEngine.IFilterSettings CreateLatheCenterFilterSettings()
		{
			return new Zennomex.Tool.Engines.LatheCenterFilter.Interop.IEngineAdapter.IFilterSettingsAdapter(New<Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings>());
		}

		/// <summary>The workpiece-side connection data of an assembly's component tree.</summary>
		public static Zennomex.Tool.Engines.WorkpieceSideConnection.Interop.IEngine.IData CreateWorkpieceSideConnectionData(Zennomex.Tool.Interop.TlAssemblyComponentTree tree)
		{
			var data = New<Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.Data>();
			data->ComponentTree = tree.GetNativeTlObjectPointer()->m_pObject;
			return new Zennomex.Tool.Engines.WorkpieceSideConnection.Interop.IEngineAdapter.IDataAdapter(data);
		}

		/// <summary>A connection the workpiece side offers, by name.</summary>
		public static Zennomex.Tool.Engines.WorkpieceSideConnection.Interop.IEngine.IConnectionInfo CreateConnectionInfo(string name)
		{
			var info = New<Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo>();
			Module1.SetWideString(info, name);
			return new Zennomex.Tool.Engines.WorkpieceSideConnection.Interop.IEngineAdapter.IConnectionInfoAdapter(info);
		}
	}
}
