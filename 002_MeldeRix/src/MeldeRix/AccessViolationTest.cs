/*
 * A class with only a private constructor, so nothing outside it can create one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace MeldeRix
{
    public class AccessViolationTest
    {
        private AccessViolationTest()
        {
        }
    }
}
