// Stands in for the host's native tooling engines and engine data (Zennomex::Tool::Engines). The
// library only holds pointers to them; the filter settings keep their value at offset 0.

using System.Runtime.InteropServices;

namespace Zennomex.Tool.Engines.ComponentModel
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.CuttingDataImporter
{
	public struct IEngine
	{
		public enum ApplyAssemblyErrorCode
		{
		}
	}
}

namespace Zennomex.Tool.Engines.Data.CuttingParameters
{
	public struct IToolpathData
	{
		public struct ILatheToolpathParameters
		{
			public struct ITurningParameters
			{
			}

			public struct IFacingParameters
			{
			}

			public struct IThreadingParameters
			{
			}

			public struct IGroovingParameters
			{
			}
		}

		public struct IMillToolpathParameters
		{
		}
	}
}

namespace Zennomex.Tool.Engines.Data.ToolAssembly
{
	public struct IData
	{
		public struct TreeNode
		{
		}
	}
}

namespace Zennomex.Tool.Engines.LatheCenter
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.LatheCenterDesigner
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.LatheCenterFilter
{
	public struct IEngine
	{
		public struct FilterSettings
		{
			public struct PrimaryFilterSettings
			{
				public int TaperStyle;
			}

			public struct DoubleSettingData
			{
				public double Value;
			}

			public struct PointStyleSettingData
			{
				public int Value;
			}

			public struct IntegerSettingData
			{
				public int Value;
			}
		}
	}
}

namespace Zennomex.Tool.Engines.LatheCenterSelector
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.ModelGeometry
{
	public struct IEngine
	{
		public struct IMergedInSolids
		{
		}
	}
}

namespace Zennomex.Tool.Engines.ProfileImport
{
	public struct IEngine
	{
	}
}

namespace Zennomex.Tool.Engines.WorkpieceSideConnection
{
	public struct IEngine
	{
		public unsafe struct Data
		{
			public void* ComponentTree;
		}

		/// <summary>The connection name string comes first.</summary>
		[StructLayout(LayoutKind.Sequential, Size = 160)]
		public struct ConnectionInfo
		{
		}
	}
}
