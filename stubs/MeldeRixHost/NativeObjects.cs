// Stands in for the native engine's objects that 002 reads or writes through accessors: one field
// per accessor, named after it.
using System.Runtime.InteropServices;

namespace misc
{
	public struct mwColor
	{
		public float R;
		public float G;
		public float B;
	}

	public struct mwColorGradient
	{
		public enum GradientTypes
		{
		}

		public GradientTypes Type;
		public mwColor Start;
		public mwColor End;
	}

	/// <summary> A native string: its zero-terminated characters and their count. </summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public unsafe struct mwstring
	{
		public sbyte* Chars;
		public ulong Length;
	}
}

namespace cadcam
{
	public struct AngleSource
	{
		public double AngleDegrees;
		public double AngleFactor;
	}
}
