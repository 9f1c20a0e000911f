// Stands in for the host's native tool services: the catalog, validator, designer, import and plane
// managers, the cutting-data and tool-data import interfaces, and the G-code record. The library
// only holds pointers to them; the catalog's lists are in Tool/Catalog.cs.
public struct NCI_GCODE
{
}

namespace Zennomex.Tool
{
	public partial struct ICatalogDataManager
	{
	}

	public struct IToolDataValidator
	{
	}

	public struct IToolDesignerEngine
	{
		public struct IToolAssemblyStates
		{
		}
	}

	public struct ICuttingDataImporter
	{
	}

	public struct IToolDataImportContext
	{
	}

	public struct IToolDataImportLogger
	{
	}

	public struct ToolProfileFit
	{
		public struct ToolFitResult
		{
			/// <summary>Native twin of Interop.ToolProfileFit.ToolFitResult.BestFitType.</summary>
			public enum BestFitType : int
			{
				CylindricalForm = 0,
				TaperForm = 1,
				StandardConvexForm = 2
			}
		}
	}
}

namespace Zennomex.Tool.Import
{
	public struct IMappedToolDataTranslator
	{
	}
}

namespace Zennomex.Tool.Planes
{
	public struct IStandardPlaneCalculator
	{
	}
}

namespace Zennomex.Lib.Tool
{
	public struct ITempCatalogDataManager
	{
		public struct IScope
		{
		}
	}
}
