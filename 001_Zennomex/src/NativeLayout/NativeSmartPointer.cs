namespace NativeLayout
{
	/// <summary>
	/// The fixed size of 8 makes this struct match the native smart pointer so it can be copied in
	/// place.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	public struct NativeSmartPointer
	{
		private long m_storage;

		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe void AssignFrom(global::NativeLayout.NativeSmartPointer* target, global::NativeLayout.NativeSmartPointer* source)
		{
			// A null target is ignored; only the source may be passed through unchecked.
			if (target != null)
			{
				global::Module1.agdt(target, source);
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static unsafe void Release(global::NativeLayout.NativeSmartPointer* target)
		{
			// No null check here, unlike AssignFrom, so the target must be valid.
			global::Module1.agbh(target);
		}
	}
}
