// Stands in for the C++/CLI compiler's module marker type; its Module is this assembly's module.
namespace CrtImplementationDetails
{
    internal static class ThisModule
    {
    }
}
