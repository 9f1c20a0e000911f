/*
 * Managed wrappers over native tool-library objects. TlToolAssemblyLatheDefView sends each call to
 * a native export, using the pointer from GetNativeInstancePtr, and converts the result. Enums are
 * converted by cast, and object pointers go through NativeMethods Wrap helpers. The
 * TlObject-derived classes reach their native object from m_pNativeInstance through a per-type
 * Get...Instance lookup. Several of their getters dereference a returned pointer to read the
 * value. Most members end with GC.KeepAlive(this), so the wrapper is not collected while native
 * code still uses the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
    /// <summary>
    /// The native pointer is handed to NativeObjectBase without ownership, so every call here works
    /// on that raw pointer. The native object has to stay valid for as long as this wrapper is
    /// used.
    /// </summary>
    public unsafe class TlToolAssemblyLatheDefView : NativeObjectBase
    {
        public TlToolAssemblyLatheDefView(Zennomex.Tool.TlToolAssemblyLatheDefView* pNativeInstance) : base(pNativeInstance)
        {
        }

        public TlToolAssemblyType GetTlToolAssemblyType()
        {
            // The native integer is cast to TlToolAssemblyType with no range check. A value that
            // matches no member still becomes an enum value.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView19GetTlToolAssemblyTypeEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return (TlToolAssemblyType)__ret;
        }

        public int GetSlot()
        {
            // Reads the slot stored on the native view. SetSlot writes a slot back through a
            // separate native setter.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView7GetSlotEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetSlot(int value)
        {
            // The value goes straight to native code; nothing on the managed side validates it.
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView7SetSlotEi(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }

        public void SetActiveDefinition(int slot)
        {
            // Calls a different native method from SetSlot, even though it also takes a slot
            // number. The slot is passed through unchanged.
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView19SetActiveDefinitionEi(GetNativeInstancePtr(), slot);
            GC.KeepAlive(this);
        }        

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetIsMetric()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView11GetIsMetricEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public TlToolAssembly GetToolAssembly()
        {
            // The native result goes directly into WrapToolAssembly. The null-to-null test used by
            // the ...Ptr getters below is not applied here.
            var __ret = Zennomex.Tool.NativeMethods.WrapToolAssembly(Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView16GetToolAssemblyEv(GetNativeInstancePtr()));
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPrimaryDefinition()
        {
            // IsPrimaryDefinition, IsPrimaryInsertDefinition and IsPrimaryInsert are three
            // separate native queries. The wrapper does not work out any of them from the others.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView20IsPrimaryDefinitionEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPrimaryInsertDefinition()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView26IsPrimaryInsertDefinitionEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPrimaryInsert()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView15IsPrimaryInsertEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsYAxisTurning()
        {
            // The bool comes from native state and is returned as-is.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView14IsYAxisTurningEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public TlConnection GetMachineSideConnectionPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView26GetMachineSideConnectionPtrEv(GetNativeInstancePtr());
            // A null native pointer gives null instead of a wrapper, so callers must check the
            // result. A non-null pointer is turned into a TlConnection by WrapConnectionPtr.
            TlConnection __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapConnectionPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlConnection GetInsertConnectionPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView21GetInsertConnectionPtrEv(GetNativeInstancePtr());
            // Uses the same null-to-null mapping as GetMachineSideConnectionPtr, but for the
            // insert-side connection.
            TlConnection __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapConnectionPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlInsert GetInsertPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView12GetInsertPtrEv(GetNativeInstancePtr());
            // Returns null when the native view has no insert; otherwise WrapInsertPtr builds a
            // TlInsert.
            TlInsert __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapInsertPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlAssemblyInsert GetAssemblyInsertPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView20GetAssemblyInsertPtrEv(GetNativeInstancePtr());
            // Same pattern, with WrapAssemblyInsertPtr giving a TlAssemblyInsert for a non-null
            // pointer.
            TlAssemblyInsert __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapAssemblyInsertPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlTurnHolder GetHolderPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView13GetHolderPtrEv(GetNativeInstancePtr());
            // Returns null for a null native holder; otherwise the pointer is wrapped as a
            // TlTurnHolder.
            TlTurnHolder __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapTurnHolderPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlAssemblyTurnHolder GetParentAssemblyHolderPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView26GetParentAssemblyHolderPtrEv(GetNativeInstancePtr());
            // Same null test, with WrapAssemblyTurnHolderPtr producing the parent assembly holder.
            TlAssemblyTurnHolder __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapAssemblyTurnHolderPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlLatheDefinition GetDefinitionPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView16GetDefinitionPtrEv(GetNativeInstancePtr());
            // GetDefinitionPtr and GetPrimaryInsertDefinition both go through
            // WrapLatheDefinitionPtr and both return TlLatheDefinition. They differ only in which
            // native accessor supplies the pointer.
            TlLatheDefinition __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapLatheDefinitionPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlLatheDefinition GetPrimaryInsertDefinition()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView26GetPrimaryInsertDefinitionEv(GetNativeInstancePtr());
            // Yields null when the native side reports no primary insert definition.
            TlLatheDefinition __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapLatheDefinitionPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlCuttingConfiguration GetCuttingParamsPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView19GetCuttingParamsPtrEv(GetNativeInstancePtr());
            // Wraps the native cutting parameters as a TlCuttingConfiguration, or returns null for
            // a null pointer.
            TlCuttingConfiguration __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapCuttingConfigurationPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        public TlBoundaryGenerationParams GetBoundaryGenerationParamsPtr()
        {
            var __native = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView29GetBoundaryGenerationParamsPtrEv(GetNativeInstancePtr());
            // Same null-to-null mapping, using WrapBoundaryGenerationParamsPtr.
            TlBoundaryGenerationParams __ret = __native != null ? Zennomex.Tool.NativeMethods.WrapBoundaryGenerationParamsPtr(__native) : null;
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasValidBoundaries()
        {
            // The answer comes from native state. Nothing on the managed side links this result to
            // GetBoundaryGenerationParamsPtr.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView18HasValidBoundariesEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public TlCompensationPositionState GetCompQuadrant()
        {
            // Converted the same way as GetTlToolAssemblyType: the native integer is cast to
            // TlCompensationPositionState without a range check.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView15GetCompQuadrantEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return (TlCompensationPositionState)__ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsVertical()
        {
            // Each orientation flag from here on is a getter/setter pair on the native view. The
            // getter reads the current bool, and the setter writes the given bool with no
            // managed-side check.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView10IsVerticalEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetIsVertical([MarshalAs(UnmanagedType.U1)] bool value)
        {
            // Writes the flag directly. No other flag is adjusted on the managed side.
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView13SetIsVerticalEb(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsUpperTurret()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView13IsUpperTurretEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetIsUpperTurret([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView16SetIsUpperTurretEb(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsLeftSpindle()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView13IsLeftSpindleEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetIsLeftSpindle([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView16SetIsLeftSpindleEb(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInverted()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView10IsInvertedEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetIsInverted([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView13SetIsInvertedEb(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInsertUp()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView11IsInsertUpEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetIsInsertUp([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView14SetIsInsertUpEb(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInsertFront()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView13IsInsertFrontEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetIsInsertFront([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView16SetIsInsertFrontEb(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }

        public double GetToolAngle()
        {
            // The angle is passed through as a double with no unit conversion in the wrapper.
            // SetToolAngle sends a value back the same way.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView12GetToolAngleEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetToolAngle(double value)
        {
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView12SetToolAngleEd(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetSpindleDirectionCCW()
        {
            // Read and written as a single bool through a matching pair, like the orientation
            // flags above.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView22GetSpindleDirectionCCWEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetSpindleDirectionCCW([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Zennomex.Tool.NativeMethods._ZN25TlToolAssemblyLatheDefView22SetSpindleDirectionCCWEb(GetNativeInstancePtr(), value);
            GC.KeepAlive(this);
        }        

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsMultiDefinition()
        {
            // Returns the native answer as-is.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView17IsMultiDefinitionEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CopyToolImageFromPrimaryDefinition()
        {
            // Returns the bool the native method reports. The wrapper does not act on it.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView28CopyToolImageFromPrimaryDefinitionEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public TlOrientationState GetToolpathOrientation()
        {
            // The native result is converted by WrapOrientationState. The cutting-plane and
            // machine orientation getters use the same helper with a different native source.
            var __ret = Zennomex.Tool.NativeMethods.WrapOrientationState(Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView21GetToolpathOrientationEv(GetNativeInstancePtr()));
            GC.KeepAlive(this);
            return __ret;
        }

        public TlOrientationState GetCuttingPlaneOrientation()
        {
            var __ret = Zennomex.Tool.NativeMethods.WrapOrientationState(Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView25GetCuttingPlaneOrientationEv(GetNativeInstancePtr()));
            GC.KeepAlive(this);
            return __ret;
        }

        public TlOrientationState GetMachineOrientation()
        {
            var __ret = Zennomex.Tool.NativeMethods.WrapOrientationState(Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView18GetMachineOrientationEv(GetNativeInstancePtr()));
            GC.KeepAlive(this);
            return __ret;
        }

        public double GetMachineCutPlaneOffsetFromToolAxis()
        {
            // Each offset getter from here down returns the native double unchanged. No unit
            // conversion or combining happens in the wrapper.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView34GetMachineCutPlaneOffsetFromToolAxisEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public double GetMachineCutPlaneOffsetFromPrimaryInsert()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView38GetMachineCutPlaneOffsetFromPrimaryInsertEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public double GetMachineCutPlaneOffsetAlongToolAxis()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView34GetMachineCutPlaneOffsetAlongToolAxisEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public double GetMachineCutPlaneOffsetAlongToolAxisFromPrimaryInsert()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView42GetMachineCutPlaneOffsetAlongToolAxisFromPrimaryInsertEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public double GetToolAxisAngleOffsetFromMachineConnectionPlane()
        {
            // The angle offsets are passed through from native code unchanged, like the distance
            // offsets above.
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView41GetToolAxisAngleOffsetFromMachineConnectionPlaneEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }

        public double GetToolAxisAngleOffsetFromPrimaryInsert()
        {
            var __ret = Zennomex.Tool.NativeMethods._ZNK25TlToolAssemblyLatheDefView33GetToolAxisAngleOffsetFromPrimaryInsertEv(GetNativeInstancePtr());
            GC.KeepAlive(this);
            return __ret;
        }
    }

    public unsafe class TlOpGroup : TlObject
    {
        /// <summary>
        /// Adds nothing to TlObject except a constructor that passes the proxy through.
        /// </summary>
        public TlOpGroup(TlObjectProxy* pProxy) : base(pProxy) {}
    }

    public unsafe class TlLocator : TlObject
    {
        public TlLocator(TlObjectProxy* pProxy) : base(pProxy) {}

        public System.Windows.Media.Matrix Rotation
        {
            get
            {
                // GetLocatorInstance finds the native locator from m_pNativeInstance. GetRotation
                // returns a pointer, and its pointee is dereferenced and given to WrapMatrix to
                // build the Matrix.
                var __ret = Zennomex.Tool.NativeMethods.WrapMatrix(*Zennomex.Tool.NativeMethods._ZNK9TlLocator11GetRotationEv(Zennomex.Tool.NativeMethods.GetLocatorInstance(m_pNativeInstance)));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool IsMetric
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __ret;
                // The native getter returns a pointer. The value it points at is read, and any
                // nonzero value counts as true.
                __ret = *Zennomex.Tool.NativeMethods._ZNK9TlLocator11GetIsMetricEv(Zennomex.Tool.NativeMethods.GetLocatorInstance(m_pNativeInstance)) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }

    public unsafe class TlGraphicsFile : TlObject
    {
        public TlGraphicsFile(TlObjectProxy* pProxy) : base(pProxy) {}

        public byte[] FileData
        {
            get
            {
                byte[] __ret;
                // WrapByteArray turns the native file data into a managed byte[]. Every read of
                // FileData calls native code again, so keep the array if you need it more than
                // once.
                __ret = Zennomex.Tool.NativeMethods.WrapByteArray(Zennomex.Tool.NativeMethods._ZNK15TlGraphicsFile11GetFileDataEv(Zennomex.Tool.NativeMethods.GetGraphicsFileInstance(m_pNativeInstance)));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public TlGraphicsFileFormat FileFormat
        {
            get
            {
                TlGraphicsFileFormat __ret;
                // The returned pointer is reinterpreted as int* and the int is read. That int is
                // cast to the native TlGraphicsFileFormat enum, and WrapGraphicsFileFormat
                // converts it to the managed enum.
                __ret = Zennomex.Tool.NativeMethods.WrapGraphicsFileFormat((Zennomex.Tool.TlGraphicsFileFormat)(*(int*)Zennomex.Tool.NativeMethods._ZNK15TlGraphicsFile13GetFileFormatEv(Zennomex.Tool.NativeMethods.GetGraphicsFileInstance(m_pNativeInstance))));

                GC.KeepAlive(this);
                return __ret;
            }
        }

        public int GetFileDataSize()
        {
            int __ret;
            // Reports the size from a separate native call, apart from FileData.
            __ret = Zennomex.Tool.NativeMethods._ZNK15TlGraphicsFile15GetFileDataSizeEv(Zennomex.Tool.NativeMethods.GetGraphicsFileInstance(m_pNativeInstance));
            GC.KeepAlive(this);
            return __ret;
        }
    }
    
    public unsafe class TlGraphicsFileCollection : TlObject
    {
        public TlGraphicsFileCollection(TlObjectProxy* pProxy) : base(pProxy) {}

        /// <summary>A new wrapper with a proxy of its own, or null for a null collection.</summary>
        internal static TlGraphicsFileCollection Create(Zennomex.Tool.TlGraphicsFileCollection* pNative) => pNative == null ? null : new TlGraphicsFileCollection(Zennomex.Tool.ToolHost.NewProxy(pNative));

        public TlGraphicsFile[] GraphicsFiles
        {
            get
            {
                TlGraphicsFile[] __ret;
                // WrapGraphicsFileArray converts the native list into TlGraphicsFile wrappers,
                // fetched again on every read of the property.
                __ret = Zennomex.Tool.NativeMethods.WrapGraphicsFileArray(Zennomex.Tool.NativeMethods._ZNK24TlGraphicsFileCollection15GetGraphicsFilesEv(Zennomex.Tool.NativeMethods.GetGraphicsFileCollectionInstance(m_pNativeInstance)));
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }

    public unsafe partial class TlAssemblyItem : TlObject
    {
        /// <summary>
        /// Every property and method below finds the native item through
        /// GetAssemblyItemInstance(m_pNativeInstance) on each call. Nothing is cached on the
        /// managed side.
        /// </summary>
        public TlAssemblyItem(TlObjectProxy* pProxy) : base(pProxy) {}

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasModelFile()
        {
            bool __ret;
            // Both operands are cast to TlObject, so the comparison uses TlObject's equality
            // operators rather than those of ModelFile's declared type.
            __ret = (TlObject)null != (TlObject)ModelFile;
            GC.KeepAlive(this);
            return __ret;
        }        

        public int QuantityOnHand
        {
            get
            {
                int __ret;
                // The native getter returns a pointer to the quantity. It is dereferenced and the
                // int is copied out.
                __ret = *Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem17GetQuantityOnHandEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance));

                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool IsMetric
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __ret;
                // Reads the pointed-to value; any nonzero value means true.
                __ret = *Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem11GetIsMetricEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance)) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool ThruCoolant
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __ret;
                // Uses the same pointer dereference and nonzero test as IsMetric.
                __ret = *Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem14GetThruCoolantEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance)) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public bool IsCatalogItem
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __ret;
                // Same nonzero-is-true read as the flags above.
                __ret = *Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem15GetIsCatalogItemEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance)) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double GaugeDiameter
        {
            get
            {
                double __ret;
                // The property getter calls the native overload that takes no flag.
                // GetGaugeDiameter(bool) calls a separate overload and passes getValueInMetric to
                // it.
                __ret = Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem16GetGaugeDiameterEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                // The setter passes only the value. SetGaugeDiameter(double, bool) passes
                // valueIsMetric to its own native overload.
                Zennomex.Tool.NativeMethods._ZN15TlAssemblyItem16SetGaugeDiameterEd(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), value);

                GC.KeepAlive(this);
            }
        }

        public double GetGaugeDiameter([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double __ret;
            __ret = Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem16GetGaugeDiameterEb(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetGaugeDiameter(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Zennomex.Tool.NativeMethods._ZN15TlAssemblyItem16SetGaugeDiameterEdb(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public double GaugeLength
        {
            get
            {
                double __ret;
                // GaugeLength follows the GaugeDiameter pattern. The property uses the overloads
                // without a flag, while GetGaugeLength and SetGaugeLength pass the metric flag on.
                __ret = Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem14GetGaugeLengthEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                Zennomex.Tool.NativeMethods._ZN15TlAssemblyItem14SetGaugeLengthEd(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), value);

                GC.KeepAlive(this);
            }
        }

        public double GetGaugeLength([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double __ret;
            __ret = Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem14GetGaugeLengthEb(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetGaugeLength(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            Zennomex.Tool.NativeMethods._ZN15TlAssemblyItem14SetGaugeLengthEdb(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasStoredProfile()
        {
            bool __ret;
            // Uses the same TlObject-typed null test as HasModelFile.
            __ret = (TlObject)null != (TlObject)StoredProfile;
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasManufacturer()
        {
            // Casting to object makes this a plain reference null check that skips any ==
            // overload. HasModelFile and HasStoredProfile compare through TlObject instead.
            return (object)Manufacturer != null;
        }


        public TlConnection MachineSideConnection
        {
            get
            {
                TlConnection __ret;
                // Uses WrapConnection rather than WrapConnectionPtr, and returns the result with
                // no managed null test.
                __ret = Zennomex.Tool.NativeMethods.WrapConnection(Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem25GetMachineSideConnectionPtrEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance)));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public TlConnectionMap WorkpieceSideConnectionMap
        {
            get
            {
                TlConnectionMap __ret;
                // WrapConnectionMap builds a TlConnectionMap from the native map on every read.
                __ret = Zennomex.Tool.NativeMethods.WrapConnectionMap(Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem29GetWorkpieceSideConnectionMapEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance)));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public TlGraphicsFileCollection GraphicsFileCollection
        {
            get
            {
                TlGraphicsFileCollection __ret;
                // Each read wraps the native collection pointer again through
                // WrapGraphicsFileCollection.
                __ret = Zennomex.Tool.NativeMethods.WrapGraphicsFileCollection(Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem25GetGraphicsFileCollectionPtrEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance)));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public double MachineSideProjectionAdjustment
        {
            get
            {
                double __ret;
                // Follows the same split as GaugeDiameter. The property uses the native overloads
                // without a flag, and the explicit methods below pass a metric flag on.
                __ret = Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem26GetMachineSideProjectionAdjustmentEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
            set
            {
                Zennomex.Tool.NativeMethods._ZN15TlAssemblyItem26SetMachineSideProjectionAdjustmentEd(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), value);

                GC.KeepAlive(this);
            }
        }

        public double GetMachineSideProjectionAdjustment([MarshalAs(UnmanagedType.U1)] bool getValueInMetric)
        {
            double __ret;
            // getValueInMetric is passed through to the native overload that takes a bool.
            __ret = Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem26GetMachineSideProjectionAdjustmentEb(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return __ret;
        }

        public void SetMachineSideProjectionAdjustment(double value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric)
        {
            // valueIsMetric goes to the native setter along with the value, unchanged.
            Zennomex.Tool.NativeMethods._ZN15TlAssemblyItem26SetMachineSideProjectionAdjustmentEdb(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        public bool IsProjectionAdjustmentEditable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool __ret;
                // A nonzero pointee means editable. The setters above do not read this flag before
                // writing.
                __ret = *Zennomex.Tool.NativeMethods._ZNK15TlAssemblyItem30IsProjectionAdjustmentEditableEv(Zennomex.Tool.NativeMethods.GetAssemblyItemInstance(m_pNativeInstance)) != 0;
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }

    public unsafe class TlAccessory : TlAssemblyItem
    {
        /// <summary>
        /// Inherits every TlAssemblyItem member unchanged and adds only the constructor that passes
        /// the proxy through.
        /// </summary>
        public TlAccessory(TlObjectProxy* pProxy) : base(pProxy) {}
    }

    public unsafe class TlAccessoryCollection : TlObject
    {
        public TlAccessoryCollection(TlObjectProxy* pProxy) : base(pProxy) {}

        /// <summary>A new wrapper with a proxy of its own, or null for a null collection.</summary>
        internal static TlAccessoryCollection Create(Zennomex.Tool.TlAccessoryCollection* pNative) => pNative == null ? null : new TlAccessoryCollection(Zennomex.Tool.ToolHost.NewProxy(pNative));
        public TlAccessory[] AccessoryItems
        {
            get
            {
                TlAccessory[] __ret;
                // WrapAccessoryArray converts the native item list into TlAccessory wrappers on
                // each read of the property.
                __ret = Zennomex.Tool.NativeMethods.WrapAccessoryArray(Zennomex.Tool.NativeMethods._ZNK22TlAccessoryCollection16GetAccessoryItemsEv(Zennomex.Tool.NativeMethods.GetAccessoryCollectionInstance(m_pNativeInstance)));
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
