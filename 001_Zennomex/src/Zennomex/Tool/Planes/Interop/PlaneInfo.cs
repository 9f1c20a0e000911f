/*
 * Holds a plane as three public vectors (normal, reference direction and center point), stored as
 * given with no normalizing or checks.
 */
using System.Windows.Media.Media3D;

namespace Zennomex.Tool.Planes.Interop
{
	public struct PlaneInfo
	{
		public Vector3D m_Normal;
		public Vector3D m_ReferenceDirection;
		public Vector3D m_CenterPoint;

		public PlaneInfo(Vector3D normal, Vector3D referenceDirection, Vector3D centerPoint)
		{
			m_Normal = normal;
			m_ReferenceDirection = referenceDirection;
			m_CenterPoint = centerPoint;
		}
	}
}
