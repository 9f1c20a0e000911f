/*
 * Managed entry point to the native tool library system, and construction goes through
 * ToolLibrarySystemHolder, which creates and owns the native instance. Each method here is a
 * shorter overload that calls a fuller overload with its last argument fixed: true for
 * OpenLibrary, false for GetAllTlAssemblies, and null for the three browse methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop {
  public partial class ToolLibrarySystem : ToolLibrarySystemHolder
  {
    /// <summary>
    /// The base constructor calls CreateToolLibrarySystem once per new instance.
    /// </summary>
    public ToolLibrarySystem() { }

    /// <summary>
    /// This is a helper function provided in MyToolLibrarySystem.cs as part of the .NET API. 
    /// It's a wrapper function mostly (wrapping the original "OpenLibrary" function).
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool OpenLibrary(string libraryPath,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean updateLibrary)
    {
      return OpenLibrary(libraryPath, updateLibrary, true);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public Boolean GetAllTlAssemblies(global::System.Collections.Generic.List<TlAssembly> items)
    {
      return GetAllTlAssemblies(items, false);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    public bool BrowseForToolLibraryToOpen(ref string filePath)
    {
      // filePath is passed by ref, so whatever the fuller overload writes back reaches the caller.
      return BrowseForToolLibraryToOpen(ref filePath, null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool BrowseForToolLibraryToSave(ref string filePath)
    {
      return BrowseForToolLibraryToSave(ref filePath, null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool BrowseForToolLibraryToSaveOrAppend(ref string filePath)
    {
      return BrowseForToolLibraryToSaveOrAppend(ref filePath, null);
    }


  }
}
