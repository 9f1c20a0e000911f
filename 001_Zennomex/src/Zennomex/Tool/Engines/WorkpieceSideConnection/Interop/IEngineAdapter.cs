using System;
using Zennomex.Tool.Interop;
using NativeLayout;

namespace Zennomex.Tool.Engines.WorkpieceSideConnection.Interop
{
	/// <summary>
	/// Adapter for class Cnc::Tool::Engines::WorkpieceSideConnection::IEngine.
	/// </summary>
	unsafe internal class IEngineAdapter : WorkpieceSideConnectionEngineHandle, IEngine
	{
		public IEngineAdapter(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine* pNativeInstance) : base(pNativeInstance)
		{
		}

		/// <summary>
		/// Adapter for class Cnc::Tool::Engines::WorkpieceSideConnection::IEngine::Data.
		/// </summary>
		public class IDataAdapter : EngineDataHandle, IEngine.IData
		{
			/// <summary>
			/// Creates the adapter for the given native instance.
			/// </summary>
			public IDataAdapter(void* pNativeInstance) : base(pNativeInstance)
			{
			}

			/// <summary>
			/// ComponentTree.
			/// </summary>
			public virtual Zennomex.Tool.Interop.TlAssemblyComponentTree ComponentTree
			{
				get
				{
					// Reads the first 64-bit word at the native Data instance and passes that
					// value on; the pointer must be non-null and valid here.
					var componentTree = Module1.adtf(*(long*)(GetNativeInstancePtr()));
					// Keeps this handle reachable until the native read is done, so a finalizer
					// cannot run while the raw pointer is in use.
					global::System.GC.KeepAlive(this);
					return componentTree;
				}
			}
		}

		/// <summary>
		/// Adapter for class Cnc::Tool::Engines::WorkpieceSideConnection::IEngine::ConnectionInfo.
		/// </summary>
		public class IConnectionInfoAdapter : ConnectionInfoHandle, IEngine.IConnectionInfo
		{
			/// <summary>
			/// Creates the adapter for the given native instance.
			/// </summary>
			public IConnectionInfoAdapter(void* pNativeInstance) : base(pNativeInstance)
			{
			}

			/// <summary>
			/// Name.
			/// </summary>
			public virtual string Name
			{
				get
				{
					// The native buffer is copied into a new managed string, so the returned name
					// stays valid after the native object goes away.
					var name = new string(Module1.adfh((NativeStringBuffer*)GetNativeInstancePtr()));
					// Keeps the handle reachable past the native read so its pointer is not
					// released mid-call.
					global::System.GC.KeepAlive(this);
					return name;
				}
			}
		}
	}
}
