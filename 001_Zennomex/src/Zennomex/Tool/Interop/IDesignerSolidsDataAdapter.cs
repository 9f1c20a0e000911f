/*
 * Turns the managed solids-data interface into native calls on a borrowed pointer. Several members
 * share one native function and differ only in the arguments they pass: a nullable component id
 * plus an exclude flag choose which solids are affected. For example,
 * GetSolidsExcludingComponent(id) becomes GetSolids(Native, id, true), while Solids becomes
 * GetSolids(Native, null, false).
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using Zennomex.Tool;
using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Adapter for class Cnc::Tool::IDesignerSolidsData.
	/// </summary>
	unsafe internal class IDesignerSolidsDataAdapter : SolidsDataHandle, IDesignerSolidsData
	{
		/// <summary>
		/// Creates the adapter for the given native instance.
		/// </summary>
		public IDesignerSolidsDataAdapter(void* pNativeInstance) : base(pNativeInstance)
		{
		}

		/// <summary>
		/// Reads the pointer through the handle on every access, so an owned handle always sees the
		/// shared block's current value.
		/// </summary>
		private global::Zennomex.Tool.IDesignerSolidsData* Native => (global::Zennomex.Tool.IDesignerSolidsData*)GetNativeInstancePtr();

		/// <summary>
		/// A null id with the exclude flag false means no component filter is applied.
		/// </summary>
		public virtual IReadOnlyCollection<nint> Solids => NativeMethods.IDesignerSolidsData_GetSolids(Native, null, false);

		public virtual IReadOnlyCollection<nint> GetSolidsForComponent(Guid componentItemId) => NativeMethods.IDesignerSolidsData_GetSolids(Native, componentItemId, false);

		/// <summary>
		/// The exclude flag true reverses the filter on componentItemId compared with
		/// GetSolidsForComponent.
		/// </summary>
		public virtual IReadOnlyCollection<nint> GetSolidsExcludingComponent(Guid componentItemId) => NativeMethods.IDesignerSolidsData_GetSolids(Native, componentItemId, true);

		/// <summary>
		/// Both accessors go straight to native code. Nothing is cached on the managed side.
		/// </summary>
		public virtual Matrix3D View
		{
			get => NativeMethods.IDesignerSolidsData_GetView(Native);
			set => NativeMethods.IDesignerSolidsData_SetView(Native, value);
		}

		public virtual void AddComponentSolid(nint eptr, Guid componentItemId, bool isCuttingComponent) => NativeMethods.IDesignerSolidsData_AddComponentSolid(Native, eptr, componentItemId, isCuttingComponent);

		public virtual void Transform(Matrix3D matrix) => NativeMethods.IDesignerSolidsData_Transform(Native, matrix);

		public virtual void DeleteAll() => NativeMethods.IDesignerSolidsData_DeleteAll(Native);

		public virtual Guid? FindIdAssociatedToSolid(nint eptr) => NativeMethods.IDesignerSolidsData_FindIdAssociatedToSolid(Native, eptr);

		public virtual void ComputeExtents(ref Vector3D minExtents, ref Vector3D maxExtents, bool cuttingSolids) => NativeMethods.IDesignerSolidsData_ComputeExtents(Native, ref minExtents, ref maxExtents, cuttingSolids);

		/// <summary>
		/// Passes null in place of the cuttingSolids flag. minExtents and maxExtents are passed by
		/// ref for the native call to fill.
		/// </summary>
		public virtual void ComputeExtents(ref Vector3D minExtents, ref Vector3D maxExtents) => NativeMethods.IDesignerSolidsData_ComputeExtents(Native, ref minExtents, ref maxExtents, null);

		/// <summary>
		/// Uses the same null-id, no-exclude pattern as Solids to apply visibility without a
		/// component filter.
		/// </summary>
		public virtual void SetVisible(bool visible) => NativeMethods.IDesignerSolidsData_SetVisible(Native, null, false, visible);

		public virtual void SetSolidsForComponentVisible(Guid componentItemId, bool visible) => NativeMethods.IDesignerSolidsData_SetVisible(Native, componentItemId, false, visible);

		/// <summary>
		/// The exclude flag true applies visible to every solid except those of componentItemId.
		/// </summary>
		public virtual void SetSolidsExcludingComponentVisible(Guid componentItemId, bool visible) => NativeMethods.IDesignerSolidsData_SetVisible(Native, componentItemId, true, visible);

		public virtual void HighlightSolidsForComponentItem(Guid componentItemId) => NativeMethods.IDesignerSolidsData_Highlight(Native, componentItemId);

		/// <summary>
		/// Passes null where HighlightSolidsForComponentItem passes a component id.
		/// </summary>
		public virtual void ClearHighlighting() => NativeMethods.IDesignerSolidsData_Highlight(Native, null);
	}
}
