namespace CrtImplementationDetails
{
    /// <summary> Marks this assembly's module, for method-token lookups. </summary>
    internal static class ThisModule
    {
    }
}
