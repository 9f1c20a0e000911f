/*
 * Lets a component expose the spindle it carries; WorkSpindle implements it.
 */
namespace MachineBuilder.Models
{
    public interface ISpindleHost
    {
        Spindle Spindle { get; }
    }
}
