// Stands in for the host's component designer graphics engine and its solids data
// (Zennomex::Tool::IComponentDesignerGraphicsEngine, IDesignerSolidsData). There is no screen: the
// engine keeps what it would show (fit target, gnomon, construction plane) and the solids data keeps
// its solids, view, visibility and highlight in memory. A solid the engine builds is a SolidEntity
// box; solids added from outside without a known box do not count in extents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Zennomex.Tool
{
	/// <summary>A solid's bounding box, in model coordinates.</summary>
	public struct SolidEntity
	{
		public Point3D Min;
		public Point3D Max;
	}

	internal sealed class DesignerSolidsState
	{
		internal sealed class Solid
		{
			internal Guid ComponentItemId;
			internal bool IsCutting;
			internal bool Visible = true;
		}

		internal readonly Dictionary<nint, Solid> Solids = new Dictionary<nint, Solid>();
		internal readonly HashSet<nint> OwnEntities = new HashSet<nint>();
		internal Matrix3D View = new Matrix3D();
		internal bool Visible = true;
		internal Guid? Highlighted;
	}

	internal sealed class DesignerGraphicsState
	{
		internal IntPtr SolidsData;
		internal Guid? FitTarget;
		internal (Guid Component, Guid? Connection, double ProjectionAdjustment)? Gnomon;
		internal (Guid Component, Guid Connection)? CPlane;
	}

	internal static unsafe partial class NativeMethods
	{
		internal static readonly Dictionary<IntPtr, DesignerSolidsState> DesignerSolids = new Dictionary<IntPtr, DesignerSolidsState>();
		internal static readonly Dictionary<IntPtr, DesignerGraphicsState> DesignerGraphics = new Dictionary<IntPtr, DesignerGraphicsState>();

		/// <summary>Makes an engine with empty solids data.</summary>
		internal static IComponentDesignerGraphicsEngine* CreateComponentDesignerGraphicsEngine()
		{
			var solids = (IntPtr)NativeMemory.AllocZeroed((nuint)sizeof(IDesignerSolidsData));
			DesignerSolids[solids] = new DesignerSolidsState();
			var engine = (IComponentDesignerGraphicsEngine*)NativeMemory.AllocZeroed((nuint)sizeof(IComponentDesignerGraphicsEngine));
			DesignerGraphics[(IntPtr)engine] = new DesignerGraphicsState { SolidsData = solids };
			return engine;
		}

		private static DesignerSolidsState Solids(IDesignerSolidsData* data) => DesignerSolids[(IntPtr)data];

		private static DesignerGraphicsState Graphics(IComponentDesignerGraphicsEngine* engine) => DesignerGraphics[(IntPtr)engine];

		private static IEnumerable<KeyValuePair<nint, DesignerSolidsState.Solid>> Select(DesignerSolidsState state, Guid? componentItemId, bool excluding)
		{
			return state.Solids.Where(s => componentItemId == null || (s.Value.ComponentItemId == componentItemId) != excluding);
		}

		internal static IReadOnlyCollection<nint> IDesignerSolidsData_GetSolids(IDesignerSolidsData* data, Guid? componentItemId, bool excluding)
		{
			return Select(Solids(data), componentItemId, excluding).Select(s => s.Key).ToList();
		}

		internal static Matrix3D IDesignerSolidsData_GetView(IDesignerSolidsData* data) => Solids(data).View;

		internal static void IDesignerSolidsData_SetView(IDesignerSolidsData* data, Matrix3D view) => Solids(data).View = view;

		internal static void IDesignerSolidsData_AddComponentSolid(IDesignerSolidsData* data, nint eptr, Guid componentItemId, bool isCuttingComponent)
		{
			Solids(data).Solids[eptr] = new DesignerSolidsState.Solid { ComponentItemId = componentItemId, IsCutting = isCuttingComponent };
		}

		/// <summary>Moves the boxes of the engine's own solids by the matrix (row vectors).</summary>
		internal static void IDesignerSolidsData_Transform(IDesignerSolidsData* data, Matrix3D m)
		{
			static Point3D Apply(Point3D p, Matrix3D m) => new Point3D(
				p.X * m.M11 + p.Y * m.M21 + p.Z * m.M31 + m.OffsetX,
				p.X * m.M12 + p.Y * m.M22 + p.Z * m.M32 + m.OffsetY,
				p.X * m.M13 + p.Y * m.M23 + p.Z * m.M33 + m.OffsetZ);
			foreach (nint eptr in Solids(data).OwnEntities)
			{
				var entity = (SolidEntity*)eptr;
				Point3D a = Apply(entity->Min, m), b = Apply(entity->Max, m);
				entity->Min = new Point3D(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
				entity->Max = new Point3D(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));
			}
		}

		internal static void IDesignerSolidsData_DeleteAll(IDesignerSolidsData* data)
		{
			DesignerSolidsState state = Solids(data);
			foreach (nint eptr in state.OwnEntities)
				NativeMemory.Free((void*)eptr);
			state.OwnEntities.Clear();
			state.Solids.Clear();
			state.Highlighted = null;
		}

		internal static Guid? IDesignerSolidsData_FindIdAssociatedToSolid(IDesignerSolidsData* data, nint eptr)
		{
			return Solids(data).Solids.TryGetValue(eptr, out var solid) ? solid.ComponentItemId : null;
		}

		/// <summary>Widens the extents by the boxes of the chosen solids (all when cuttingSolids is null).</summary>
		internal static void IDesignerSolidsData_ComputeExtents(IDesignerSolidsData* data, ref Vector3D min, ref Vector3D max, bool? cuttingSolids)
		{
			DesignerSolidsState state = Solids(data);
			foreach (var (eptr, solid) in state.Solids)
			{
				if (!state.OwnEntities.Contains(eptr) || (cuttingSolids != null && solid.IsCutting != cuttingSolids))
					continue;
				var entity = (SolidEntity*)eptr;
				min = new Vector3D(Math.Min(min.X, entity->Min.X), Math.Min(min.Y, entity->Min.Y), Math.Min(min.Z, entity->Min.Z));
				max = new Vector3D(Math.Max(max.X, entity->Max.X), Math.Max(max.Y, entity->Max.Y), Math.Max(max.Z, entity->Max.Z));
			}
		}

		internal static void IDesignerSolidsData_SetVisible(IDesignerSolidsData* data, Guid? componentItemId, bool excluding, bool visible)
		{
			DesignerSolidsState state = Solids(data);
			if (componentItemId == null)
				state.Visible = visible;
			foreach (var solid in Select(state, componentItemId, excluding))
				solid.Value.Visible = visible;
		}

		internal static void IDesignerSolidsData_Highlight(IDesignerSolidsData* data, Guid? componentItemId) => Solids(data).Highlighted = componentItemId;

		internal static IDesignerSolidsData* IComponentDesignerGraphicsEngine_GetSolidsData(IComponentDesignerGraphicsEngine* engine)
		{
			return (IDesignerSolidsData*)Graphics(engine).SolidsData;
		}

		/// <summary>
		/// Builds one unit-box solid for the designed component; false without a component tree.
		/// </summary>
		internal static bool IComponentDesignerGraphicsEngine_BuildSolids(IComponentDesignerGraphicsEngine* engine, TlObjectProxy* componentTree, Guid componentId)
		{
			if (componentTree == null)
				return false;
			var data = IComponentDesignerGraphicsEngine_GetSolidsData(engine);
			var entity = (SolidEntity*)NativeMemory.AllocZeroed((nuint)sizeof(SolidEntity));
			entity->Max = new Point3D(1, 1, 1);
			Solids(data).OwnEntities.Add((nint)entity);
			IDesignerSolidsData_AddComponentSolid(data, (nint)entity, componentId, false);
			return true;
		}

		internal static void IComponentDesignerGraphicsEngine_ScreenFit(IComponentDesignerGraphicsEngine* engine, Guid? componentId) => Graphics(engine).FitTarget = componentId;

		internal static void IComponentDesignerGraphicsEngine_DrawGnomon(IComponentDesignerGraphicsEngine* engine, Guid componentId, Guid? connectionId, double projectionAdjustment)
		{
			Graphics(engine).Gnomon = (componentId, connectionId, projectionAdjustment);
		}

		internal static void IComponentDesignerGraphicsEngine_CleanupGnomon(IComponentDesignerGraphicsEngine* engine) => Graphics(engine).Gnomon = null;

		internal static void IComponentDesignerGraphicsEngine_SetCPlane(IComponentDesignerGraphicsEngine* engine, Guid componentId, Guid? connectionId)
		{
			Graphics(engine).CPlane = connectionId == null ? null : (componentId, connectionId.Value);
		}
	}
}
