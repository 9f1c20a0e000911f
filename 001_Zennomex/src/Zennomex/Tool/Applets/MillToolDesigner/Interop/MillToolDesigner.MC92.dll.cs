/*
 * Wraps native applet and engine objects in managed IDisposable classes. Each smart-pointer class
 * holds a pointer to a native shared-pointer block, reads the interface pointer stored at the
 * block's start, and releases the block through NativeModule. Each handle class either borrows a
 * raw interface pointer it never releases or owns a smart pointer, and GetNativeInstancePtr
 * chooses between them by m_OwnsNativeInstance. Adapter classes derive from a handle and forward
 * interface calls to NativeModule with that pointer. The SaveAsGeometry section declares its
 * managed engine interface and parameter objects, and the add-tools-to-group adapter creates its
 * native applet, optionally attaching a managed callback.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Zennomex.Tool.Interop;
using Zennomex.Tool.Applets.ToolItemLists;
using Zennomex.Tool.Applets.MillToolpathToolPage;
using NativeLayout;

/// <summary>
/// Follows the same two-mode pattern as the handle classes below, but holds a
/// MillToolDesignerAppletHandle as its smart pointer, so reset, Dispose and GetNativeInstance come
/// from that type.
/// </summary>
public class MillToolDesignerAppletHandle2 : IDisposable
{
	/// <summary>
	/// Set in both constructors, so it is never null; in the borrowing mode it is a freshly
	/// constructed, empty instance.
	/// </summary>
	private readonly MillToolDesignerAppletHandle m_spNativeInstance;

	/// <summary>
	/// Used only when m_OwnsNativeInstance is false; this class does not release it.
	/// </summary>
	private unsafe Zennomex.Tool.Applets.MillToolDesigner.IApplet* m_pNativeInstance;

	/// <summary>
	/// True only through the internal constructor, which receives an existing smart pointer; the
	/// pointer constructor leaves it false.
	/// </summary>
	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	/// <summary>
	/// Calls reset on the smart pointer first and sets m_IsDisposed afterwards; the flag is written
	/// here and nowhere else in this class.
	/// </summary>
	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	/// <summary>
	/// On the disposing path, the finally block makes the smart pointer's Dispose run even when
	/// Destroy throws. When disposing is false, nothing is done here.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		// Runs the managed cleanup path, then removes the object from finalization, and KeepAlive
		// keeps it reachable until both calls have returned.
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// In borrowing mode this returns the stored raw pointer; in owning mode it asks the smart
	/// pointer, so a pointer the smart pointer holds is never cached here.
	/// </summary>
	public unsafe Zennomex.Tool.Applets.MillToolDesigner.IApplet* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.GetNativeInterface());
	}

	/// <summary>
	/// Borrowing mode: keeps the caller's pointer and creates an empty smart pointer, so Destroy
	/// and Dispose still have an object to call.
	/// </summary>
	public unsafe MillToolDesignerAppletHandle2(Zennomex.Tool.Applets.MillToolDesigner.IApplet* pNativeInstance)
	{
		m_spNativeInstance = new MillToolDesignerAppletHandle();
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Owning mode: takes the smart pointer built by the caller; m_pNativeInstance stays null and
	/// is never read.
	/// </summary>
	internal MillToolDesignerAppletHandle2(MillToolDesignerAppletHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
public sealed partial class MillToolDesignerEngineSmartPtr : IDisposable
{
	/// <summary>
	/// Points to a native shared-pointer block whose first 8 bytes hold the IAppletEngine pointer;
	/// set once, in the constructor, from SharedPointerBlock.Take.
	/// </summary>
	private unsafe NativeBlock0232* m_pPtr;

	/// <summary>
	/// Passes the block to the native release function; KeepAlive keeps this object reachable until
	/// that call returns, although no later line reads it.
	/// </summary>
	public unsafe void reset()
	{
		NativeModule.ReleaseMillToolDesignerEngine(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Both branches reach Destroy: directly when disposing is true, and through FinalizeNative
	/// when it is false, so the null check in Destroy guards each path.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Reads the first 8 bytes of the block as a 64-bit value and reinterprets it as the interface
	/// pointer; this relies on the pointer sitting at offset 0 of the block.
	/// </summary>
	public unsafe Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine*)result;
	}

	/// <summary>
	/// source defaults to null, which is how the handle classes' borrowing constructors build an
	/// empty smart pointer; Take decides what m_pPtr becomes.
	/// </summary>
	internal unsafe MillToolDesignerEngineSmartPtr(NativeBlock0232* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// Does nothing when m_pPtr is null; otherwise releases the native object and then frees the
	/// block. m_pPtr is passed by ref so Free can update the field.
	/// </summary>
	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	/// <summary>
	/// Names the path used by Dispose(false); it does the same work as the disposing path.
	/// </summary>
	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Handle for the MillToolDesigner engine; its Dispose calls the smart pointer's reset inside try
/// and its Dispose in finally, in that order.
/// </summary>
public class MillToolDesignerEngineHandle : IDisposable
{
	private readonly MillToolDesignerEngineSmartPtr m_spNativeInstance;

	private unsafe Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	/// <summary>
	/// Borrowing constructor; the empty smart pointer created here has whatever block Take returns
	/// for a null source.
	/// </summary>
	public unsafe MillToolDesignerEngineHandle(Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine* pNativeInstance)
	{
		m_spNativeInstance = new MillToolDesignerEngineSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal MillToolDesignerEngineHandle(MillToolDesignerEngineSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
namespace Zennomex.Tool.Applets.MillToolDesigner.Interop
{
	/// <summary>
	/// Adds no members of its own; every call on the adapter uses the handle's pointer logic and
	/// disposal.
	/// </summary>
	internal class IAppletEngineAdapter : MillToolDesignerEngineHandle, IAppletEngine
	{
		public unsafe IAppletEngineAdapter(Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine* pNativeInstance)
			: base(pNativeInstance)
		{
		}
	}
}
public sealed partial class ToolpathSelectToolSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the select-tool applet; released through
	/// NativeModule.ReleaseSelectToolFromManagerApplet.
	/// </summary>
	private unsafe NativeBlock0242* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseSelectToolFromManagerApplet(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the ISelectToolFromManagerApplet pointer stored at the start of the block.
	/// </summary>
	public unsafe ISelectToolFromManagerApplet* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (ISelectToolFromManagerApplet*)result;
	}

	/// <summary>
	/// Same construction rule as the other smart pointers: the optional source goes through
	/// SharedPointerBlock.Take.
	/// </summary>
	internal unsafe ToolpathSelectToolSmartPtr(NativeBlock0242* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Chooses between a borrowed ISelectToolFromManagerApplet pointer and an owned
/// ToolpathSelectToolSmartPtr.
/// </summary>
public class ToolpathSelectToolHandle : IDisposable
{
	private readonly ToolpathSelectToolSmartPtr m_spNativeInstance;

	private unsafe ISelectToolFromManagerApplet* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Owning mode reads through the smart pointer at each call instead of caching the pointer.
	/// </summary>
	public unsafe ISelectToolFromManagerApplet* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe ToolpathSelectToolHandle(ISelectToolFromManagerApplet* pNativeInstance)
	{
		m_spNativeInstance = new ToolpathSelectToolSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal ToolpathSelectToolHandle(ToolpathSelectToolSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
public sealed partial class SaveAsGeometryAppletSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the SaveAsGeometry applet; the matching release call is
	/// ReleaseSaveAsGeometryApplet.
	/// </summary>
	private unsafe NativeBlock0252* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseSaveAsGeometryApplet(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// The cast targets the SaveAsGeometry IApplet, not the MillToolDesigner IApplet of the same
	/// short name, which is why the fully qualified name is used.
	/// </summary>
	public unsafe Zennomex.Tool.Applets.SaveAsGeometry.IApplet* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (Zennomex.Tool.Applets.SaveAsGeometry.IApplet*)result;
	}

	internal unsafe SaveAsGeometryAppletSmartPtr(NativeBlock0252* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Handle for the SaveAsGeometry applet; qualified type names keep it apart from the
/// MillToolDesigner IApplet.
/// </summary>
public class SaveAsGeometryAppletHandle : IDisposable
{
	private readonly SaveAsGeometryAppletSmartPtr m_spNativeInstance;

	private unsafe Zennomex.Tool.Applets.SaveAsGeometry.IApplet* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.Applets.SaveAsGeometry.IApplet* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe SaveAsGeometryAppletHandle(Zennomex.Tool.Applets.SaveAsGeometry.IApplet* pNativeInstance)
	{
		m_spNativeInstance = new SaveAsGeometryAppletSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal SaveAsGeometryAppletHandle(SaveAsGeometryAppletSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
namespace Zennomex.Tool.Applets.SaveAsGeometry.Interop
{
	/// <summary>
	/// Managed contract for the SaveAsGeometry engine; the adapter below implements it by
	/// forwarding to NativeModule.
	/// </summary>
	public interface IAppletEngine
	{
		/// <summary>
		/// Returns entity handles as nint values, so they can later be passed back to
		/// DeleteGeometryEntities.
		/// </summary>
		IEnumerable<nint> GetGeometryOnLevel(int levelNumber);

		void DeleteGeometryEntities(IReadOnlyCollection<nint> entities);

		/// <summary>
		/// U1 marshals the bool result as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool SaveGeometryToLevel(IList<Zennomex.Tool.Interop.ILTool> toolingData, SaveToLevelParams @params);

		/// <summary>
		/// Overload taking TlObject items; the adapter sends it through the same native call as the
		/// ILTool overload.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool SaveGeometryToLevel(IList<Zennomex.Tool.Interop.TlObject> toolingData, SaveToLevelParams @params);

		/// <summary>
		/// Saves geometry built from a tool manager to a file; the adapter returns false when no
		/// file path is set.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool SaveGeometryToFile(TlMgr toolingData, SaveToFileParams @params);

		/// <summary>
		/// Mutable options object; a new instance holds the defaults set in its constructor, and
		/// callers change fields directly.
		/// </summary>
		public class SaveToLevelParams
		{
			public GeometryType m_GeometryType;

			public int m_LevelNumber;

			/// <summary>
			/// Nullable, so a null can be passed on to the native call; the constructor starts it
			/// at 1.
			/// </summary>
			public int? m_LevelIncrement;

			public bool m_DeletePreExistingGeometry;

			public bool m_MakeLevelMainLevel;

			/// <summary>
			/// Defaults: solids only, level 1, increment 1, keep existing geometry, and leave the
			/// main level unchanged.
			/// </summary>
			public SaveToLevelParams()
			{
				m_GeometryType = GeometryType.Solids;
				m_LevelNumber = 1;
				m_LevelIncrement = 1;
				m_DeletePreExistingGeometry = false;
				m_MakeLevelMainLevel = false;
			}
		}

		public class SaveToFileParams
		{
			public GeometryType m_GeometryType;

			/// <summary>
			/// Starts as null; SaveGeometryToFile treats a null path as failure and returns false.
			/// </summary>
			public Uri m_FilePath;

			public SaveToFileParams()
			{
				m_GeometryType = GeometryType.Solids;
			}
		}

		/// <summary>
		/// Explicit values 0, 1 and 2, because the adapter casts the member to int before the
		/// native call.
		/// </summary>
		public enum GeometryType
		{
			Solids = 0,
			Boundaries = 1,
			Both = 2
		}
	}
}
public sealed partial class SaveAsGeometryEngineSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the SaveAsGeometry engine; released through ReleaseSaveAsGeometryEngine.
	/// </summary>
	private unsafe NativeBlock0262* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseSaveAsGeometryEngine(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the native SaveAsGeometry IAppletEngine pointer from offset 0 of the block.
	/// </summary>
	public unsafe Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine*)result;
	}

	internal unsafe SaveAsGeometryEngineSmartPtr(NativeBlock0262* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Base of the SaveAsGeometry engine adapter; every forwarded call takes its pointer from
/// GetNativeInstancePtr.
/// </summary>
public class SaveAsGeometryEngineHandle : IDisposable
{
	private readonly SaveAsGeometryEngineSmartPtr m_spNativeInstance;

	private unsafe Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	/// <summary>
	/// Borrowing constructor, the one the adapter below calls; the engine pointer is not released
	/// by this handle.
	/// </summary>
	public unsafe SaveAsGeometryEngineHandle(Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine* pNativeInstance)
	{
		m_spNativeInstance = new SaveAsGeometryEngineSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal SaveAsGeometryEngineHandle(SaveAsGeometryEngineSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
namespace Zennomex.Tool.Applets.SaveAsGeometry.Interop
{
	/// <summary>
	/// Implements the managed IAppletEngine over a borrowed native engine pointer, since its only
	/// constructor passes a raw pointer to the base.
	/// </summary>
	internal class IAppletEngineAdapter : SaveAsGeometryEngineHandle, IAppletEngine
	{
		public unsafe IAppletEngineAdapter(Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine* pNativeInstance)
			: base(pNativeInstance)
		{
		}

		/// <summary>
		/// Forwards the level number unchanged; the native side builds the returned sequence.
		/// </summary>
		public unsafe IEnumerable<nint> GetGeometryOnLevel(int levelNumber) => NativeModule.SaveAsGeometryEngine_GetGeometryOnLevel(GetNativeInstancePtr(), levelNumber);

		/// <summary>
		/// Passes the collection itself to the native function along with the engine pointer.
		/// </summary>
		public unsafe void DeleteGeometryEntities(IReadOnlyCollection<nint> entities) => NativeModule.SaveAsGeometryEngine_DeleteGeometryEntities(GetNativeInstancePtr(), entities);

		public unsafe bool SaveGeometryToLevel(IList<Zennomex.Tool.Interop.ILTool> toolingData, IAppletEngine.SaveToLevelParams @params)
		{
			// Only toolingData.Count reaches the native call, not the list elements. With default
			// params and three tools the arguments are (pointer, 3, 0, 1, 1, false, false).
			return NativeModule.SaveAsGeometryEngine_SaveGeometryToLevel(GetNativeInstancePtr(), toolingData.Count, (int)@params.m_GeometryType, @params.m_LevelNumber, @params.m_LevelIncrement, @params.m_DeletePreExistingGeometry, @params.m_MakeLevelMainLevel);
		}

		public unsafe bool SaveGeometryToLevel(IList<Zennomex.Tool.Interop.TlObject> toolingData, IAppletEngine.SaveToLevelParams @params)
		{
			// Identical to the ILTool overload: the same native function receives the count and
			// the same parameter fields.
			return NativeModule.SaveAsGeometryEngine_SaveGeometryToLevel(GetNativeInstancePtr(), toolingData.Count, (int)@params.m_GeometryType, @params.m_LevelNumber, @params.m_LevelIncrement, @params.m_DeletePreExistingGeometry, @params.m_MakeLevelMainLevel);
		}

		public unsafe bool SaveGeometryToFile(TlMgr toolingData, IAppletEngine.SaveToFileParams @params)
		{
			// The && short-circuits, so a null m_FilePath returns false without any native call;
			// otherwise Uri.LocalPath turns the file URI into a plain local path string and the
			// tool manager's native pointer is passed along.
			return @params.m_FilePath != null && NativeModule.SaveAsGeometryEngine_SaveGeometryToFile(GetNativeInstancePtr(), toolingData.GetNativeInstancePtr(), (int)@params.m_GeometryType, @params.m_FilePath.LocalPath);
		}
	}
}
public sealed partial class AddToolsToGroupAppletSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the add-tools-to-group applet; the adapter's Create fills it from
	/// NativeModule.CreateApplet.
	/// </summary>
	private unsafe NativeBlock0282* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseAddToolsToGroupApplet(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the IAddToolsToGroupApplet pointer kept at the start of the block.
	/// </summary>
	public unsafe IAddToolsToGroupApplet* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (IAddToolsToGroupApplet*)result;
	}

	internal unsafe AddToolsToGroupAppletSmartPtr(NativeBlock0282* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Handle base for the add-tools-to-group adapter, which uses both its borrowing and owning
/// constructors.
/// </summary>
public class AddToolsToGroupAppletHandle : IDisposable
{
	private readonly AddToolsToGroupAppletSmartPtr m_spNativeInstance;

	private unsafe IAddToolsToGroupApplet* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe IAddToolsToGroupApplet* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe AddToolsToGroupAppletHandle(IAddToolsToGroupApplet* pNativeInstance)
	{
		m_spNativeInstance = new AddToolsToGroupAppletSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal AddToolsToGroupAppletHandle(AddToolsToGroupAppletSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
namespace Zennomex.Tool.Applets.ToolItemLists.Interop
{
	internal class IAddToolsToGroupAppletAdapter : AddToolsToGroupAppletHandle, IAddToolsToGroupApplet
	{
		/// <summary>
		/// Borrowing constructor: wraps an applet pointer that this object will not release.
		/// </summary>
		public unsafe IAddToolsToGroupAppletAdapter(Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet* pNativeInstance)
			: base(pNativeInstance)
		{
		}

		/// <summary>
		/// Owns the applet the host created.
		/// </summary>
		internal IAddToolsToGroupAppletAdapter(AddToolsToGroupAppletSmartPtr spNativeInstance)
			: base(spNativeInstance)
		{
		}

		/// <summary>
		/// The cast to ParamsBase selects the private overload; without it this call would resolve
		/// to itself and recurse.
		/// </summary>
		public static IAddToolsToGroupApplet Create(IAddToolsToGroupApplet.ToolAssemblyParams @params) => Create((IAddToolsToGroupApplet.ParamsBase)@params);

		/// <summary>
		/// Same upcast as the tool-assembly overload, so both parameter kinds share one creation
		/// path.
		/// </summary>
		public static IAddToolsToGroupApplet Create(IAddToolsToGroupApplet.ToolParams @params) => Create((IAddToolsToGroupApplet.ParamsBase)@params);

		/// <summary>
		/// The host calls back with the ids of the items it added.
		/// </summary>
		private static unsafe IAddToolsToGroupApplet Create(IAddToolsToGroupApplet.ParamsBase @params)
		{
			// Stack local the native create call fills; its address is then handed to the smart
			// pointer, whose constructor passes it to SharedPointerBlock.Take.
			NativeBlock0282 spApplet;
			// Stays 0 when no callback is given, and 0 is what the native create call then
			// receives for the callback slot.
			long onItemsAdded = 0L;
			if (@params.m_OnItemsAddedCallback != null)
			{
				// Writes a handle for the managed callback into onItemsAdded through its address,
				// so the native side can reach the callback later.
				Module1.AllocItemsAddedHandle((csc*)&onItemsAdded, @params.m_OnItemsAddedCallback);
			}
			// The third argument is null; the params object and the callback handle both go to the
			// native applet.
			NativeModule.CreateApplet(&spApplet, @params, null, onItemsAdded);
			// The result owns the new applet: the internal constructor sets m_OwnsNativeInstance,
			// so its Dispose releases the applet.
			return new IAddToolsToGroupAppletAdapter(new AddToolsToGroupAppletSmartPtr(&spApplet));
		}

		/// <summary>
		/// Copies native results into a new managed Results object; only m_AddedIds is filled, from
		/// NativeModule.MarshalAddedIds.
		/// </summary>
		public static unsafe IAddToolsToGroupApplet.Results MarshalResults(Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet.Results* results)
		{
			IAddToolsToGroupApplet.Results managedResults = new IAddToolsToGroupApplet.Results();
			// The results pointer is reinterpreted as the block type MarshalAddedIds expects; no
			// other field of the native results is read here.
			managedResults.m_AddedIds = NativeModule.MarshalAddedIds((NativeBlock24_09*)results);
			return managedResults;
		}
	}
}
public sealed partial class AddToolsToGroupEngineSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the add-tools-to-group engine; released through
	/// ReleaseAddToolsToGroupEngine.
	/// </summary>
	private unsafe NativeBlock0292* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseAddToolsToGroupEngine(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the IAddToolsToGroupEngine pointer found at the block's start.
	/// </summary>
	public unsafe IAddToolsToGroupEngine* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (IAddToolsToGroupEngine*)result;
	}

	internal unsafe AddToolsToGroupEngineSmartPtr(NativeBlock0292* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Two-mode handle over the add-tools-to-group engine; no adapter for it appears here.
/// </summary>
public class AddToolsToGroupEngineHandle : IDisposable
{
	private readonly AddToolsToGroupEngineSmartPtr m_spNativeInstance;

	private unsafe IAddToolsToGroupEngine* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Borrowed pointer or the owned smart pointer's value, chosen by m_OwnsNativeInstance.
	/// </summary>
	public unsafe IAddToolsToGroupEngine* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe AddToolsToGroupEngineHandle(IAddToolsToGroupEngine* pNativeInstance)
	{
		m_spNativeInstance = new AddToolsToGroupEngineSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal AddToolsToGroupEngineHandle(AddToolsToGroupEngineSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
public sealed partial class CreateToolAppletSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the create-tool applet; its release call is ReleaseCreateToolApplet.
	/// </summary>
	private unsafe NativeBlock0302* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseCreateToolApplet(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Reads the ICreateToolApplet pointer from offset 0 of the block.
	/// </summary>
	public unsafe ICreateToolApplet* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (ICreateToolApplet*)result;
	}

	internal unsafe CreateToolAppletSmartPtr(NativeBlock0302* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Handle for the create-tool applet; disposal resets the smart pointer, then disposes it in a
/// finally block.
/// </summary>
public class CreateToolAppletHandle : IDisposable
{
	private readonly CreateToolAppletSmartPtr m_spNativeInstance;

	private unsafe ICreateToolApplet* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe ICreateToolApplet* GetNativeInstancePtr()
	{
		// Owning mode goes through @get, so the pointer is read from the block at each call.
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe CreateToolAppletHandle(ICreateToolApplet* pNativeInstance)
	{
		m_spNativeInstance = new CreateToolAppletSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal CreateToolAppletHandle(CreateToolAppletSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
public sealed partial class CreateToolAssemblyAppletSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the create-tool-assembly applet; released through
	/// ReleaseCreateToolAssemblyApplet.
	/// </summary>
	private unsafe NativeBlock0312* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseCreateToolAssemblyApplet(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the ICreateToolAssemblyApplet pointer kept in the block's first 8 bytes.
	/// </summary>
	public unsafe ICreateToolAssemblyApplet* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (ICreateToolAssemblyApplet*)result;
	}

	internal unsafe CreateToolAssemblyAppletSmartPtr(NativeBlock0312* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Two-mode handle for the create-tool-assembly applet, following the same dispose order as the
/// other handles.
/// </summary>
public class CreateToolAssemblyAppletHandle : IDisposable
{
	private readonly CreateToolAssemblyAppletSmartPtr m_spNativeInstance;

	private unsafe ICreateToolAssemblyApplet* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe ICreateToolAssemblyApplet* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe CreateToolAssemblyAppletHandle(ICreateToolAssemblyApplet* pNativeInstance)
	{
		m_spNativeInstance = new CreateToolAssemblyAppletSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal CreateToolAssemblyAppletHandle(CreateToolAssemblyAppletSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
public sealed partial class EditToolAssemblyAppletSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the edit-tool-assembly applet; freed by Destroy after
	/// ReleaseEditToolAssemblyApplet runs.
	/// </summary>
	private unsafe NativeBlock0322* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseEditToolAssemblyApplet(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Reads the IEditToolAssemblyApplet pointer stored at the block's start.
	/// </summary>
	public unsafe IEditToolAssemblyApplet* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (IEditToolAssemblyApplet*)result;
	}

	internal unsafe EditToolAssemblyAppletSmartPtr(NativeBlock0322* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Handle for the edit-tool-assembly applet; the borrowing constructor never hands its raw pointer
/// to the smart pointer.
/// </summary>
public class EditToolAssemblyAppletHandle : IDisposable
{
	private readonly EditToolAssemblyAppletSmartPtr m_spNativeInstance;

	private unsafe IEditToolAssemblyApplet* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe IEditToolAssemblyApplet* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe EditToolAssemblyAppletHandle(IEditToolAssemblyApplet* pNativeInstance)
	{
		m_spNativeInstance = new EditToolAssemblyAppletSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal EditToolAssemblyAppletHandle(EditToolAssemblyAppletSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
public sealed partial class EditToolAssemblyHolderAppletSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the tool-assembly holder editor; released through
	/// ReleaseEditToolAssemblyHolderApplet.
	/// </summary>
	private unsafe NativeBlock0332* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseEditToolAssemblyHolderApplet(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the IEditToolAssemblyHolderApplet pointer at offset 0 of the block.
	/// </summary>
	public unsafe IEditToolAssemblyHolderApplet* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (IEditToolAssemblyHolderApplet*)result;
	}

	internal unsafe EditToolAssemblyHolderAppletSmartPtr(NativeBlock0332* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Two-mode handle for the holder editor applet.
/// </summary>
public class EditToolAssemblyHolderAppletHandle : IDisposable
{
	private readonly EditToolAssemblyHolderAppletSmartPtr m_spNativeInstance;

	private unsafe IEditToolAssemblyHolderApplet* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe IEditToolAssemblyHolderApplet* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe EditToolAssemblyHolderAppletHandle(IEditToolAssemblyHolderApplet* pNativeInstance)
	{
		m_spNativeInstance = new EditToolAssemblyHolderAppletSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal EditToolAssemblyHolderAppletHandle(EditToolAssemblyHolderAppletSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
public sealed partial class EditToolAssemblyToolAppletSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the tool editor within an assembly; released through
	/// ReleaseEditToolAssemblyToolApplet.
	/// </summary>
	private unsafe NativeBlock0342* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseEditToolAssemblyToolApplet(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Reads the IEditToolAssemblyToolApplet pointer from the block's first 8 bytes.
	/// </summary>
	public unsafe IEditToolAssemblyToolApplet* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (IEditToolAssemblyToolApplet*)result;
	}

	internal unsafe EditToolAssemblyToolAppletSmartPtr(NativeBlock0342* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
/// <summary>
/// Handle for the assembly tool editor applet; owning mode only through the internal constructor.
/// </summary>
public class EditToolAssemblyToolAppletHandle : IDisposable
{
	private readonly EditToolAssemblyToolAppletSmartPtr m_spNativeInstance;

	private unsafe IEditToolAssemblyToolApplet* m_pNativeInstance;

	private bool m_OwnsNativeInstance;

	private bool m_IsDisposed;

	private void Destroy()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				Destroy();
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe IEditToolAssemblyToolApplet* GetNativeInstancePtr()
	{
		return ((!m_OwnsNativeInstance) ? m_pNativeInstance : m_spNativeInstance.@get());
	}

	public unsafe EditToolAssemblyToolAppletHandle(IEditToolAssemblyToolApplet* pNativeInstance)
	{
		m_spNativeInstance = new EditToolAssemblyToolAppletSmartPtr();
		m_pNativeInstance = pNativeInstance;
	}

	internal EditToolAssemblyToolAppletHandle(EditToolAssemblyToolAppletSmartPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
public sealed partial class MachineGroupToolListEngineSmartPtr : IDisposable
{
	/// <summary>
	/// Block pointer for the machine-group tool-list engine; released through
	/// ReleaseMachineGroupToolListEngine.
	/// </summary>
	private unsafe NativeBlock0352* m_pPtr;

	public unsafe void reset()
	{
		NativeModule.ReleaseMachineGroupToolListEngine(m_pPtr);
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Destroy();
			return;
		}
		FinalizeNative();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the IMachineGroupToolListEngine pointer kept at the block's start.
	/// </summary>
	public unsafe IMachineGroupToolListEngine* @get()
	{
		long result = *(long*)m_pPtr;
		GC.KeepAlive(this);
		return (IMachineGroupToolListEngine*)result;
	}

	internal unsafe MachineGroupToolListEngineSmartPtr(NativeBlock0352* source = null)
	{
		// Without a source, this builds whatever block Take returns for null, the case the
		// borrowing handle constructors rely on.
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// Skips all work when m_pPtr is null; otherwise native release comes first and the block is
	/// freed second.
	/// </summary>
	private unsafe void Destroy()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => Destroy();
}
