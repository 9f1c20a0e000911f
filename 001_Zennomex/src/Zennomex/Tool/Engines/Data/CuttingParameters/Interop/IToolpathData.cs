/*
 * Nests member-less interfaces for turning, facing, threading and grooving lathe parameters and
 * for mill parameters.
 */
namespace Zennomex.Tool.Engines.Data.CuttingParameters.Interop
{
	public interface IToolpathData
	{
		public interface ILatheToolpathParameters
		{
			public interface ITurningParameters
			{
			}

			public interface IFacingParameters
			{
			}

			public interface IThreadingParameters
			{
			}

			public interface IGroovingParameters
			{
			}
		}

		public interface IMillToolpathParameters
		{
		}
	}
}
