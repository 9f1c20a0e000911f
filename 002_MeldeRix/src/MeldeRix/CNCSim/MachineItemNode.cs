namespace MeldeRix.CNCSim
{
    /// <summary> A node of the machine item tree. </summary>
    public class MachineItemNode
    {
    }
}
