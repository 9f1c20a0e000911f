/*
 * Rotary axis letters A, B and C, plus Indexed, which a turret uses.
 */
using System.ComponentModel;

namespace MachineBuilder.Models
{
    public enum RotaryAxisType
    {
        [Description("A")]
        A,

        [Description("B")]
        B,

        [Description("C")]
        C,

        Indexed
    }
}
