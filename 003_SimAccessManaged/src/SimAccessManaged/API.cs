/*
 * Declares the public enumerations that describe a license: search mode, device kind, time-limit
 * state, user category and seat kind. Also declares an empty API class.
 */
using System.Runtime.CompilerServices;

namespace SimAccessManaged
{
    /// <summary>
    /// LocalLan is 1 while Local is 2, so the numeric values do not follow the declaration order.
    /// </summary>
    public enum SearchStrategy
    {
        Local = 2,
        Lan = 3,
        LocalLan = 1
    }

    public enum SimType
    {
        Unknown = 0x00,
        Hasp = 0x01,
        HaspRemote = 0x02,
        NetHaspLocal = 0x03,
        Software = 0x04
    }

    public enum TimeLimitState
    {
        /// <summary>
        /// Negative values mark the two out-of-range states, and zero means no state has been set.
        /// </summary>
        BeforeStartDate = -2,
        AfterEndDate = -1,
        Uninitialized = 0,
        WithinRangeOrUnunsed = 1
    }

    public enum UserType
    {
        Unknown = -1,
        Industrial = 0,
        Educational = 1,
        Reseller = 2,
        DemoHLE = 6
    }

    public enum SimSeatType
    {
        Mill = 0,
        /// <summary>
        /// Members after Mill are numbered consecutively, so Lathe is 1 and MultiAxis is 9.
        /// </summary>
        Lathe,
        Wire,
        Design,
        Router,
        MastercamForSolidWorksMill,
        MastercamForSolidWorksLathe,
        MillTurn,
        Solids,
        MultiAxis
    }

    public class API
    {
    }
}
