/*
 * Extends the material wrapper with tool material queries. Every member follows the same path: it
 * converts the inherited m_pNativeInstance to a native tool material with GetNativeToolMaterial,
 * calls one native query on it, keeps this object alive until that call returns, and hands back
 * the result. Nothing is cached, so each call goes to native code again.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using static Zennomex.Tool.NativeMethods;

namespace Zennomex.Tool.Interop
{
    public class TlToolMaterial : TlMaterial
    {
        public unsafe TlToolMaterial(Zennomex.Tool.TlObjectProxy* pProxy) : base(pProxy)
        {
            return;
        }

        public unsafe System.Int16 ToolMaterialCode
        {
            get
            {
                System.Int16 ToolMaterialCode;
                // ToolMaterialGetCode returns a pointer, and dereferencing it copies the 16-bit
                // code into the local. The returned value therefore does not follow later changes
                // to the native object.
                ToolMaterialCode = *ToolMaterialGetCode(GetNativeToolMaterial(m_pNativeInstance));
                // Keeps this wrapper reachable until both native calls have finished with the
                // pointer taken from it.
                System.GC.KeepAlive(this);
                return ToolMaterialCode;
            }
        }

        /// <summary>
        /// U1 marshals the bool return as a single byte wherever the runtime marshals this method;
        /// the same applies to each predicate below.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsKnownMaterial()
        {
            bool IsKnownMaterial_return;
            IsKnownMaterial_return = ToolMaterialIsKnown(GetNativeToolMaterial(m_pNativeInstance));
            System.GC.KeepAlive(this);
            return IsKnownMaterial_return;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDefinedMaterial()
        {
            bool IsDefinedMaterial_return;
            IsDefinedMaterial_return = ToolMaterialIsDefined(GetNativeToolMaterial(m_pNativeInstance));
            System.GC.KeepAlive(this);
            return IsDefinedMaterial_return;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsHighSpeedSteel()
        {
            bool IsHighSpeedSteel_return;
            IsHighSpeedSteel_return = ToolMaterialIsHighSpeedSteel(GetNativeToolMaterial(m_pNativeInstance));
            System.GC.KeepAlive(this);
            return IsHighSpeedSteel_return;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCarbide()
        {
            bool IsCarbide_return;
            IsCarbide_return = ToolMaterialIsCarbide(GetNativeToolMaterial(m_pNativeInstance));
            System.GC.KeepAlive(this);
            return IsCarbide_return;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsTinCoated()
        {
            bool IsTinCoated_return;
            IsTinCoated_return = ToolMaterialIsTinCoated(GetNativeToolMaterial(m_pNativeInstance));
            System.GC.KeepAlive(this);
            return IsTinCoated_return;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCeramic()
        {
            bool IsCeramic_return;
            IsCeramic_return = ToolMaterialIsCeramic(GetNativeToolMaterial(m_pNativeInstance));
            System.GC.KeepAlive(this);
            return IsCeramic_return;
        }

        /// <summary>
        /// IsUser1 and IsUser2 each call their own native predicate, in the same way as the other
        /// checks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsUser1()
        {
            bool IsUser1_return;
            IsUser1_return = ToolMaterialIsUser1(GetNativeToolMaterial(m_pNativeInstance));
            System.GC.KeepAlive(this);
            return IsUser1_return;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsUser2()
        {
            bool IsUser2_return;
            IsUser2_return = ToolMaterialIsUser2(GetNativeToolMaterial(m_pNativeInstance));
            System.GC.KeepAlive(this);
            return IsUser2_return;
        }
    }
}
