// Stands in for the host's native tooling applets, their applet engines and their native parameter
// blocks (Zennomex::Tool::Applets). The library only holds pointers to them.
namespace Zennomex.Tool.Applets
{
	public struct FunctionPanelRunParams
	{
	}
}

namespace Zennomex.Tool.Applets.ComponentModelSelector
{
	public struct IApplet
	{
		public unsafe struct Results
		{
			public char* m_ModelDescription;
			public bool m_ModelHasFaults;
		}
	}
}

namespace Zennomex.Tool.Applets.FileProfileImporter
{
	public struct IApplet
	{
	}
}

namespace Zennomex.Tool.Applets.LevelProfileImporter
{
	public struct IApplet
	{
	}
}

namespace Zennomex.Tool.Applets.LatheCenterDesigner
{
	public struct IApplet
	{
		/// <summary>Native create parameters.</summary>
		public struct xy
		{
		}

		/// <summary>Native edit parameters.</summary>
		public struct xx
		{
		}
	}

	public struct IGraphicalDisplay
	{
	}
}

namespace Zennomex.Tool.Applets.LatheCenterFilter
{
	public struct IApplet
	{
	}
}

namespace Zennomex.Tool.Applets.LatheCenterSelector
{
	public struct IApplet
	{
	}
}

namespace Zennomex.Tool.Applets.MillHolderDesigner
{
	public struct IApplet
	{
	}

	public struct IAppletEngine
	{
	}
}

namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner
{
	public struct IApplet
	{
		public struct CreateParams
		{
		}

		public struct EditParams
		{
		}
	}

	public struct IAppletEngine
	{
	}
}

namespace Zennomex.Tool.Applets.MillToolDesigner
{
	public struct IApplet
	{
		public struct CreateParams
		{
		}

		public struct EditParams
		{
		}
	}

	public struct IAppletEngine
	{
	}
}

namespace Zennomex.Tool.Applets.MillToolpathToolPage
{
	public struct ISelectToolFromManagerApplet
	{
	}
}

namespace Zennomex.Tool.Applets.SaveAsGeometry
{
	public struct IApplet
	{
	}

	public struct IAppletEngine
	{
	}
}

namespace Zennomex.Tool.Applets.ToolItemLists
{
	public struct IAddToolsToGroupApplet
	{
		public struct Results
		{
		}
	}

	public struct IAddToolsToGroupEngine
	{
	}

	public struct ICreateToolApplet
	{
	}

	public struct ICreateToolAssemblyApplet
	{
	}

	public struct IEditToolAssemblyApplet
	{
	}

	public struct IEditToolAssemblyHolderApplet
	{
	}

	public struct IEditToolAssemblyToolApplet
	{
	}

	public struct IUpdateMachineGroupToolApplet
	{
	}

	public struct IMachineGroupToolListEngine
	{
	}
}
