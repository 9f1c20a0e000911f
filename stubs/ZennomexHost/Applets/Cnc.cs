// Stands in for the host's native core library (Cnc): results, errors and math types. Errors are
// 96-byte objects (Module1.RuntimeAndEngineData.cs deletes them with that size).

using System.Runtime.InteropServices;

namespace Cnc
{
	public struct NoReturnValuePlaceholder
	{
	}

	public enum CoreErrorCodes
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 96)]
	public struct ErrorBase
	{
	}

	/// <summary>An error code with its text, kept inline (up to 43 characters).</summary>
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	public unsafe struct NativeError
	{
		public int Code;
		public byte TextIsLocalized;
		public fixed char Text[44];
	}

	public struct ResultBase
	{
	}

	/// <summary>A result without a value: success, or the error it holds.</summary>
	public struct NativeResult
	{
		public byte Failed;
		public NativeError Error;
	}
}

namespace Cnc.Math
{
	public struct Vector
	{
		public struct agy
		{
		}
	}
}
