/*
 * Defines the managed view of a tool assembly's data and an adapter that serves it from native
 * memory. Each property and method of IDataAdapter fetches the native data through
 * NativeMethods.ToolAssemblyData_Get on every access, so nothing is cached. The assembly tree is
 * copied into a fresh TreeNode hierarchy on each call, and renames go back to native code by item
 * id.
 */
using System;
using NativeLayout;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines;
using Zennomex.Tool.Engines.ProfileImport;
using Zennomex.Tool.Interop;
using System.Collections.Generic;


namespace Zennomex.Tool.Engines.Data.ToolAssembly.Interop
{
  public interface IData // C# interface for Data::ToolAssembly::Interop::IData
  {
    Guid Id {get;}
    String ExternalId {get;set;}
    String Name {get;set;}
    bool IsMetric {[return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    int ToolNumber {get;set; }
    int ToolStationNumber {get;set; }

    IData.TreeNode GenerateAssemblyTreeInformation();
    [return: MarshalAs(UnmanagedType.U1)]
    bool UpdateTreeItemName(Guid treeItemId, String updatedName);

    public class TreeNode
    {
      public TreeNode()
      {
        m_Id = Guid.Empty;
        // Adapter is the first enum member, so a fresh node reports it until its type is set.
        m_Type = Type.Adapter;
        m_Name = null;
        m_Children = new List<TreeNode>();
      }
			
      /// <summary>
      /// Copy maps native types by number, so order matters: native value 3 becomes Insert and 5
      /// becomes MillTool, and reordering members changes the mapping.
      /// </summary>
      public enum Type
      {
        Adapter,
        Extension,
        TurnHolder,
        Insert,
        LatheCuttingDefinition,
        MillTool
      }

      public Guid m_Id;
      public TreeNode.Type m_Type;
      public String m_Name;
      public List<TreeNode> m_Children;
    }
  }
  
  internal class IDataAdapter : ToolAssemblyDataHandle, Zennomex.Tool.Engines.Data.ToolAssembly.Interop.IData
  {
    public unsafe IDataAdapter(Zennomex.Tool.Engines.Data.ToolAssembly.IData* pNativeInstance)
      : base(pNativeInstance)
    {
    }

    /// <summary>
    /// The adapter uses the raw-pointer base constructor, so this is the pointer passed in, not one
    /// read from a shared pointer.
    /// </summary>
    private unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData* Native => GetNativeInstancePtr();

    public unsafe Guid Id => NativeMethods.ToolAssemblyData_Get(Native).Id;

    public unsafe String ExternalId
    {
      get => NativeMethods.ToolAssemblyData_Get(Native).ExternalId;
      set => NativeMethods.ToolAssemblyData_Get(Native).ExternalId = value;
    }

    public unsafe String Name
    {
      get => NativeMethods.ToolAssemblyData_Get(Native).Name;
      set => NativeMethods.ToolAssemblyData_Get(Native).Name = value;
    }

    public unsafe bool IsMetric
    {
      get => NativeMethods.ToolAssemblyData_Get(Native).IsMetric;
      set => NativeMethods.ToolAssemblyData_Get(Native).IsMetric = value;
    }

    public unsafe int ToolNumber
    {
      get => NativeMethods.ToolAssemblyData_Get(Native).ToolNumber;
      set => NativeMethods.ToolAssemblyData_Get(Native).ToolNumber = value;
    }

    public unsafe int ToolStationNumber
    {
      get => NativeMethods.ToolAssemblyData_Get(Native).ToolStationNumber;
      set => NativeMethods.ToolAssemblyData_Get(Native).ToolStationNumber = value;
    }

    /// <summary>
    /// Copies the native assembly tree, node by node.
    /// </summary>
    public unsafe IData.TreeNode GenerateAssemblyTreeInformation()
    {
      return Copy(NativeMethods.ToolAssemblyData_Get(Native).Tree);
    }

    private static IData.TreeNode Copy(Zennomex.Tool.ToolAssemblyTreeNode native)
    {
      var node = new IData.TreeNode();
      node.m_Id = native.Id;
      // Numeric cast with no range check; a native value outside 0 to 5 gives an unnamed enum
      // value.
      node.m_Type = (IData.TreeNode.Type)native.Type;
      node.m_Name = native.Name;
      // Recurses once per child in native order, so recursion depth equals tree depth; a leaf
      // keeps the empty list from the constructor, never null.
      foreach (var child in native.Children)
        node.m_Children.Add(Copy(child));
      return node;
    }

    public unsafe bool UpdateTreeItemName(Guid treeItemId, String updatedName)
    {
      return NativeMethods.ToolAssemblyData_RenameTreeItem(Native, treeItemId, updatedName);
    }
  }
}
