/*
 * Declares the graphics of a tool assembly: creating and destroying them, and changing their
 * transparency, overlay, placement and visibility.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Interop
{
	public interface IGrToolAssembly
	{
		/// <summary>
		/// Each bool here, whether an argument or a result, is marshaled as a single byte
		/// (UnmanagedType.U1).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool CreateGraphics(double alpha, [MarshalAs(UnmanagedType.U1)]bool overlay, [MarshalAs(UnmanagedType.U1)]bool noFit);
		void DestroyGraphics();

		void SetAlpha(double alpha);
		void SetOverlay([MarshalAs(UnmanagedType.U1)]bool overlay);
		Matrix3D ToolPlaneMatrix { get; set; }
		Vector3D ToolPositionInWorldCoordinates { get; }
		void SetToolPosition(Matrix3D viewMat, Point vc, Vector3D wc, [MarshalAs(UnmanagedType.U1)]bool wcOk);
		void SetVisible([MarshalAs(UnmanagedType.U1)]bool tool, [MarshalAs(UnmanagedType.U1)]bool holder, [MarshalAs(UnmanagedType.U1)]bool render);
	}
}
