/*
 * Declares an empty internal class with no members or behavior.
 */
namespace vc.cppcli.modopts
{
    class IsChar16_t
    {

    }
}
