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
  /// <summary>
  /// Managed view of the native tool-assembly data.
  /// </summary>
  public interface IData // C# interface for Data::ToolAssembly::Interop::IData
  {
    Guid Id {get;}
    String ExternalId {get;set;}
    String Name {get;set;}
    /// <summary>
    /// Marshalled as a single byte, matching a native one-byte bool.
    /// </summary>
    bool IsMetric {[return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    int ToolNumber {get;set; }
    int ToolStationNumber {get;set; }

    /// <summary>
    /// Returns the root of the assembly tree; children nest through TreeNode.m_Children.
    /// </summary>
    IData.TreeNode GenerateAssemblyTreeInformation();
    /// <summary>
    /// Returned as a one-byte bool from native code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool UpdateTreeItemName(Guid treeItemId, String updatedName);

    public class TreeNode
    {
      /// <summary>
      /// A new node has an empty id, type Adapter and an empty child list, never a null list.
      /// </summary>
      public TreeNode()
      {
        m_Id = Guid.Empty;
        m_Type = Type.Adapter;
        m_Name = null;
        m_Children = new List<TreeNode>();
      }
			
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
    /// <summary>
    /// Wraps the native tool-assembly data; release is done by the base handle.
    /// </summary>
    public unsafe IDataAdapter(Zennomex.Tool.Engines.Data.ToolAssembly.IData* pNativeInstance)
      : base(pNativeInstance)
    {
    }
  }
}
