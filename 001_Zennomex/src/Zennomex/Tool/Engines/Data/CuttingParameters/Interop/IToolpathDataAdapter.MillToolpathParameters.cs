namespace Zennomex.Tool.Engines.Data.CuttingParameters.Interop
{
	internal partial class IToolpathDataAdapter : global::ToolpathDataOwner, IToolpathData
	{
		/// <summary>
		/// The adapter passes the native pointer straight to the owner base, which decides whether
		/// it is owned or borrowed.
		/// </summary>
		public unsafe IToolpathDataAdapter(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData* pNativeInstance) : base(pNativeInstance)
		{
		}

		public partial class IMillToolpathParametersAdapter : global::MillToolpathParametersOwner, IToolpathData.IMillToolpathParameters
		{
			/// <summary>
			/// Nested adapter for mill parameters; the pointer goes unchanged to the owner base.
			/// </summary>
			public unsafe IMillToolpathParametersAdapter(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters* pNativeInstance) : base(pNativeInstance)
			{
			}
		}
	}
}
