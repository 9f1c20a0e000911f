// Stands in for the host's shared-pointer resets of the toolpath cutting-parameter engine data
// (Zennomex::Tool::Engines::Data::CuttingParameters), held by the owners in IToolpathDataAdapter.
internal partial class Module1
{
    internal static unsafe void ResetLatheHolder(NativeLayout.NativeBlock0452* p) => SharedPtrRelease(p);

    internal static unsafe void ResetMillHolder(NativeLayout.NativeBlock046* p) => SharedPtrRelease(p);

    internal static unsafe void ResetToolpathHolder(NativeLayout.NativeBlock047* p) => SharedPtrRelease(p);
}
