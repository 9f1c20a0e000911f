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
	};
}
