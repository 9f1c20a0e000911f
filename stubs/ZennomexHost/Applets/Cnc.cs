// Stands in for the host's native core library (Cnc): results, errors and math types. Errors are
// 96-byte objects (Module1.2.cs deletes them with that size).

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

	[StructLayout(LayoutKind.Sequential, Size = 96)]
	public struct NativeError
	{
	}

	public struct ResultBase
	{
	}

	public struct NativeResult
	{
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
