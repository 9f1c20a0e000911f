/*
 * Six linear axis letters with fixed values 0 to 5; Description gives the display letter.
 */
using System.ComponentModel;

namespace MachineBuilder.Models
{
    public enum LinearAxisType
    {
        [Description("X")]
        X = 0,

        [Description("Y")]
        Y = 1,

        [Description("Z")]
        Z = 2,

        [Description("U")]
        U = 3,

        [Description("V")]
        V = 4,

        [Description("W")]
        W = 5
    }
}
