using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop {
  public partial class ToolLibrarySystem
  {
    /// <summary>
    /// Opens the library file; updateLibrary rewrites an older file in the current version, and
    /// reportErrors keeps the reason a file could not be read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool OpenLibrary(string libraryPath, [MarshalAs(UnmanagedType.U1)] bool updateLibrary, [MarshalAs(UnmanagedType.U1)] bool reportErrors)
    {
      bool result = NativeMethods.ToolLibrarySystem_OpenLibrary(GetNativeInstancePtr(), libraryPath, updateLibrary, reportErrors);
      System.GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// Adds a new wrapper for each assembly of the open library to items, in file order or by tool
    /// number; false when the library holds none.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetAllTlAssemblies(List<TlAssembly> items, [MarshalAs(UnmanagedType.U1)] bool sortByToolNumber)
    {
      TlObjectProxy*[] proxies = NativeMethods.ToolLibrarySystem_GetAllTlAssemblies(GetNativeInstancePtr(), sortByToolNumber);
      System.GC.KeepAlive(this);
      foreach (TlObjectProxy* proxy in proxies)
        items.Add(new TlAssembly(proxy));
      return proxies.Length > 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool BrowseForToolLibraryToOpen(ref string filePath, System.ValueType parent)
    {
      bool result = NativeMethods.ToolLibrarySystem_Browse(GetNativeInstancePtr(), ref filePath, true);
      System.GC.KeepAlive(this);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool BrowseForToolLibraryToSave(ref string filePath, System.ValueType parent)
    {
      bool result = NativeMethods.ToolLibrarySystem_Browse(GetNativeInstancePtr(), ref filePath, false);
      System.GC.KeepAlive(this);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool BrowseForToolLibraryToSaveOrAppend(ref string filePath, System.ValueType parent)
    {
      bool result = NativeMethods.ToolLibrarySystem_Browse(GetNativeInstancePtr(), ref filePath, false);
      System.GC.KeepAlive(this);
      return result;
    }
  }
}
