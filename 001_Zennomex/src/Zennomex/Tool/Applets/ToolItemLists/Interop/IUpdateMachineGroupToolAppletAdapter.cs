namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
    internal partial class IUpdateMachineGroupToolAppletAdapter : IUpdateMachineGroupToolApplet
    {
    }
}
