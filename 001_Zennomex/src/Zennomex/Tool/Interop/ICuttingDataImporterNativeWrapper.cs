using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Structure wrapping the cutting data importer interface, for export to native C code.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct ICuttingDataImporterNativeWrapper
	{
		/// <summary>
		/// The declared struct size is 16 bytes while this field takes only 8, so the remaining
		/// bytes are layout padding that must stay to match the native class size.
		/// </summary>
		private long ImporterPtr;

		/// <summary>
		/// Exports a managed importer: the native object holds a handle to it.
		/// </summary>
		internal static unsafe Zennomex.Tool.ICuttingDataImporter* Create(ICuttingDataImporter importer)
		{
			var pWrapper = (ICuttingDataImporterNativeWrapper*)NativeMemory.AllocZeroed((nuint)sizeof(ICuttingDataImporterNativeWrapper));
			pWrapper->ImporterPtr = GCHandle.ToIntPtr(GCHandle.Alloc(importer));
			return (Zennomex.Tool.ICuttingDataImporter*)pWrapper;
		}

		internal static unsafe ICuttingDataImporter GetImporter(Zennomex.Tool.ICuttingDataImporter* pImporter)
		{
			return (ICuttingDataImporter)GCHandle.FromIntPtr((nint)((ICuttingDataImporterNativeWrapper*)pImporter)->ImporterPtr).Target;
		}

		/// <summary>
		/// The native Import of the exported importer: hands the native context to the managed importer.
		/// </summary>
		internal static unsafe void Import(Zennomex.Tool.ICuttingDataImporter* pImporter, Zennomex.Tool.ICuttingDataImportContext* pContext, nint pParent)
		{
			using var context = new ICuttingDataImportContextAdapter(pContext);
			GetImporter(pImporter).Import(context, pParent);
		}

		internal static unsafe void Destroy(Zennomex.Tool.ICuttingDataImporter* pImporter)
		{
			GCHandle.FromIntPtr((nint)((ICuttingDataImporterNativeWrapper*)pImporter)->ImporterPtr).Free();
			NativeMemory.Free(pImporter);
		}
	};
}
