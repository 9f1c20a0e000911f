/*
 * Checks that a mill tool created and added to machine group 3 is found again by the slot of its
 * listed assembly, reaching the same object and keeping its group; the shared tool system is
 * emptied before and after.
 */
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using Zennomex.Tool.Interop;

namespace Zennomex.Tests
{
    public class TlServicesTests
    {
        [Fact]
        public void ToolSystemFindsTheToolItAdded()
        {
            IToolSystem tools = TlServices.GetIToolSystem();
            tools.DeleteAll();
            ToolDialogs.Hand(true);
            TlToolMill tool = null;
            Assert.True(tools.Create(ref tool));
            bool cancelled = false;
            Assert.True(tools.AddToMachineGroup(tool, 3, ref cancelled));

            TlAssembly added = tools.GetAssemblies()[0];
            TlAssembly found = null;
            Assert.True(tools.Find(added.Slot, ref found));
            Assert.True(found == added);
            Assert.Equal(3, found.MachineGroup);
            tools.DeleteAll();
        }
    }
}
