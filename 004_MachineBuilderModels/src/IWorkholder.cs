/*
 * Exposes the workholder group a component belongs to; WorkSpindle implements it.
 */
namespace MachineBuilder.Models
{
    public interface IWorkholder
    {
        WorkholderComponentGroup ComponentGroup { get; set; }
    }
}
