/*
 * Common shape of a tool-carrying component: stream, default spindle, group and reference
 * positions; Turret implements it and checks that its stream is unused.
 */
using System.Collections.ObjectModel;

namespace MachineBuilder.Models
{
    public interface IToolholder
    {
        ToolholderStream StreamId { get; set; }
        SpindleId DefaultSpindleId { get; set; }
        ToolholderComponentGroup ComponentGroup { get; set; }

        ObservableCollection<ReferencePosition> ReferencePositions { get; }
    }
}
