/*
 * Exposes a native tool assembly as a managed object by reading each property and method through
 * Module1 functions. Every member first turns the inherited m_pNativeInstance into the native
 * assembly with GetNativeToolAssembly, calls one accessor, and converts the result. It then calls
 * GC.KeepAlive so that this object stays reachable until the native call has finished. Pointers to
 * scalars are dereferenced, flags become bool by comparison with zero, enums go through
 * EnumTl..._from converters, and objects are wrapped with NewWrapper. Methods ending in Ptr check
 * for a null native result and return null instead of a wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
	public class TlToolAssembly : TlObject
	{
		/// <summary>
		/// The proxy goes to TlObject, which supplies the m_pNativeInstance that every member
		/// reads.
		/// </summary>
		public unsafe TlToolAssembly(TlObjectProxy* pProxy) : base(pProxy)
		{
		}

		public unsafe bool IsMetric
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool nResult;
				// The accessor returns a pointer to the stored flag, and any nonzero value reads
				// as true: 2 gives true and 0 gives false.
				nResult = *Module1.m_GetIsMetric(Module1.GetNativeToolAssembly(m_pNativeInstance)) != 0;
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe int ToolNumber
		{
			get
			{
				// Reads the current value through the returned pointer on each call. Nothing is
				// cached on the managed side.
				int nResult = *Module1.m_GetToolNumber(Module1.GetNativeToolAssembly(m_pNativeInstance));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe int ToolStation
		{
			get
			{
				int nResult = *Module1.m_GetToolStation(Module1.GetNativeToolAssembly(m_pNativeInstance));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe int MachineGroupId
		{
			get
			{
				int nResult = *Module1.m_GetMachineGroupId(Module1.GetNativeToolAssembly(m_pNativeInstance));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe bool RequiresToolLocator
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool nResult;
				// Same nonzero-means-true rule as IsMetric.
				nResult = *Module1.m_GetRequiresToolLocator(Module1.GetNativeToolAssembly(m_pNativeInstance)) != 0;
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe bool IsVertical
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool nResult;
				nResult = *Module1.m_GetIsVertical(Module1.GetNativeToolAssembly(m_pNativeInstance)) != 0;
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe bool IsInverted
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool nResult;
				nResult = *Module1.m_GetIsInverted(Module1.GetNativeToolAssembly(m_pNativeInstance)) != 0;
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe double ToolAngle
		{
			get
			{
				double nResult;
				// Read straight through the pointer as a double, with no conversion on the managed
				// side.
				nResult = *Module1.m_GetToolAngle(Module1.GetNativeToolAssembly(m_pNativeInstance));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe TlActiveTurret ActiveTurret
		{
			get
			{
				// EnumTlActiveTurret_from maps the native enum value to the managed
				// TlActiveTurret.
				TlActiveTurret nResult = Module1.EnumTlActiveTurret_from(*Module1.m_GetActiveTurret(Module1.GetNativeToolAssembly(m_pNativeInstance)));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe TlAssemblyComponentTree ComponentTree
		{
			get
			{
				// Unlike the Ptr methods below, this property makes no null check before
				// NewWrapper wraps the native tree.
				TlAssemblyComponentTree nResult = Module1.NewWrapper(Module1.m_GetComponentTree(Module1.GetNativeToolAssembly(m_pNativeInstance)));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe TlLatheDefinition[] LatheDefinitions
		{
			get
			{
				// m_GetAttributeCollectionRowApi turns the native lathe definition collection into
				// a managed array.
				TlLatheDefinition[] nResult = Module1.m_GetAttributeCollectionRowApi(Module1.m_GetLatheDefinitions(Module1.GetNativeToolAssembly(m_pNativeInstance)));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe TlAccessoryCollection AccessoryCollection
		{
			get
			{
				TlAccessoryCollection nResult = Module1.NewWrapper(Module1.m_GetAccessoryCollection(Module1.GetNativeToolAssembly(m_pNativeInstance)));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe TlGraphicsFileCollection GraphicsFileCollection
		{
			get
			{
				TlGraphicsFileCollection nResult = Module1.NewWrapper(Module1.m_GetGraphicsFileCollection(Module1.GetNativeToolAssembly(m_pNativeInstance)));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe TlTurnHolderType Type
		{
			get
			{
				// EnumTlTurnHolderType_from maps the native holder type to the managed enum.
				TlTurnHolderType nResult = Module1.EnumTlTurnHolderType_from(*Module1.m_GetType(Module1.GetNativeToolAssembly(m_pNativeInstance)));
				GC.KeepAlive(this);
				return nResult;
			}
		}

		public unsafe int GetOpenLatheDefinitionSlot()
		{
			// Returned by value rather than through a pointer, unlike the property getters.
			int nResult = Module1.m_GetOpenLatheDefinitionSlot(Module1.GetNativeToolAssembly(m_pNativeInstance));
			GC.KeepAlive(this);
			return nResult;
		}

		public unsafe TlConnection GetMachineSideConnectionPtr()
		{
			Zennomex.Tool.TlConnection* ptrResult;
			ptrResult = Module1.m_GetMachineSideConnection(Module1.GetNativeToolAssembly(m_pNativeInstance));
			TlConnection nResult;
			// A null native connection yields null rather than a wrapper, so callers must check
			// for null.
			if (ptrResult != null)
			{
				nResult = Module1.NewWrapper(ptrResult);
			}
			else
			{
				nResult = null;
			}
			GC.KeepAlive(this);
			return nResult;
		}

		public unsafe TlTurnHolder GetHolderPtr()
		{
			Zennomex.Tool.TlTurnHolder* ptrResult;
			ptrResult = Module1.m_GetHolder(Module1.GetNativeToolAssembly(m_pNativeInstance));
			TlTurnHolder nResult;
			if (ptrResult != null)
			{
				nResult = Module1.NewWrapper(ptrResult);
			}
			else
			{
				nResult = null;
			}
			GC.KeepAlive(this);
			return nResult;
		}

		public unsafe TlLatheDefinition GetPrimaryLatheDefinitionPtr()
		{
			Zennomex.Tool.TlLatheDefinition* ptrResult;
			ptrResult = Module1.m_GetPrimaryLatheDefinition(Module1.GetNativeToolAssembly(m_pNativeInstance));
			TlLatheDefinition nResult;
			if (ptrResult != null)
			{
				nResult = Module1.NewWrapper(ptrResult);
			}
			else
			{
				nResult = null;
			}
			GC.KeepAlive(this);
			return nResult;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasMultipleInserts()
		{
			bool nResult;
			// The native call already yields a bool, so no comparison with zero is needed.
			nResult = Module1.m_HasMultipleInserts(Module1.GetNativeToolAssembly(m_pNativeInstance));
			GC.KeepAlive(this);
			return nResult;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasYAxisTurningInsert()
		{
			bool nResult;
			nResult = Module1.m_HasYAxisTurningInsert(Module1.GetNativeToolAssembly(m_pNativeInstance));
			GC.KeepAlive(this);
			return nResult;
		}

		public unsafe double GetOverallLength(int slot)
		{
			double nResult;
			// The slot index goes to the native call with no range check here.
			nResult = Module1.m_GetOverallLength(Module1.GetNativeToolAssembly(m_pNativeInstance), slot);
			GC.KeepAlive(this);
			return nResult;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasLatheDefinitionAtSlot(int slot)
		{
			bool nResult;
			nResult = Module1.m_HasLatheDefinitionAtSlot(Module1.GetNativeToolAssembly(m_pNativeInstance), slot);
			GC.KeepAlive(this);
			return nResult;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsPrimaryLatheDefinition(int slot)
		{
			bool nResult;
			nResult = Module1.m_IsPrimaryLatheDefinition(Module1.GetNativeToolAssembly(m_pNativeInstance), slot);
			GC.KeepAlive(this);
			return nResult;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsPrimaryInsertLatheDefinition(int slot)
		{
			bool nResult;
			nResult = Module1.m_IsPrimaryInsertLatheDefinition(Module1.GetNativeToolAssembly(m_pNativeInstance), slot);
			GC.KeepAlive(this);
			return nResult;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsLatheDefinitionOnPrimaryInsert(int slot)
		{
			bool nResult;
			nResult = Module1.m_IsLatheDefinitionOnPrimaryInsert(Module1.GetNativeToolAssembly(m_pNativeInstance), slot);
			GC.KeepAlive(this);
			return nResult;
		}

		public unsafe TlLatheDefinition GetLatheDefinitionAtSlotPtr(int slot)
		{
			Zennomex.Tool.TlLatheDefinition* ptrResult;
			// Returns null when the native lookup for the slot gives a null pointer.
			ptrResult = Module1.m_GetLatheDefinitionAtSlot(Module1.GetNativeToolAssembly(m_pNativeInstance), slot);
			TlLatheDefinition nResult;
			if (ptrResult != null)
			{
				nResult = Module1.NewWrapper(ptrResult);
			}
			else
			{
				nResult = null;
			}
			GC.KeepAlive(this);
			return nResult;
		}

		public unsafe TlAssemblyInsert GetPrimaryInsertPtr()
		{
			Zennomex.Tool.TlAssemblyInsert* ptrResult;
			ptrResult = Module1.m_GetPrimaryInsert(Module1.GetNativeToolAssembly(m_pNativeInstance));
			TlAssemblyInsert nResult;
			if (ptrResult != null)
			{
				nResult = Module1.NewWrapper(ptrResult);
			}
			else
			{
				nResult = null;
			}
			GC.KeepAlive(this);
			return nResult;
		}

		public unsafe TlAssemblyInsert GetInsertForSlotPtr(int slot)
		{
			Zennomex.Tool.TlAssemblyInsert* ptrResult;
			// Same null-to-null rule as GetPrimaryInsertPtr, here looked up by slot.
			ptrResult = Module1.m_GetInsertForSlot(Module1.GetNativeToolAssembly(m_pNativeInstance), slot);
			TlAssemblyInsert nResult;
			if (ptrResult != null)
			{
				nResult = Module1.NewWrapper(ptrResult);
			}
			else
			{
				nResult = null;
			}
			GC.KeepAlive(this);
			return nResult;
		}

		public unsafe void ConvertUnits([MarshalAs(UnmanagedType.U1)] bool toMetric)
		{
			// Changes the native assembly in place. Property reads go to the native object, so
			// they see any values it changed right away.
			Module1.m_ConvertUnits(Module1.GetNativeToolAssembly(m_pNativeInstance), toMetric);
			GC.KeepAlive(this);
		}
	}
}
