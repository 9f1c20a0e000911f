/*
 * Wraps native tool objects in managed classes. Each class reaches its native counterpart by
 * passing m_pNativeInstance through one Module1 accessor (apkn, aojk, aonn, arac, aooy or appy),
 * then calls or dereferences a per-member Module1 entry. Integer fields become bools through != 0,
 * and enum fields are read as an Int32, cast and passed through a Module1 conversion call. Many
 * double values come in three forms: a property, plus Get/Set methods that take a unit flag and
 * hand it to the same Module1 entry. Every member that calls into Module1 ends with
 * GC.KeepAlive(this), and the navigation methods on TlAssemblyComponent return null when the
 * native pointer is null.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{

    public partial class TlInsert : TlAssemblyItem
    {
        /// <summary>
        /// Forwards the proxy pointer unchanged to TlAssemblyItem; every member of TlInsert below
        /// reaches its native data by passing m_pNativeInstance through Module1.apkn first.
        /// </summary>
        public unsafe TlInsert(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        
        public unsafe char AnsiShapeCode
        {
            // The U2 attribute marshals the returned char as a two-byte unsigned value, which
            // matches the 16-bit size of a C# char.
            [return:MarshalAs(UnmanagedType.U2)]
            get
            {
                Char result = default(Char);
                // There are three nested steps: apkn yields the native insert, asol returns a
                // pointer whose target is read and cast to Char, and adgc receives that char and
                // produces the returned value.
                result = Module1.adgc((Char)(*Module1.asol(Module1.apkn(m_pNativeInstance))));
                // Keeps this wrapper reachable until the native read has finished; without it the
                // garbage collector could treat the object as dead as soon as m_pNativeInstance
                // was loaded, while the native call still uses it.
                GC.KeepAlive(this);
                return result;
            }
        }
        
        /// <summary>
        /// The property calls ason and asoo without a unit flag, so the native overload decides the
        /// unit; use GetICDiameter or SetICDiameter when the caller must choose metric or not
        /// explicitly.
        /// </summary>
        public unsafe Double ICDiameter
        {
            get
            {
                Double result = default(Double);
                result = Module1.ason(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asoo(Module1.apkn(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        /// <summary>
        /// This is the same native entry as the ICDiameter getter, with the extra argument choosing
        /// the unit: true asks for the value in metric. The U1 attribute marshals the flag as a
        /// single byte.
        /// </summary>
        public unsafe Double GetICDiameter([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            result = Module1.ason(Module1.apkn(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        /// <summary>
        /// valueIsMetric states which unit value is already expressed in. The caller does no
        /// conversion itself; asoo receives the raw number and the flag together.
        /// </summary>
        public unsafe void SetICDiameter(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            Module1.asoo(Module1.apkn(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        /// <summary>
        /// Length, Width, CornerRadius and Thickness repeat the ICDiameter pattern. Each uses its
        /// own Module1 pair (asop/asoq, asor/asos, asot/asou, asov/asow), with one entry for
        /// reading and one for writing, and each entry also has a unit-flag overload.
        /// </summary>
        public unsafe Double Length
        {
            get
            {
                Double result = default(Double);
                result = Module1.asop(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asoq(Module1.apkn(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        /// <summary>
        /// This is the flagged overload of asop, so the same stored length can be read in either
        /// unit system without changing the object.
        /// </summary>
        public unsafe Double GetLength([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            result = Module1.asop(Module1.apkn(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        /// <summary>
        /// The flag describes the incoming value, not the unit the object stores internally; asoq
        /// receives both.
        /// </summary>
        public unsafe void SetLength(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            Module1.asoq(Module1.apkn(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe Double Width
        {
            get
            {
                Double result = default(Double);
                result = Module1.asor(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asos(Module1.apkn(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        /// <summary>
        /// Like GetLength, this passes getValueInMetric straight through to asor.
        /// </summary>
        public unsafe Double GetWidth([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            result = Module1.asor(Module1.apkn(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        /// <summary>
        /// The flag is passed with the value to asos, so a caller holding a metric width passes
        /// true rather than converting first.
        /// </summary>
        public unsafe void SetWidth(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            Module1.asos(Module1.apkn(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe Double CornerRadius
        {
            get
            {
                Double result = default(Double);
                result = Module1.asot(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asou(Module1.apkn(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        /// <summary>
        /// This is the flagged read of the corner radius through asot.
        /// </summary>
        public unsafe Double GetCornerRadius([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            result = Module1.asot(Module1.apkn(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        /// <summary>
        /// asou takes the value together with its unit flag; the bare CornerRadius setter calls the
        /// same entry without the flag.
        /// </summary>
        public unsafe void SetCornerRadius(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            Module1.asou(Module1.apkn(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe Double Thickness
        {
            get
            {
                Double result = default(Double);
                result = Module1.asov(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asow(Module1.apkn(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        /// <summary>
        /// This is the flagged read of the thickness through asov.
        /// </summary>
        public unsafe Double GetThickness([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            result = Module1.asov(Module1.apkn(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        /// <summary>
        /// asow takes the value together with its unit flag; the bare Thickness setter calls the
        /// same entry without the flag.
        /// </summary>
        public unsafe void SetThickness(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            Module1.asow(Module1.apkn(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean HasGrade()
        {
            Boolean result = default(Boolean);
            // The cast to Object forces a reference comparison, so any == operator defined on
            // Grade's type is bypassed. This method makes no Module1 call of its own, which is why
            // it has no GC.KeepAlive.
            result = ((Object)(this.Grade) != null);
            return result;
        }

        
        /// <summary>
        /// The index getters have no setters and no unit overloads. Their values are read by
        /// dereferencing the pointer that the Module1 call returns.
        /// </summary>
        public unsafe Int32 IndexICDiameter
        {
            get
            {
                Int32 result = default(Int32);
                // The result is the native int stored at the address asoz returns, taken at the
                // moment of the read. IndexWidth, IndexCornerRadius and IndexThickness follow the
                // same path with aspb, aspd and aspf.
                result = *Module1.asoz(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Int32 IndexWidth
        {
            get
            {
                Int32 result = default(Int32);
                result = *Module1.aspb(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Int32 IndexCornerRadius
        {
            get
            {
                Int32 result = default(Int32);
                result = *Module1.aspd(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Int32 IndexThickness
        {
            get
            {
                Int32 result = default(Int32);
                result = *Module1.aspf(Module1.apkn(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe InsertMaterial IndexMaterial
        {
            get
            {
                InsertMaterial result = default(InsertMaterial);
                // The native field is read as a raw Int32, cast to InsertMaterial and passed to
                // afmb. A C# enum cast does not range-check, so the cast alone accepts integers
                // outside the named members.
                result = Module1.afmb((Zennomex.Tool.InsertMaterial)(*(Int32*)Module1.asph(Module1.apkn(m_pNativeInstance))));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Boolean IsCustom
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean result = default(Boolean);
                // Any nonzero value at the address aspl returns counts as true, so 1 and 255 both
                // give true and only 0 gives false.
                result = (*Module1.aspl(Module1.apkn(m_pNativeInstance)) != 0);
                GC.KeepAlive(this);
                return result;
            }
        }

        
        public unsafe Boolean Is3d
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean result = default(Boolean);
                // This follows the same nonzero rule as IsCustom, applied to the value behind
                // aspn.
                result = (*Module1.aspn(Module1.apkn(m_pNativeInstance)) != 0);
                GC.KeepAlive(this);
                return result;
            }
        }

        
        public unsafe TlCuttingSide CuttingSide
        {
            get
            {
                TlCuttingSide result = default(TlCuttingSide);
                // This follows the same enum path as IndexMaterial: the Int32 behind aspp is cast
                // to TlCuttingSide and then passed through aflm.
                result = Module1.aflm((Zennomex.Tool.TlCuttingSide)(*(Int32*)Module1.aspp(Module1.apkn(m_pNativeInstance))));
                GC.KeepAlive(this);
                return result;
            }
        }


    }

    public partial class TlAssemblyComponent : TlObject
    {
        /// <summary>
        /// TlAssemblyComponent members reach native data through Module1.aojk rather than apkn.
        /// </summary>
        public unsafe TlAssemblyComponent(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean HasItem()
        {
            Boolean result = default(Boolean);
            // This is a reference test on the Item property, with no direct Module1 call, like
            // TlInsert.HasGrade.
            result = ((Object)(this.Item) != null);
            return result;
        }

        public unsafe TlToolAssembly GetAssemblyPtr()
        {
            Zennomex.Tool.TlToolAssembly* pTlToolAssembly = default(Zennomex.Tool.TlToolAssembly*);
            // arxu returns a native assembly pointer, which can be null; the managed wrapper is
            // only created once that pointer has been checked.
            pTlToolAssembly = Module1.arxu(Module1.aojk(m_pNativeInstance));
            TlToolAssembly tlToolAssembly = null;
            if (pTlToolAssembly != null)
            {
                // Only a non-null pointer reaches adts, so callers get null, not a wrapper around
                // a null address, when there is no assembly.
                tlToolAssembly = Module1.adts(pTlToolAssembly);
            }
            // This call comes after both native calls, so the wrapper stays reachable through the
            // pointer fetch and the wrapping.
            GC.KeepAlive(this);
            return tlToolAssembly;
        }

        
        public unsafe TlAssemblyComponent GetParentPtr()
        {
            Zennomex.Tool.TlAssemblyComponent* ptr = default(Zennomex.Tool.TlAssemblyComponent*);
            // arxs supplies the parent pointer, and adtd turns it into a TlAssemblyComponent only
            // when it is non-null. Callers must therefore handle a null parent.
            ptr = Module1.arxs(Module1.aojk(m_pNativeInstance));
            TlAssemblyComponent tlAssemblyComponent = null;
            if (ptr != null)
            {
                tlAssemblyComponent = Module1.adtd(ptr);
            }
            GC.KeepAlive(this);
            return tlAssemblyComponent;
        }

        
        public unsafe TlConnection GetMachineSideConnectionPtr()
        {
            Zennomex.Tool.TlConnection* ptr = default(Zennomex.Tool.TlConnection*);
            // The four connection getters share this shape and differ only in their entry (arxr,
            // arxq, arxp, arxo); each wraps a non-null result with adtn and returns null
            // otherwise.
            ptr = Module1.arxr(Module1.aojk(m_pNativeInstance));
            TlConnection tlConnection = null;
            if (ptr != null)
            {
                tlConnection = Module1.adtn(ptr);
            }
            GC.KeepAlive(this);
            return tlConnection;
        }

        
        public unsafe TlConnection GetParentConnectionPtr()
        {
            Zennomex.Tool.TlConnection* ptr = default(Zennomex.Tool.TlConnection*);
            // This is the same null-guarded wrapping as GetMachineSideConnectionPtr, using arxq
            // for the parent connection.
            ptr = Module1.arxq(Module1.aojk(m_pNativeInstance));
            TlConnection tlConnection = null;
            if (ptr != null)
            {
                tlConnection = Module1.adtn(ptr);
            }
            GC.KeepAlive(this);
            return tlConnection;
        }

        
        public unsafe TlConnection GetPreviousParentConnectionPtr()
        {
            Zennomex.Tool.TlConnection* ptr = default(Zennomex.Tool.TlConnection*);
            // arxp supplies the pointer here; a null result yields a null TlConnection.
            ptr = Module1.arxp(Module1.aojk(m_pNativeInstance));
            TlConnection tlConnection = null;
            if (ptr != null)
            {
                tlConnection = Module1.adtn(ptr);
            }
            GC.KeepAlive(this);
            return tlConnection;
        }

        public unsafe TlConnection GetNextParentConnectionPtr()
        {
            Zennomex.Tool.TlConnection* ptr = default(Zennomex.Tool.TlConnection*);
            // arxo supplies the pointer here; a null result yields a null TlConnection.
            ptr = Module1.arxo(Module1.aojk(m_pNativeInstance));
            TlConnection tlConnection = null;
            if (ptr != null)
            {
                tlConnection = Module1.adtn(ptr);
            }
            GC.KeepAlive(this);
            return tlConnection;
        }

        public unsafe Double GetProjectionLengthAdjustment([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            // Only the flagged form exists for this value. There is no property, so callers always
            // choose the unit.
            result = Module1.arwo(Module1.aojk(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean UpdateProjectionLengthAdjustment(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            Boolean result = default(Boolean);
            // The bool returned by arwn is passed back unchanged, so what a false result means is
            // decided on the native side.
            result = Module1.arwn(Module1.aojk(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        /// <summary>
        /// Like the other members, this method calls GC.KeepAlive after the native call.
        /// </summary>
        public unsafe void ConvertUnits([MarshalAs(UnmanagedType.U1)]Boolean toMetric)
        {
            // arwm returns nothing, so this method reports no success or failure to the caller.
            Module1.arwm(Module1.aojk(m_pNativeInstance), toMetric);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// TlAssemblyInsert derives from TlAssemblyComponent, not TlInsert. Its CuttingSide is
    /// therefore a separate property, read through aonn and arzw instead of apkn and aspp.
    /// </summary>
    public class TlAssemblyInsert : TlAssemblyComponent
    {
        public unsafe TlAssemblyInsert(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        
        public unsafe TlLocator CutPlaneLocator
        {
            get
            {
                TlLocator result = default(TlLocator);
                // arzs gives the native locator data for this insert, and adgu's result is
                // returned directly as the TlLocator.
                result = Module1.adgu(Module1.arzs(Module1.aonn(m_pNativeInstance)));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe TlBoundaryGenerationParams BoundaryGenParams
        {
            get
            {
                TlBoundaryGenerationParams result = default(TlBoundaryGenerationParams);
                // This has the same shape as CutPlaneLocator: arzu's result goes through adgz to
                // produce the TlBoundaryGenerationParams.
                result = Module1.adgz(Module1.arzu(Module1.aonn(m_pNativeInstance)));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe TlCuttingSide CuttingSide
        {
            get
            {
                TlCuttingSide result = default(TlCuttingSide);
                // The Int32 behind arzw is cast to TlCuttingSide and passed through aflm, the same
                // conversion TlInsert.CuttingSide uses.
                result = Module1.aflm((Zennomex.Tool.TlCuttingSide)(*(Int32*)Module1.arzw(Module1.aonn(m_pNativeInstance))));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe TlActiveSpindle ActiveSpindle
        {
            get
            {
                TlActiveSpindle result = default(TlActiveSpindle);
                // The Int32 behind arzy is cast to TlActiveSpindle and passed through aflp; the
                // cast itself does not range-check.
                result = Module1.aflp((Zennomex.Tool.TlActiveSpindle)(*(Int32*)Module1.arzy(Module1.aonn(m_pNativeInstance))));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Boolean IsInsertUp
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean result = default(Boolean);
                // Nonzero means true; the flag is read from the address asaa returns.
                result = (*Module1.asaa(Module1.aonn(m_pNativeInstance)) != 0);
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Boolean IsInverted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean result = default(Boolean);
                // This follows the same nonzero rule, applied to the value behind asac.
                result = (*Module1.asac(Module1.aonn(m_pNativeInstance)) != 0);
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Boolean IsInsertFront
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean result = default(Boolean);
                // This follows the same nonzero rule, applied to the value behind asae.
                result = (*Module1.asae(Module1.aonn(m_pNativeInstance)) != 0);
                GC.KeepAlive(this);
                return result;
            }
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsDefinedForYAxisCutting()
        {
            Boolean result = default(Boolean);
            // Unlike the flags above, this does not dereference a field: asai is called and its
            // bool is returned as is.
            result = Module1.asai(Module1.aonn(m_pNativeInstance));
            GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// TlTurnHolder members reach native data through Module1.arac.
    /// </summary>
    public class TlTurnHolder : TlAssemblyItem
    {
        public unsafe TlTurnHolder(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        
        public unsafe TlTurnHolderType Type
        {
            get
            {
                TlTurnHolderType result = default(TlTurnHolderType);
                // The Int32 behind atqk is cast to TlTurnHolderType and passed through aflx.
                result = Module1.aflx((Zennomex.Tool.TlTurnHolderType)(*(Int32*)Module1.atqk(Module1.arac(m_pNativeInstance))));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Boolean IsForYAxisCutting
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean result = default(Boolean);
                // This is a stored flag read by dereference and nonzero test, unlike
                // TlAssemblyTurnHolder.IsDefinedForYAxisCutting, which calls asbz.
                result = (*Module1.atqm(Module1.arac(m_pNativeInstance)) != 0);
                GC.KeepAlive(this);
                return result;
            }
        }


    }

    public class TlAssemblyTurnHolder : TlAssemblyComponent
    {
        public unsafe TlAssemblyTurnHolder(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsDefinedForYAxisCutting()
        {
            Boolean result = default(Boolean);
            // aooy gives the native turn holder component, and asbz's bool result is returned
            // unchanged.
            result = Module1.asbz(Module1.aooy(m_pNativeInstance));
            GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// TlAssemblyConfiguration adds no members of its own; its constructor only forwards the proxy
    /// to TlObject.
    /// </summary>
    public class TlAssemblyConfiguration : TlObject
    {
        public unsafe TlAssemblyConfiguration(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }
    }

    public partial class TlLatheDefinition : TlAssemblyConfiguration
    {
        /// <summary>
        /// TlLatheDefinition members reach native data through Module1.appy.
        /// </summary>
        public unsafe TlLatheDefinition(TlObjectProxy* pProxy)
            : base(pProxy)
        {
        }

        public unsafe Int32 ToolOffset
        {
            get
            {
                Int32 result = default(Int32);
                // This is read-only and taken by dereferencing the int at the address asuh
                // returns; ToolBackOffset does the same with asuj.
                result = *Module1.asuh(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Int32 ToolBackOffset
        {
            get
            {
                Int32 result = default(Int32);
                result = *Module1.asuj(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        /// <summary>
        /// HomePositionX and HomePositionZ follow the three-form pattern: asun/asuo and asup/asuq,
        /// each with a unit-flag overload.
        /// </summary>
        public unsafe Double HomePositionX
        {
            get
            {
                Double result = default(Double);
                result = Module1.asun(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asuo(Module1.appy(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        public unsafe Double GetHomePositionX([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            // The flagged read passes getValueInMetric to asun, so the same home X can be fetched
            // in either unit.
            result = Module1.asun(Module1.appy(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        public unsafe void SetHomePositionX(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            // asuo receives the value together with the flag that says which unit it is in.
            Module1.asuo(Module1.appy(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe Double HomePositionZ
        {
            get
            {
                Double result = default(Double);
                result = Module1.asup(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asuq(Module1.appy(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        public unsafe Double GetHomePositionZ([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            // The flagged read of home Z goes through asup.
            result = Module1.asup(Module1.appy(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        public unsafe void SetHomePositionZ(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            // asuq receives the value together with its unit flag.
            Module1.asuq(Module1.appy(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe Boolean IsFeedDirReversed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean result = default(Boolean);
                // Nonzero at the address asur returns means true.
                result = (*Module1.asur(Module1.appy(m_pNativeInstance)) != 0);
                GC.KeepAlive(this);
                return result;
            }
        }


        
        /// <summary>
        /// CompPointXlateX and CompPointXlateY use asut/asuu and asuv/asuw in the same
        /// property-plus-flagged-overload pattern.
        /// </summary>
        public unsafe Double CompPointXlateX
        {
            get
            {
                Double result = default(Double);
                result = Module1.asut(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asuu(Module1.appy(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        public unsafe Double GetCompPointXlateX([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            // This passes getValueInMetric through to asut.
            result = Module1.asut(Module1.appy(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        public unsafe void SetCompPointXlateX(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            // asuu takes the value and the unit it is expressed in.
            Module1.asuu(Module1.appy(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe Double CompPointXlateY
        {
            get
            {
                Double result = default(Double);
                result = Module1.asuv(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asuw(Module1.appy(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        public unsafe Double GetCompPointXlateY([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            // This passes getValueInMetric through to asuv.
            result = Module1.asuv(Module1.appy(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        public unsafe void SetCompPointXlateY(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            // asuw takes the value and the unit it is expressed in.
            Module1.asuw(Module1.appy(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe TlCompensationType CompMethod
        {
            get
            {
                TlCompensationType result = default(TlCompensationType);
                // The Int32 behind asux is cast to TlCompensationType and passed through aflq.
                result = Module1.aflq((Zennomex.Tool.TlCompensationType)(*(Int32*)Module1.asux(Module1.appy(m_pNativeInstance))));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe TlCompensationPositionState CompQuadrant
        {
            get
            {
                TlCompensationPositionState result = default(TlCompensationPositionState);
                // The Int32 behind asuz is cast to TlCompensationPositionState and passed through
                // aflr.
                result = Module1.aflr((Zennomex.Tool.TlCompensationPositionState)(*(Int32*)Module1.asuz(Module1.appy(m_pNativeInstance))));
                GC.KeepAlive(this);
                return result;
            }
        }

        
        /// <summary>
        /// CompRadius uses asvb for reading and asvc for writing, each with a unit-flag overload
        /// below.
        /// </summary>
        public unsafe Double CompRadius
        {
            get
            {
                Double result = default(Double);
                result = Module1.asvb(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asvc(Module1.appy(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        public unsafe Double GetCompRadius([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            // This is the flagged read of the compensation radius through asvb.
            result = Module1.asvb(Module1.appy(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        public unsafe void SetCompRadius(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            // asvc receives the value and its unit flag.
            Module1.asvc(Module1.appy(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe Double ClearanceSideAngle
        {
            get
            {
                Double result = default(Double);
                // The side and end clearance angles are read straight from the doubles at the
                // addresses asvd and asvf return. Unlike ClearanceWidth and ClearanceHeight, they
                // have no setter and no unit overload.
                result = *Module1.asvd(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        public unsafe Double ClearanceEndAngle
        {
            get
            {
                Double result = default(Double);
                result = *Module1.asvf(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }


        
        /// <summary>
        /// ClearanceWidth and ClearanceHeight go through function calls (asvh/asvi, asvj/asvk)
        /// rather than dereferenced pointers, which is what lets them take a unit flag.
        /// </summary>
        public unsafe Double ClearanceWidth
        {
            get
            {
                Double result = default(Double);
                result = Module1.asvh(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asvi(Module1.appy(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        public unsafe Double GetClearanceWidth([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            // This is the flagged read of the clearance width through asvh.
            result = Module1.asvh(Module1.appy(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        public unsafe void SetClearanceWidth(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            // asvi receives the value with its unit flag.
            Module1.asvi(Module1.appy(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        public unsafe Double ClearanceHeight
        {
            get
            {
                Double result = default(Double);
                result = Module1.asvj(Module1.appy(m_pNativeInstance));
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                Module1.asvk(Module1.appy(m_pNativeInstance), value);
                GC.KeepAlive(this);
            }
        }


        
        public unsafe Double GetClearanceHeight([MarshalAs(UnmanagedType.U1)]Boolean getValueInMetric)
        {
            Double result = default(Double);
            // This is the flagged read of the clearance height through asvj.
            result = Module1.asvj(Module1.appy(m_pNativeInstance), getValueInMetric);
            GC.KeepAlive(this);
            return result;
        }

        
        public unsafe void SetClearanceHeight(Double value, [MarshalAs(UnmanagedType.U1)]Boolean valueIsMetric)
        {
            // asvk receives the value with its unit flag.
            Module1.asvk(Module1.appy(m_pNativeInstance), value, valueIsMetric);
            GC.KeepAlive(this);
        }

        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean HasCuttingConfiguration()
        {
            Boolean result = default(Boolean);
            // This is a reference test on CuttingConfiguration, with the cast to Object bypassing
            // any overloaded ==.
            result = ((Object)(this.CuttingConfiguration) != null);
            return result;
        }

        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean HasToolImage()
        {
            Boolean result = default(Boolean);
            // This is a reference test on ToolImage in the same form as HasCuttingConfiguration.
            result = ((Object)(this.ToolImage) != null);
            return result;
        }
    }


}
