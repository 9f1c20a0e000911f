// Stands in for the host's cutting-data import service: the importer manager (a registry of
// importers by id) and the import context it hands an importer.
// CuttingDataImportHost plays the user who starts an import from an operation.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zennomex.Tool
{
	/// <summary>The context the host builds for one import run.</summary>
	public unsafe partial struct ICuttingDataImportContext
	{
		public int CurrentOperationId;
		public char* CurrentWorkpieceMaterialName;
		public IMTool* CurrentMillTool;
		public I3dLTool* CurrentLatheTool;
	}

	internal static unsafe partial class NativeMethods
	{
		internal static readonly Dictionary<Guid, IntPtr> CuttingDataImporters = new Dictionary<Guid, IntPtr>();

		internal static bool NativeCuttingDataImporterManager_AddImporter(NativeCuttingDataImporterManager* manager, Guid importerId, ICuttingDataImporter* importer)
		{
			return CuttingDataImporters.TryAdd(importerId, (IntPtr)importer);
		}

		internal static ICuttingDataImporter* NativeCuttingDataImporterManager_RemoveImporter(NativeCuttingDataImporterManager* manager, Guid importerId)
		{
			return CuttingDataImporters.Remove(importerId, out IntPtr importer) ? (ICuttingDataImporter*)importer : null;
		}

		internal static ICuttingDataImporter* NativeCuttingDataImporterManager_GetImporter(NativeCuttingDataImporterManager* manager, Guid importerId)
		{
			return CuttingDataImporters.TryGetValue(importerId, out IntPtr importer) ? (ICuttingDataImporter*)importer : null;
		}

		// The registered importers are the library's exported wrappers; these are their virtual calls.
		internal static string ICuttingDataImporter_GetName(ICuttingDataImporter* importer) => Interop.ICuttingDataImporterNativeWrapper.GetImporter(importer).Name;

		internal static bool ICuttingDataImporter_SupportsMilling(ICuttingDataImporter* importer) => Interop.ICuttingDataImporterNativeWrapper.GetImporter(importer).SupportsMilling;

		internal static bool ICuttingDataImporter_SupportsTurning(ICuttingDataImporter* importer) => Interop.ICuttingDataImporterNativeWrapper.GetImporter(importer).SupportsTurning;

		internal static void ICuttingDataImporter_Import(ICuttingDataImporter* importer, ICuttingDataImportContext* context, nint parent)
		{
			Interop.ICuttingDataImporterNativeWrapper.Import(importer, context, parent);
		}

		internal static int ICuttingDataImportContext_GetCurrentOperationId(ICuttingDataImportContext* context) => context->CurrentOperationId;

		internal static string ICuttingDataImportContext_GetCurrentWorkpieceMaterialName(ICuttingDataImportContext* context)
		{
			return context->CurrentWorkpieceMaterialName == null ? null : new string(context->CurrentWorkpieceMaterialName);
		}

		internal static IMTool* ICuttingDataImportContext_GetCurrentMillTool(ICuttingDataImportContext* context) => context->CurrentMillTool;

		internal static I3dLTool* ICuttingDataImportContext_GetCurrentLatheTool(ICuttingDataImportContext* context) => context->CurrentLatheTool;
	}
}

namespace ZennomexHost
{
	/// <summary>
	/// The host's import command: the user picks an importer for an operation, and the host hands the
	/// importer a context with that operation's data.
	/// </summary>
	public static unsafe class CuttingDataImportHost
	{
		/// <summary>
		/// Runs the importer registered under the id, for an operation that uses the tool given (if any);
		/// false when no importer has that id.
		/// </summary>
		public static bool Import(Guid importerId, int operationId, string workpieceMaterialName, nint parentWindow = 0, Zennomex.Tool.Interop.ITool operationTool = null)
		{
			if (!Zennomex.Tool.NativeMethods.CuttingDataImporters.TryGetValue(importerId, out IntPtr importer))
				return false;
			var context = new Zennomex.Tool.ICuttingDataImportContext { CurrentOperationId = operationId };
			if (operationTool is Zennomex.Tool.Interop.IMToolAdapter millTool)
				context.CurrentMillTool = millTool.GetNativeInstancePtr();
			else if (operationTool is Zennomex.Tool.Interop.I3dLToolAdapter latheTool)
				context.CurrentLatheTool = latheTool.GetNativeInstancePtr();
			fixed (char* name = workpieceMaterialName)
			{
				context.CurrentWorkpieceMaterialName = name;
				Zennomex.Tool.NativeMethods.ICuttingDataImporter_Import((Zennomex.Tool.ICuttingDataImporter*)importer, &context, parentWindow);
			}
			return true;
		}
	}
}
