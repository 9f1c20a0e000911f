using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    using ULONG = System.UInt32;
    using BYTE = System.Byte;
    using BOOL = System.Boolean;
    using Zennomex.Tool;

    /// <summary>
    /// Exposes the cutting settings of an assembly configuration. Rates come in two forms: the
    /// property reads or writes the value in the units it was entered in, and the Get/Set methods
    /// convert to or from inch or metric on request.
    /// </summary>
    public class TlCuttingConfiguration : TlAssemblyConfiguration
    {
        public unsafe TlCuttingConfiguration(TlObjectProxy* pProxy) : base( pProxy )
        {
        }

        //--------------------------------------------------------------
        //          Machining Params
        //--------------------------------------------------------------

        /// <summary>Returns the tool's coolant settings.</summary>
        /// <value>The tool coolant.</value>
        public unsafe TlCoolant Coolant
        {
            get
            {
                // Each read builds a new TlCoolant around the proxy returned by the native call.
                // Two reads give two distinct wrapper objects, so compare their values, not the
                // references.
                TlCoolant tl__o = new TlCoolant(NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetCoolant(m_pNativeInstance));
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Index into the list of materials that's currently in use.</summary>
        /// <value>The material that's used in this configuration.</value>
        public unsafe int IndexMaterial
        {
            get
            {
                // A plain index into the material list; this wrapper does no range check, so a
                // caller must validate it against the list before using it.
                int tl__o = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetIndexMaterial(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Gets the feedrate based on the units it was entered in.</summary>
        /// <value><seealso cref="GetFeedRate"/></value>
        public unsafe double FeedRate
        {
            get
            {
                // Returns the raw entered number. Its meaning depends on FeedRateUnits, so read
                // both together before showing or comparing the value.
                double tl__value = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetEnteredFeedRate(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__value;
            }
            set
            {
                // Stores the number as entered, with no unit conversion. The value is read in
                // whatever units FeedRateUnits reports, so writing an inch value into a metric
                // setting changes the feed rate.
                NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_SetEnteredFeedRate(m_pNativeInstance, value);
                GC.KeepAlive(this);
            }
        }


        /// <summary>Gets the feedrate in the requested units.</summary>
        /// <returns><seealso cref="FeedRate"/></returns>
        public unsafe double GetFeedRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            // The bool is passed as a single byte, 1 or 0, which matches the U1 marshaling on the
            // parameter. For example, 10 in/min read with getValueInMetric true is returned as 254
            // mm/min if the native side converts at 25.4.
            double tl__value = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetFeedRate(m_pNativeInstance, getValueInMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
            return tl__value;
        }
    


        /// <summary>Sets the feedrate in the requested units.</summary>
        /// <param name="value">
        /// The feedrate; either in inches per minute or mm per minute, depending on <paramref name="valueIsMetric"/>.
        /// </param>
        public unsafe void SetFeedRate( double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric )
        {
            // valueIsMetric tells the native side which units value is in. Passing the wrong flag
            // stores a value off by the inch-to-mm factor.
            NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_SetFeedRate(m_pNativeInstance, value, valueIsMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
        }

        /// <summary>Returns the units in which to enter the feedrate.</summary>
        /// <value>The feedrate units.</value>
        /// <remarks>
        /// Flat cutting parameters must also store units.  Default for FPT is INCHES_PER_TOOTH
        /// Default for flat tables is INCHES_PER_MINUTE (since it's more often used).
        /// For efficiency we have this as a separate method.  The lower level feedback goes
        /// through this, also, so that we're always returning feedrates in units more controllable
        /// in code and through the GUI than some other change control in the C-objects.
        /// </remarks>
        public unsafe TlFeedSpeedUnits  FeedRateUnits
        {
            get
            {
                // The native units value is cast to TlFeedSpeedUnits without validation. An
                // unknown native value becomes an unnamed enum value instead of throwing.
                TlFeedSpeedUnits tl__o = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetFeedRateUnits(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Gets the plungerate based on the units it was entered in.</summary>
        /// <value><seealso cref="GetPlungeRate"/></value>
        public unsafe double PlungeRate
        {
            get
            {
                // Same rule as FeedRate: the raw number is read in the units given by
                // PlungeRateUnits.
                double tl__value = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetEnteredPlungeRate(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__value;
            }
            set
            {
                NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_SetEnteredPlungeRate(m_pNativeInstance, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>Gets the plungerate in the requested units.</summary>
        /// <returns><seealso cref="PlungeRate"/></returns>
        public unsafe double GetPlungeRate([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double tl__value = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetPlungeRate(m_pNativeInstance, getValueInMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
            return tl__value;
        }

        /// <summary>Sets the plungerate in the requested units.</summary>
        /// <param name="value">
        /// The plungerate; either in inches per minute or mm per minute, depending on <paramref name="valueIsMetric"/>.
        /// </param>
        public unsafe void SetPlungeRate( double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric )
        {
            NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_SetPlungeRate(m_pNativeInstance, value, valueIsMetric ? (byte)1 : (byte)0);
            GC.KeepAlive(this);
        }

        /// <summary>Returns the units in which to enter the plungerate.</summary>
        /// <value>The plunge feedrate units.</value>
        /// <remarks>
        /// Flat cutting parameters must also store units.  Default for FPT is INCHES_PER_TOOTH
        /// Default for flat tables is INCHES_PER_MINUTE (since it's more often used).
        /// For efficiency we have this as a separate method.  The lower level feedback goes
        /// through this, also, so that we're always returning plungerates in units more controllable
        /// in code and through the GUI than some other change control in the C-objects.
        /// </remarks>
        public unsafe TlFeedSpeedUnits  PlungeRateUnits
        {
            get
            {
                TlFeedSpeedUnits tl__o = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetPlungeRateUnits(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Spindle speed in user's units.</summary>
        /// <value>
        /// The spindle speed in user-entered units. The caller is responsible for knowing which units those are.
        /// </value>
        public unsafe int SpindleSpeed
        {
            get
            {
                // Returned as an int in the units given by SpindleSpeedUnits. The wrapper does no
                // conversion, so callers must read the units as well.
                int tl__o = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetSpindleSpeed(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Returns the way the user defined the spindle speed.</summary>
        /// <value>The spindle speed units.</value>
        /// <remarks>
        /// Avoids having the user figure out, or setting, units each time. This is where we determine.
        /// </remarks>
        public unsafe TlSpindleSpeedUnits  SpindleSpeedUnits
        {
            get
            {
                TlSpindleSpeedUnits tl__o = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetSpindleSpeedUnits(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Returns the adj. factor applied to the current material's SFM.</summary>
        /// <value>The surface feed multiplier (SFM)</value>
        /// <remarks>
        /// Shows proper adj. factor, but can't determine whether the material in use comes from
        /// the turning or milling family list.
        /// </remarks>
        public unsafe double MaterialSFMAdjust
        {
            get
            {
                // A multiplier applied to the material's SFM, not an absolute speed; 1.0 leaves
                // the material value unchanged.
                double tl__o = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetMaterialSFMAdjust(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }

        /// <summary>Returns the adjustment factor applied to the current material's per-tooth feedrate.</summary>
        /// <value>The chip load</value>
        /// <remarks>
        /// Shows proper adjustment factor, but can't determine whether the material in use comes from
        /// the turning or milling family list.
        /// </remarks>
        public unsafe double MaterialFPTAdjust
        {
            get
            {
                // A multiplier on the material's per-tooth feed, handled the same way as the SFM
                // factor.
                double tl__o = NativeCuttingConfigurationTlInterop.TL_AssemblyConfiguration_GetMaterialFPTAdjust(m_pNativeInstance);
                GC.KeepAlive(this);
                return tl__o;
            }
        }
    }
}
