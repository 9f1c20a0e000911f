#pragma warning disable 0105

namespace Zennomex.Tool.Interop
{
        /// <summary>
        /// Encapsulation of TlToolLathe
        /// </summary>
        public /* ref */ partial class TlToolLathe : TlTool
        {
            /// <summary>
            /// Constructor taking the native object proxy pointer
            /// </summary>
            public unsafe TlToolLathe(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
            {
            }

            /// <summary>
            /// Determines if a tool has a main insert installed
            /// </summary>
            /// <returns> True - a main insert is installed else false</returns>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public /* ref */ bool HasMainInsert()
            {

                // A null MainInsert means no insert is installed. Each call fetches the property
                // again, so keep the result if you need it more than once.
                return ((null == this.MainInsert) ? (false) : (true))
                    ;

            }

            /// <summary>
            /// Determines if a tool has a main holder installed
            /// </summary>
            /// <returns> True - a main holder is installed else false</returns>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public /* ref */ bool HasMainHolder()
            {

                // A null MainHolder means no holder is installed.
                return ((null == this.MainHolder) ? (false) : (true))
                    ;

            }




            #region *** Properties ***

            /// <summary>
            /// Determines if this tool is the selected tool
            /// </summary>
            /// <returns>True if this tool is the selected tool</returns>
            public unsafe /* ref */ bool SelectionFlag
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {


                    // Every getter follows the same pattern: read through the native instance,
                    // then keep this wrapper alive. The native object is not released mid-call by
                    // the finalizer, even when this is the last use of the wrapper. Removing the
                    // KeepAlive lets the GC collect the wrapper as soon as m_pNativeInstance has
                    // been read.
                    bool returnVal = *(Module1.athn(Module1.aqsr(this.m_pNativeInstance)))!=0;
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }


            /// <summary>
            /// Get/set the inverted status of the tool. Assemblies associated with this tool 
            /// must be taken into account when this method is called, because the ConvertToolWCStoLWC 
            /// method, which is called by this set, requires that the tool be correctly 
            /// assembled.
            /// </summary>
            public unsafe /* ref */ bool IsToolInverted
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {


                    bool returnVal = *(Module1.athp(Module1.aqsr(this.m_pNativeInstance)))!=0;
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Get/set the spindle speed for a tool
            /// </summary>
            public unsafe /* ref */ bool SpindleSpeedCSS
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {


                    bool returnVal = *(Module1.athr(Module1.aqsr(this.m_pNativeInstance)))!=0;
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            ///<summary>
            ///        Gets/sets whether the spindle will turn clockwise or counter-clockwise.
            ///</summary>
            public unsafe /* ref */ bool SpindleDirection
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {


                    bool returnVal = *(Module1.atht(Module1.aqsr(this.m_pNativeInstance)))!=0;
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }


            /// <summary>
            /// Gets/sets whether the active spindle is the main or the sub.
            /// </summary>
            public unsafe /* ref */ TlActiveSpindle ActiveSpindle
            {
                get
                {


                    // The native field is read by value and converted to the managed enum. The
                    // returned value is a copy, so later native changes do not show up in it.
                    var returnVal = Module1.aflp(*(Module1.athv(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }


            /// <summary>
            /// Gets/sets whether the turret is the top or the bottom (or a custom name).
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlActiveTurret ActiveTurret
            {
                get
                {


                    var returnVal = Module1.aflw(*(Module1.athx(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Gets/sets whether comp is TL_COMPENSATION_TYPE_NONE, 
            /// TL_COMPENSATION_TYPE_GEOMETRY or TL_COMPENSATION_TYPE_TIP.
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlCompensationType CompType
            {
                get
                {


                    var returnVal = Module1.aflq(*(Module1.athz(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }


            /// <summary>
            /// Gets/sets the tool offset number. This is a 1 based index into the tool offset table.
            /// </summary>
            public unsafe /* ref */ int ToolOffsetNum
            {
                get
                {


                    int returnVal = *(Module1.atib(Module1.aqsr(this.m_pNativeInstance)));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }



            /// <summary>
            /// Gets/sets the back tool offset number. This is a 1 based index into the tool offset table.
            /// </summary>
            public unsafe /* ref */ int ToolBackOffsetNum
            {
                get
                {


                    int returnVal = *(Module1.atid(Module1.aqsr(this.m_pNativeInstance)));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }



            /// <summary>
            /// Gets/sets the tool Home position along X axis - in LWC and current units.
            /// </summary>
            public unsafe /* ref */ double HomePositionX
            {
                get
                {

                    // The overload without a unit flag returns the value in current units.
                    // GetHomePositionX(bool) asks for a specific unit system instead.
                    double returnVal = Module1.atif(Module1.aqsr(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {




                    // Writes in current units. Use SetHomePositionX(value, true) when the value is
                    // in metric regardless of the current setting.
                    Module1.atig(Module1.aqsr(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the tool Home position along X axis
            /// </summary>
            public unsafe /* ref */ double GetHomePositionX([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                // With getValueInMetric true the value comes back in metric. With false it comes
                // back in the other unit system, not in the current units.
                double returnVal = Module1.atif(Module1.aqsr(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the tool Home position along X axis
            /// </summary>
            public unsafe /* ref */ void SetHomePositionX(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {




                // valueIsMetric describes the unit of the incoming value, so the engine can
                // convert it before storing.
                Module1.atig(Module1.aqsr(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Gets/sets the tool Home position along Y axis - in LWC and current units.
            /// </summary>
            public unsafe /* ref */ double HomePositionY
            {
                get
                {

                    double returnVal = Module1.atih(Module1.aqsr(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {




                    Module1.atii(Module1.aqsr(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the tool Home position along Y axis
            /// </summary>
            public unsafe /* ref */ double GetHomePositionY([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                double returnVal = Module1.atih(Module1.aqsr(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the tool Home position along Y axis
            /// </summary>
            public unsafe /* ref */ void SetHomePositionY(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {




                Module1.atii(Module1.aqsr(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Gets/sets the turret center position along X axis - in LWC and current units.
            /// </summary>
            public unsafe /* ref */ double ToolCenterX
            {
                get
                {

                    double returnVal = Module1.atij(Module1.aqsr(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {



                    Module1.atik(Module1.aqsr(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the turret center position along X axis
            /// </summary>
            public unsafe /* ref */ double GetToolCenterX([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                double returnVal = Module1.atij(Module1.aqsr(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the turret center position along X axis
            /// </summary>
            public unsafe /* ref */ void SetToolCenterX(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {



                Module1.atik(Module1.aqsr(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Gets/sets the turret center position along Y axis - in LWC and current units.
            /// </summary>
            public unsafe /* ref */ double ToolCenterY
            {
                get
                {

                    double returnVal = Module1.atil(Module1.aqsr(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {



                    Module1.atim(Module1.aqsr(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the turret center position along Y axis
            /// </summary>
            public unsafe /* ref */ double GetToolCenterY([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                double returnVal = Module1.atil(Module1.aqsr(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the turret center position along Y axis
            /// </summary>
            public unsafe /* ref */ void SetToolCenterY(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {



                Module1.atim(Module1.aqsr(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Gets/sets turret angle
            /// </summary>
            public unsafe /* ref */ double TurretAngle
            {
                get
                {


                    double returnVal = *(Module1.atin(Module1.aqsr(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Gets/sets feed wheel percent
            /// </summary>
            public unsafe /* ref */ double PercentMaterialFeed
            {
                get
                {


                    double returnVal = *(Module1.atip(Module1.aqsr(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Gets/sets css wheel percent
            /// </summary>
            public unsafe /* ref */ double PercentMaterialCSS
            {
                get
                {


                    double returnVal = *(Module1.atir(Module1.aqsr(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Gets/sets the Clearance Angle
            /// </summary>
            public unsafe /* ref */ double ToolClearanceAngle
            {
                get
                {


                    double returnVal = *(Module1.atit(Module1.aqsr(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Gets/sets the Rake Angle
            /// </summary>
            public unsafe /* ref */ double ToolRakeAngle
            {
                get
                {


                    double returnVal = *(Module1.ativ(Module1.aqsr(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Gets/sets the tool width in working coordinates.
            /// </summary>
            public unsafe /* ref */ double ToolWidth
            {
                get
                {

                    double returnVal = Module1.atix(Module1.aqsr(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {


                    Module1.atiy(Module1.aqsr(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the tool width
            /// </summary>
            public unsafe /* ref */ double GetToolWidth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                double returnVal = Module1.atix(Module1.aqsr(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the tool width
            /// </summary>
            public unsafe /* ref */ void SetToolWidth(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {


                Module1.atiy(Module1.aqsr(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Gets/sets the tool height in working coordinates.
            /// </summary>
            public unsafe /* ref */ double ToolHeight
            {
                get
                {

                    double returnVal = Module1.atiz(Module1.aqsr(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {


                    Module1.atja(Module1.aqsr(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the tool height
            /// </summary>
            public unsafe /* ref */ double GetToolHeight([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                double returnVal = Module1.atiz(Module1.aqsr(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the tool height.
            /// </summary>
            public unsafe /* ref */ void SetToolHeight(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {

                Module1.atja(Module1.aqsr(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Gets/sets if coolant is on.
            /// </summary>
            public unsafe /* ref */ short CoolantStatus
            {
                get
                {


                    short returnVal = *(Module1.atjb(Module1.aqsr(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The fast feed rate of the tool.
            /// </summary>
            public unsafe /* ref */ double FastFeedRate
            {
                get
                {

                    double returnVal = Module1.atjd(Module1.aqsr(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {


                    Module1.atje(Module1.aqsr(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the fast feed
            /// </summary>
            public unsafe /* ref */ double GetFastFeedRate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                double returnVal = Module1.atjd(Module1.aqsr(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the fast feed
            /// </summary>
            public unsafe /* ref */ void SetFastFeedRate(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {

                Module1.atje(Module1.aqsr(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// The fast feed rate type of the tool.
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlFeedSpeedUnits FastFeedRateType
            {
                get
                {


                    var returnVal = Module1.aflu(*(Module1.atjf(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The slow feed rate of the tool.
            /// </summary>
            public unsafe /* ref */ double SlowFeedRate
            {
                get
                {

                    double returnVal = Module1.atjh(Module1.aqsr(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {


                    Module1.atji(Module1.aqsr(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the slow feed
            /// </summary>
            public unsafe /* ref */ double GetSlowFeedRate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                double returnVal = Module1.atjh(Module1.aqsr(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the slow feed
            /// </summary>
            public unsafe /* ref */ void SetSlowFeedRate(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {

                Module1.atji(Module1.aqsr(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// The slow feed rate type of the tool.
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlFeedSpeedUnits SlowFeedRateType
            {
                get
                {


                    var returnVal = Module1.aflu(*(Module1.atjj(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The spindle speed (RPM)
            /// </summary>
            public unsafe /* ref */ int SpindleSpeed
            {
                get
                {


                    int returnVal = *(Module1.atjl(Module1.aqsr(this.m_pNativeInstance)));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The approach coolant selection
            /// </summary>
            public unsafe /* ref */ short ApproachSelect
            {
                get
                {


                    short returnVal = *(Module1.atjn(Module1.aqsr(this.m_pNativeInstance)));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The approach coolant type
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlCoolantType ApproachType
            {
                get
                {


                    var returnVal = Module1.afly(*(Module1.atjp(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The approach coolant output
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlCoolantOutput ApproachOutput
            {
                get
                {


                    var returnVal = Module1.aflz(*(Module1.atjr(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The approach coolant force
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlCoolantForce ApproachForce
            {
                get
                {


                    var returnVal = Module1.afma(*(Module1.atjt(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The retract coolant selection
            /// </summary>
            public unsafe /* ref */ short RetractSelect
            {
                get
                {


                    short returnVal = *(Module1.atjv(Module1.aqsr(this.m_pNativeInstance)));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The retract coolant type
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlCoolantType RetractType
            {
                get
                {


                    var returnVal = Module1.afly(*(Module1.atjx(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The retract coolant output
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlCoolantOutput RetractOutput
            {
                get
                {


                    var returnVal = Module1.aflz(*(Module1.atjz(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The retract coolant force
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlCoolantForce RetractForce
            {
                get
                {


                    var returnVal = Module1.afma(*(Module1.atkb(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// The four Canned text coolant selections
            /// </summary>
            public unsafe /* ref */ short[] CannedTxtCoolant
            {
                get
                {


                    // Converts the native coolant block to a new managed array. Writing to that
                    // array does not change the tool.
                    short[] returnVal = Module1.adie(Module1.atkd(Module1.aqsr(this.m_pNativeInstance)));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Holder direction up(0) or down(1)
            /// </summary>
            public unsafe /* ref */ short HolderDirection
            {
                get
                {


                    short returnVal = *(Module1.atkf(Module1.aqsr(this.m_pNativeInstance)));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Gets the Connection Type from the tool end
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.UpperConnectionType MachineSideConnectionType
            {
                get
                {


                    var returnVal = Module1.afkx(*(Module1.atkh(Module1.aqsr(this.m_pNativeInstance))));
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Gets the RequiresLocator flag defined by Job Builder tool library.
            /// </summary>
            public unsafe /* ref */ bool RequiresToolLocator
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {


                    bool returnVal = *(Module1.atkj(Module1.aqsr(this.m_pNativeInstance)))!=0;
                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }
            #endregion

        }
        /// <summary>
        /// Encapsulation of TlToolLatheCustom
        /// </summary>
        public /* ref */ class TlToolLatheCustom : TlToolLathe
        {
            /// <summary>
            /// Constructor taking the native object proxy pointer
            /// </summary>
            public unsafe TlToolLatheCustom(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
            {
            }



            #region *** Properties ***
            /// <summary>
            /// Gets/sets Radius of the arc to be cut on the end of the toolBody
            /// </summary>
            public unsafe /* ref */ double NoseRadius
            {
                get
                {

                    double returnVal = Module1.atkv(Module1.aqtf(this.m_pNativeInstance));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
                set
                {


                    Module1.atkw(Module1.aqtf(this.m_pNativeInstance),value);

                    System.GC.KeepAlive(this);
                }
            }
            /// <summary>
            /// Get the Radius of the arc to be cut on the end of the toolBody
            /// </summary>
            public unsafe /* ref */ double GetNoseRadius([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool getValueInMetric)
            {

                double returnVal = Module1.atkv(Module1.aqtf(this.m_pNativeInstance), getValueInMetric);

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Set the Radius of the arc to be cut on the end of the toolBody
            /// </summary>
            public unsafe /* ref */ void SetNoseRadius(double value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool valueIsMetric)
            {


                Module1.atkw(Module1.aqtf(this.m_pNativeInstance),value,valueIsMetric);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Sets the custom tool orientation
            /// </summary>
            public unsafe /* ref */ short ToolOrientation
            {
                get
                {


                    short returnVal = *(Module1.atkx(Module1.aqtf(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }

            /// <summary>
            /// Get type of custom tool
            /// </summary>
            public unsafe /* ref */ byte ToolType
            {
                get
                {


                    byte returnVal = *(Module1.atkz(Module1.aqtf(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);

                    return returnVal;
                }
            }

            /// <summary>
            /// Get the embedded tool insert fusion entity id
            /// </summary>
            public unsafe /* ref */ int InsertEntityID
            {
                get
                {


                    int returnVal = *(Module1.atlb(Module1.aqtf(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);

                    return returnVal;
                }
            }

            /// <summary>
            /// Determine the fusion id of a custom tool holder
            /// </summary>
            public unsafe /* ref */ int HolderEntityID
            {
                get
                {


                    int returnVal = *(Module1.atld(Module1.aqtf(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);

                    return returnVal;
                }
            }
            #endregion
        }

        /// <summary>
        /// Encapsulation of TlAssemblyComponentTree
        /// </summary>
        public /* ref */ partial class TlAssemblyComponentTree : TlObject
        {
            /// <summary>
            /// Constructor taking the native object proxy pointer
            /// </summary>
            public unsafe TlAssemblyComponentTree(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
            {
            }


            #region *** Additional Methods not in original Class ***

            /// <summary>
            /// Use to determine if the assembly component tree has a root.
            /// </summary>
            /// <returns>True if assembly component tree has a root. Else false.</returns>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public /* ref */ bool HasRoot()
            {

                // Root is fetched only to test it for null. The wrapper it creates is discarded at
                // once.
                bool returnVal = ((null != this.Root) ? (true) : (false));
                System.GC.KeepAlive(this);
                return returnVal;

            }

            /// <summary>
            /// TlToolAssembly Pointer to the assembly last attached to the tool in a TlTool call.
            /// </summary>
            public unsafe Zennomex.Tool.Interop.TlToolAssembly GetAssemblyPtr()
            {

                Zennomex.Tool.TlToolAssembly* pAssembly = Module1.arzo(Module1.aold(this.m_pNativeInstance));
                // A null native pointer maps to null, so callers must check for null before using
                // the assembly.
                Zennomex.Tool.Interop.TlToolAssembly returnVal = (pAssembly != null) ? Module1.adts(pAssembly) : null;
                System.GC.KeepAlive(this);
                return returnVal;
            }

            /// <summary>
            /// Connection pointer to the machine side of the last connection manipulated through the TlToollLathe
            /// </summary>
            public unsafe Zennomex.Tool.Interop.TlConnection GetMachineSideConnectionPtr()
            {

                Zennomex.Tool.TlConnection* pConnection = Module1.arzm(Module1.aold(this.m_pNativeInstance));
                // Returns null when no connection has been manipulated yet, rather than wrapping a
                // null pointer.
                Zennomex.Tool.Interop.TlConnection returnVal = (pConnection != null) ? Module1.adtn(pConnection) : null;
                System.GC.KeepAlive(this);
                return returnVal;
            }

            /// <summary>
            /// Converts all dimensions in the tree either to or from metric
            /// </summary>
            public unsafe /* ref */ void ConvertUnits([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool toMetric)
            {

                // Converts every dimension in the tree in place. Calling it twice with the same
                // flag converts twice unless the engine tracks the current units.
                Module1.aryb(Module1.aold(this.m_pNativeInstance),toMetric);
                System.GC.KeepAlive(this);
            }
            #endregion
        }

        /// <summary>
        /// Encapsulation of TlProfileSegment
        /// </summary>
        public /* ref */ partial class TlProfileSegment : TlObject
        {
            /// <summary>
            /// Constructor taking the native object proxy pointer
            /// </summary>
            public unsafe TlProfileSegment(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
            {
            }




            #region *** Properties ***

            /// <summary>
            /// Color index for the tool profile segment. Use this value to 
            /// determine the position of the profile item in the tool.
            /// </summary>
            public unsafe /* ref */ byte Color
            {
                get
                {


                    byte returnVal = *(Module1.aszx(Module1.aqgd(this.m_pNativeInstance)));

                    System.GC.KeepAlive(this);
                    return returnVal;
                }
            }


            /// <summary>
            /// Determines if the item cuts on the YAxis. This would be true for a radial 
            /// drilling tool. The profile of the tool would be similar to below. The 
            /// points of the profile in this example are defined relative to the tool 
            /// pivot point which is usually just above point 2.
            /// </summary>
            /// 
            ///                              (0,0)
            ///         __________________________________________
            ///	1     | \______________________________________  |
            /// 2     |  ------------------------------------    \ |
            /// 3     |   Y (height) ^                            ||  Y 
            /// 4     | X (length)   |                            ||  A
            /// 5     |---->         |------------------------...  ||  X
            /// 6     | \________________________________________\ |  I
            ///	      |_____________________________________________| S
            ///
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public unsafe /* ref */ bool IsCoincidentWithYAxis()
            {

                bool returnVal = Module1.atar(Module1.aqgd(this.m_pNativeInstance));

                System.GC.KeepAlive(this);
                return returnVal;
            }

            /// <summary>
            /// Returns the calculation tolerance that the native segment uses in its geometry
            /// tests.
            /// </summary>
            public unsafe /* ref */ double GetCalcTol()
            {

                double returnVal = Module1.ataq(Module1.aqgd(this.m_pNativeInstance));

                System.GC.KeepAlive(this);
                return returnVal;
            }
            /// <summary>
            /// Changes the tolerance used by later calculations on this segment. Results computed
            /// before the change are not updated.
            /// </summary>
            public unsafe /* ref */ void SetCalcTol(double value)
            {



                Module1.atap(Module1.aqgd(this.m_pNativeInstance),value);

                System.GC.KeepAlive(this);
            }
            #endregion

            #region *** Methods ***

            /// <summary>
            /// Determines if the spline crosses the Y value specified by maxY
            /// </summary>
            /// <param name="maxY">The y value the tool profile graph will be clipped at.
            /// See the IsCoincidentWithYAxis above.
            /// </param>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public unsafe /* ref */ bool CrossesYValue(double maxY)
            {

                // Tests against maxY only and does not change the segment.
                bool returnVal = Module1.atao(Module1.aqgd(this.m_pNativeInstance),maxY);

                System.GC.KeepAlive(this);
                return returnVal;
            }


            ///<summary>
            /// Determines if the spline crosses the X value specified by value
            /// </summary>
            /// <param name="value">The x value the tool profile graph will be clipped at.
            /// See the IsCoincidentWithYAxis above.
            /// </param>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public unsafe /* ref */ bool CrossesXValue(double value)
            {

                bool returnVal = Module1.atan(Module1.aqgd(this.m_pNativeInstance),value);

                System.GC.KeepAlive(this);
                return returnVal;
            }

            /// <summary>
            /// Cuts the profile segment to the specified Y value. This method actually adds
            /// the y value to the points in the profile. The point added is between the last
            /// point with a y value less than the specified minY and the next point with a y 
            /// value greater than the minY point.
            /// </summary>
            ///
            ///<returns>
            /// Returns a new profile segment containing the part above the cut. To remove the
            /// part below the specified Y, you can use the TrimAfterFirstPoint method of the
            /// spline. If the item does not cross the Y value, the return value 
            /// should be all the points below the cutter YMax and can be used to make an
            /// image of the part below the cutter.
            ///</returns>
            public /* ref */ Zennomex.Tool.Interop.TlProfileSegment TrimAtYValue(double y)
            {

                // The one-argument form always passes true for the second argument.
                return this.TrimAtYValue(y,true);

            }


            /// <summary>
            /// Cuts the profile segment to the specified X value. This method actually adds
            /// the X value to the points in the profile. The point added is between the last
            /// point with an X value less than the specified X and the next point with an X 
            /// value greater than the X point.
            /// </summary>
            /// <returns>
            /// Returns a profile segment containing the part to the right of the cut. To remove the
            /// part below the specified Y, you can use the TrimAfterFirstPoint method of the
            /// spline. If the item does not cross the X value, the return value 
            /// should be all the points left of the XValue. it can be used to make an
            /// image of the part to the left of the XValue.
            /// </returns>
            public /* ref */ Zennomex.Tool.Interop.TlProfileSegment TrimAtXValue(double x)
            {
                // The one-argument form always passes true for the second argument.
                return this.TrimAtXValue(x,true);

            }

            /// <summary>
            /// Translates the spline
            /// </summary>
            /// <param name="deltaX">Amount to translate in the X direction</param>
            /// <param name="deltaY">Amount to translate in the Y direction</param>
            public unsafe /* ref */ void Translate(double deltaX, double deltaY)
            {





                // Moves every point by the same offsets in place. A translation of (0,0) leaves
                // the segment unchanged.
                Module1.atai(Module1.aqgd(this.m_pNativeInstance),deltaX,deltaY);

                System.GC.KeepAlive(this);

            }

            /// <summary>
            /// Mirrors the profile about the X or Y axis
            /// </summary>
            public unsafe /* ref */ void Mirror([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool aboutYAxis)
            {



                // Mirrors in place. Applying it twice with the same axis restores the original.
                Module1.atag(Module1.aqgd(this.m_pNativeInstance),aboutYAxis);

                System.GC.KeepAlive(this);
            }
            /// <summary>
            /// Rotates the spline.
            /// </summary>
            /// <param name="radians">the radian angle to rotate the spline.</param>
            public unsafe /* ref */ void Rotate(double radians)
            {


                // The angle is in radians: a quarter turn is about 1.5708, not 90.
                Module1.atae(Module1.aqgd(this.m_pNativeInstance),radians);

                System.GC.KeepAlive(this);
            }
            /// <summary>
            /// Scales the spline.
            /// </summary>
            /// <param name="scaleFactor">The factor for scaling the spline.</param>
            public unsafe /* ref */ void Scale(double scaleFactor)
            {


                // Scales in place. A factor of 1 changes nothing, and 0 collapses every point.
                Module1.atac(Module1.aqgd(this.m_pNativeInstance),scaleFactor);

                System.GC.KeepAlive(this);
            }
            #endregion
        }


        public /* ref */ partial class TlProfileSegment
        {
        /// <summary>
        /// A point in 2 dimensions.
        /// </summary>
        public /* ref */ struct Point2D
        {
            public /* ref */ double x;
            public /* ref */ double y;
            /// <summary>
            /// Plain value type. Copies are independent, so editing a copy does not change a stored
            /// point.
            /// </summary>
            public /* ref */ Point2D(double x, double y)
            {
                this.x = x;
                this.y = y;
            }
        }
        }

        public /* ref */ partial class TlProfileSegment
        {
        /// <summary>
        /// enumeration for TransformationTypes of tool profile segments.
        /// </summary>
        public enum TransformationType
        {
            /// <summary>
            /// These values are explicit integers. Keep them stable if they are passed to or stored
            /// by native code.
            /// </summary>
            Mirror = 0,
            Rotation = 1,
            Translation = 2,
            Scale = 3,
        };
        }


        /// <summary>
        /// Encapsulation of TlHolder
        /// </summary>
        public /* ref */ class TlHolder : TlAssemblyItem
        {
            /// <summary>
            /// Constructor taking the native object proxy pointer
            /// </summary>
            public unsafe TlHolder(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
            {
            }


            #region *** Properties ***
            /// <summary>
            /// holder database id
            /// </summary>
            public unsafe /* ref */ int HolderType
            {
            get
            {


                // The holder database id is read as a raw integer, with no check that the id
                // exists.
                int returnVal = *(Module1.asjq(Module1.aozd(this.m_pNativeInstance)));
                System.GC.KeepAlive(this);
                return returnVal;
            }
            }

            /// <summary>
            /// Gets/sets the upper end connection type
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.UpperConnectionType UpperConnectionType
            {
            get
            {


                var returnVal = Module1.afkx(*(Module1.asju(Module1.aozd(this.m_pNativeInstance))));
                System.GC.KeepAlive(this);
                return returnVal;
            }
            }

            /// <summary>
            /// Gets/sets the lower end connection type
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.LowerConnectionType LowerConnectionType
            {
            get
            {


                var returnVal = Module1.afky(*(Module1.asjy(Module1.aozd(this.m_pNativeInstance))));
                System.GC.KeepAlive(this);
                return returnVal;
            }
            }
            /// <summary>
            /// Gets the accessory collection of the TlHolder.
            /// </summary>
            public unsafe /* ref */ Zennomex.Tool.Interop.TlAccessoryCollection AccessoryCollection
            {
            get
            {


                // Each call wraps the native accessory collection again and returns a new managed
                // wrapper.
                var returnVal = Module1.adha(Module1.aska(Module1.aozd(this.m_pNativeInstance)));
                System.GC.KeepAlive(this);
                return returnVal;
            }
            }

            #endregion

            #region ***General Methods***

            /// <summary>
            /// determines if this holder was populated from the default tool database or a user database
            /// </summary>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public unsafe /* ref */ bool IsDefaultHolder()
            {

                bool returnVal = Module1.askg(Module1.aozd(this.m_pNativeInstance));
                System.GC.KeepAlive(this);
                return returnVal;
            }

            /// <summary>
            /// Get total length of the holder.
            /// </summary>
            public unsafe /* ref */ double GetLength()
            {

                // The length is returned in whatever units the native holder currently stores.
                double returnVal = Module1.askf(Module1.aozd(this.m_pNativeInstance));
                System.GC.KeepAlive(this);
                return returnVal;
            }
            #endregion
        }
}

/// <summary>
/// Wraps a shared pointer to the geometry engine
/// </summary>
public /* ref */ sealed partial class EngineHandle : System.IDisposable
{

    /// <summary>
    /// Holds the native block; its first field holds the engine pointer. It is released through
    /// reset.
    /// </summary>
    private unsafe NativeLayout.NativeBlock0582* m_pPtr;

    #region IDispose

    public /* ref */ unsafe void reset()
    {

        // Releases this handle's share of the engine. Any IEngine pointer obtained earlier must
        // not be used after this call.
        Module1.abrm(this.m_pPtr);
        System.GC.KeepAlive(this);

    }




    /// <summary>
    /// Implement IDisposable
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool disposing)
    {
        // Explicit disposal and finalization take different native cleanup paths. The finalizer
        // path must not touch other managed objects, because they may already be collected.
        if (disposing)
        {
            this.OnDispose();
        }
        else
        {
            this.OnFinalize();
        }


    }

    /// <summary>
    /// Iplement IDispose
    /// </summary>
    public /* ref */ void Dispose()
    {

        // Suppressing finalization after the explicit dispose keeps the native block from being
        // released a second time by the finalizer.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }
    #endregion IDispose
    #region impl

    public /* ref */ unsafe Zennomex.Tool.Engines.ModelGeometry.IEngine* GetEnginePointer()
    {
        // Reads the first pointer-sized field of the native block as the engine pointer. The cast
        // assumes a 64-bit process: under a 32-bit process, reading a long would also pull in the
        // adjacent field and give a bad address.
        long returnVal = *((long*)this.m_pPtr);

        // Keeps this handle reachable until the raw read has finished. Otherwise the finalizer
        // could release the native block while it is being read.
        System.GC.KeepAlive(this);
        return (Zennomex.Tool.Engines.ModelGeometry.IEngine*)returnVal;
    }
    #endregion
}

public class EngineWrapper : System.IDisposable
{



    private bool m_IsDisposed;



    /// <summary>
    /// Decides whether GetNativeInstancePtr reads through the shared handle or returns the raw
    /// pointer.
    /// </summary>
    private bool m_OwnsNativeInstance;

    /// <summary>
    /// Readonly so that the handle disposed in Dispose is always the same one the wrapper was
    /// created with.
    /// </summary>
    private readonly /* ref */ EngineHandle m_spNativeInstance;

    private unsafe Zennomex.Tool.Engines.ModelGeometry.IEngine* m_pNativeInstance;

    public unsafe EngineWrapper(Zennomex.Tool.Engines.ModelGeometry.IEngine* pNativeInstance)
    {
        m_spNativeInstance = new EngineHandle();
        m_pNativeInstance = pNativeInstance;
        m_OwnsNativeInstance = false;
    }


    private void OnDispose()
    {

        // Resets the shared handle before the disposed flag is set, so a second call resets again.
        // Whether that is harmless depends on the native reset tolerating a pointer that is
        // already released.
        this.m_spNativeInstance.reset();

        // The flag only records that disposal has happened. Nothing shown reads it to guard later
        // calls.
        if (!(this.m_IsDisposed))
        {
            this.m_IsDisposed = true;
        }

    }

    /// <summary>
    ///  Implement IDisposable
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] /* ref */ bool disposing)
    {
        // Only the explicit path releases the handle. This class declares no finalizer, so an
        // undisposed wrapper leaves the handle to its own finalization.
        if (disposing)
        {
            // Disposes the handle in the finally block, so it is released even if resetting it
            // throws.
            try
            {
                this.OnDispose();
            }
            finally
            {

                this.m_spNativeInstance.Dispose();

            }
        }
    }
    /// <summary>
    /// Implement IDisposable
    /// </summary>
    public /* ref */ void Dispose()
    {

        Dispose(true);
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }
    public unsafe Zennomex.Tool.Engines.ModelGeometry.IEngine* GetNativeInstancePtr()
    {

        Zennomex.Tool.Engines.ModelGeometry.IEngine* returnVal;

        // When this wrapper owns the engine, the stored raw pointer is not used at all; the handle
        // is the only source.
        if (this.m_OwnsNativeInstance)
        {
            returnVal = this.m_spNativeInstance.GetEnginePointer();
        }
        else
        {
            returnVal = this.m_pNativeInstance;
        }

        return returnVal;

    }
}





public sealed partial class  MergedInSolidsHandle : System.IDisposable
{
	
	private unsafe NativeLayout.NativeBlock0592 * m_pPtr;
	
	public unsafe void  reset()
	{
		
		// Releases this reference to the shared native block. After this, the pointer returned by
		// GetMergedInSolidsPointer must not be used.
		Module1.abof(this.m_pPtr);
		System.GC.KeepAlive(this);
	}
	
	/// <summary>
	/// Handles corrupted-state exceptions from native code, so a fault in native cleanup can be
	/// observed instead of ending the process.
	/// </summary>
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void  Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool  disposing)
	{
		// Explicit disposal runs OnDispose; finalization runs OnFinalize. Keep these two separate,
		// because the finalizer thread must not depend on other managed objects.
		if (disposing)
		{
			this.OnDispose();
		}
		else
		{
			this.OnFinalize();
		}
	}
	
	public void  Dispose()
	{
		
		// The call to SuppressFinalize that follows prevents a second release of the same native
		// block from the finalizer.
		Dispose(true);
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}
	
	public unsafe Zennomex.Tool.Engines.ModelGeometry.IEngine.IMergedInSolids * GetMergedInSolidsPointer()
	{
		// Same layout rule as the engine handle: the first 8 bytes of the native block hold the
		// interface pointer, so this only holds for a 64-bit process.
		long returnVal = *((long *) this.m_pPtr);
		System.GC.KeepAlive(this);
		return (Zennomex.Tool.Engines.ModelGeometry.IEngine.IMergedInSolids *) returnVal;
	}
}
