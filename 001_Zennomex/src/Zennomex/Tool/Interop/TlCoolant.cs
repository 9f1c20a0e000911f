using System;

namespace Zennomex.Tool.Interop
{
    using ULONG = System.UInt32;
    using BYTE = System.Byte;
    using BOOL = System.Boolean;
    using Zennomex.Tool;

    /// <summary>
    /// Managed view over one native coolant object. Every property is read-only and reads the
    /// native value on each access, so nothing is cached and two reads may differ if the native
    /// side changes in between.
    /// </summary>
    public class TlCoolant : TlObject
    {
        /// <summary>
        /// The proxy pointer is handed straight to the base class, which keeps the native instance
        /// used by every getter below. This constructor does no null check of its own.
        /// </summary>
        public unsafe TlCoolant(TlObjectProxy* pProxy) : base( pProxy )
        {
        }

        /// <summary>Returns the coolant settings expressed in 'classic state.'</summary>
        /// <value>Old-style coolant state. <seealso cref="StandardCoolantStatus"/></value>
        /// <remarks>
        /// As of the 2007 release, the previous behaviors of the MISTMIST, FLOODFLOOD, and OFF
        /// NC codes have been replaced by the Custom Coolant (CCNT) codes. A further user-definable
        /// code has been added for outputing the tool's coolant attribute (TOOLCOOLANT). We still
        /// want the cut component, however, to be able to determine whether coolant actually was to be
        /// outputted back in the cut component, before the change of coolant codes. The OldStyleStatus
        /// property resolves the user's coolant settings into the three possibilities that the MISTMIST,
        /// FLOODFLOOD, and OFF codes define: off, mist, or flood. Though the new codes allow much more
        /// flexibility, it does not make sense to include the extra states if we're only looking for one
        /// of these three states. OldStyleStatus does exactly that; it returns the coolant commands as
        /// they're expressed in the ToolBuilder UI's dropdown list, represented here enumerated types.
        /// OldStyleStatus will be checked in the code that sets up and outputs the M-codes in COOLAN
        /// (the cut component), and the new codes will be checked in the new function that
        /// outputs the custom coolant codes, as defined here in the corrections component.
        /// </remarks>
        public unsafe StandardCoolantStatus OldStyleStatus
        {
            // The two-state-per-channel layout below (State plus Time) repeats for flood, mist,
            // tool and custom 1 to 7. A new channel should follow the same pattern, so callers can
            // pair each state with its position.
            get
            {
                // The native call returns the enum directly, with no cast. The managed
                // StandardCoolantStatus must therefore keep the same underlying values as the
                // native side, or callers get the wrong state.
                StandardCoolantStatus tl__o = NativeCoolantTlInterop.TL_Coolant_GetOldStyleStatus(m_pNativeInstance);
                // Keeps this wrapper reachable until the native call has returned. Without it the
                // collector could finalize the object while m_pNativeInstance is still in use,
                // since the field read is the last managed use of this.
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Whether coolant should be output in concert with a flood command.</summary>
        /// <value>How flood coolant will behave. <seealso cref="CustomCoolantState"/> </value>
        public unsafe CustomCoolantState FloodState
        {
            get
            {
                // Flood state and flood time are read by separate calls, so a caller that needs
                // both gets two independent snapshots of the native object.
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetFloodState(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Describes whether flood coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition FloodTime
        {
            get
            {
                // Position values come back as the native enum without conversion.
                // CustomCoolantPosition must mirror the native ordering exactly.
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetFloodTime(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Whether coolant should be output in concert with a mist command.</summary>
        /// <value>How mist coolant will behave. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState MistState
        {
            get
            {
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetMistState(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Describes whether mist coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition MistTime
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetMistTime(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Whether or not to output the tool coolant attribute.</summary>
        /// <value>The tool's coolant state. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState ToolState
        {
            get
            {
                // ToolState controls output of the tool's own coolant attribute, separate from the
                // flood and mist channels above.
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetToolState(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Describes whether tool coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition ToolTime
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetToolTime(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Whether or not the first custom coolant states defined by the user should be output.</summary>
        /// <value>Custom coolant 1's state. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState Custom1State
        {
            get
            {
                // Custom channels are numbered 1 to 7, and each has its own native getter rather
                // than an indexed call. Adding a channel needs a new native entry point as well as
                // a new property.
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom1State(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Describes whether custom 1 coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition Custom1Time
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom1Time(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Whether or not the second custom coolant states defined by the user should be output.</summary>
        /// <value>Custom coolant 2's state. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState Custom2State
        {
            get
            {
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom2State(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Describes whether custom 2 coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition Custom2Time
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom2Time(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Whether or not the third custom coolant states defined by the user should be output.</summary>
        /// <value>Custom coolant 3's state. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState Custom3State
        {
            get
            {
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom3State(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Describes whether custom 3 coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition Custom3Time
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom3Time(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Whether or not the fourth custom coolant states defined by the user should be output.</summary>
        /// <value>Custom coolant 4's state. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState Custom4State
        {
            get
            {
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom4State(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Describes whether custom 4 coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition Custom4Time
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom4Time(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Whether or not the fifth custom coolant states defined by the user should be output.</summary>
        /// <value>Custom coolant 5's state. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState Custom5State
        {
            get
            {
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom5State(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Describes whether custom 5 coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition Custom5Time
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom5Time(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Whether or not the sixth custom coolant states defined by the user should be output.</summary>
        /// <value>Custom coolant 6's state. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState Custom6State
        {
            get
            {
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom6State(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Describes whether custom 6 coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition Custom6Time
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom6Time(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Whether or not the seventh custom coolant states defined by the user should be output.</summary>
        /// <value>Custom coolant 7's state. <seealso cref="CustomCoolantState"/></value>
        public unsafe CustomCoolantState Custom7State
        {
            get
            {
                CustomCoolantState tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom7State(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary> Describes whether custom 7 coolant begins before or after an operation, when it's output.</summary>
        /// <value>When the coolant will be turned on. <seealso cref="CustomCoolantPosition"/></value>
        public unsafe CustomCoolantPosition Custom7Time
        {
            get
            {
                CustomCoolantPosition tl__o = NativeCoolantTlInterop.TL_Coolant_GetCustom7Time(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }
    }
}
