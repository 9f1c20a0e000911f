public interface IError
{
	Zennomex.Tool.Engines.CuttingDataImporter.Interop.IEngine.ApplyAssemblyErrorCode ErrorCode
	{
		get;
	}

	string Text
	{
		get;
	}

	/// <summary>
	/// Marshalled as a single byte, like the getter in ErrorAdapter.
	/// </summary>
	bool TextIsLocalized
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		get;
	}
}
