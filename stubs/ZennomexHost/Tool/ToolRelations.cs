// Stands in for the host tool objects' links to their sub-objects (main tool, insert and holder,
// grade, model file, stored profile, manufacturer, component item, component tree root, op-params
// coolant) and for the profile segment's trim. A link is a pointer member of the native object; a
// read hands out a new proxy for the sub-object, or null when there is none.
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool
{
    public unsafe partial struct TlToolLathe
    {
        public TlInsert* MainInsert;
        public TlHolderLathe* MainHolder;
    }

    public unsafe partial struct TlInsert
    {
        public TlObject* Grade;
    }

    public unsafe partial struct TlAssemblyComponent
    {
        public TlAssemblyItem* Item;
    }

    public unsafe partial struct TlOpParams
    {
        public TlCoolant* Coolant;
    }

    public unsafe partial struct TlAssemblyItem
    {
        public TlGraphicsFile* ModelFile;
        public TlObject* StoredProfile;
        public TlManufacturer* Manufacturer;
    }

    internal static unsafe partial class NativeMethods
    {
        internal static TlObjectProxy* TlAssembly_getMainTool(TlAssembly* p) => ToolHost.NewProxy(p->MainTool);

        internal static TlObjectProxy* TlAssembly_getMainHolder(TlAssembly* p) => ToolHost.NewProxy(p->MainHolder);

        internal static TlObjectProxy* TlToolLathe_getMainInsert(TlToolLathe* p) => ToolHost.NewProxy(p->MainInsert);

        internal static TlObjectProxy* TlToolLathe_getMainHolder(TlToolLathe* p) => ToolHost.NewProxy(p->MainHolder);

        internal static TlObjectProxy* TlInsert_getGrade(TlInsert* p) => ToolHost.NewProxy(p->Grade);

        internal static TlObjectProxy* TlAssemblyComponent_getItem(TlAssemblyComponent* p) => ToolHost.NewProxy(p->Item);

        internal static TlObjectProxy* TlLatheDefinition_getCuttingConfiguration(TlLatheDefinition* p) => ToolHost.NewProxy(p->CuttingConfiguration);

        internal static TlObjectProxy* TlLatheDefinition_getToolImage(TlLatheDefinition* p) => ToolHost.NewProxy(p->ToolImage);

        internal static TlObjectProxy* TlOpParams_getCoolant(TlOpParams* p) => ToolHost.NewProxy(p->Coolant);

        internal static TlObjectProxy* TlAssemblyItem_getModelFile(TlAssemblyItem* p) => ToolHost.NewProxy(p->ModelFile);

        internal static TlObjectProxy* TlAssemblyItem_getStoredProfile(TlAssemblyItem* p) => ToolHost.NewProxy(p->StoredProfile);

        internal static TlObjectProxy* TlAssemblyItem_getManufacturer(TlAssemblyItem* p) => ToolHost.NewProxy(p->Manufacturer);

        /// <summary>The tree's root is its component without a parent.</summary>
        internal static TlObjectProxy* TlAssemblyComponentTree_getRoot(TlAssemblyComponentTree* p)
        {
            var components = (TlAssemblyComponent**)p->Components.First;
            long count = (p->Components.Last - p->Components.First) / sizeof(void*);
            for (long i = 0; i < count; i++)
                if (components[i] != null && components[i]->Parent == null)
                    return ToolHost.NewProxy(components[i]);
            return null;
        }

        /// <summary>
        /// A new segment with the points at or beyond value (x when alongX, else y), starting with
        /// the point where the segment crosses it. With addCutPoint that point is also inserted into
        /// the segment itself. A segment that never reaches value gives null.
        /// </summary>
        internal static TlObjectProxy* TlProfileSegment_Trim(TlProfileSegment* segment, double value, bool alongX, bool addCutPoint)
        {
            var points = (double*)segment->Points.First;
            int count = (int)((segment->Points.Last - segment->Points.First) / (2 * sizeof(double)));
            int axis = alongX ? 0 : 1;
            var kept = new System.Collections.Generic.List<(double X, double Y)>();
            int cutIndex = -1;
            (double X, double Y) cut = default;
            for (int i = 0; i < count; i++)
            {
                double c = points[2 * i + axis];
                if (i > 0 && cutIndex < 0)
                {
                    double prev = points[2 * (i - 1) + axis];
                    if ((prev < value && c > value) || (prev > value && c < value))
                    {
                        double t = (value - prev) / (c - prev);
                        double x = points[2 * (i - 1)] + t * (points[2 * i] - points[2 * (i - 1)]);
                        double y = points[2 * (i - 1) + 1] + t * (points[2 * i + 1] - points[2 * (i - 1) + 1]);
                        cut = alongX ? (value, y) : (x, value);
                        cutIndex = i;
                        if (prev < value)
                            kept.Add(cut);
                    }
                }
                if (c >= value)
                    kept.Add((points[2 * i], points[2 * i + 1]));
            }
            if (kept.Count == 0)
                return null;
            if (addCutPoint && cutIndex > 0)
            {
                var all = new double[2 * (count + 1)];
                for (int i = 0, j = 0; i < count; i++)
                {
                    if (i == cutIndex)
                    {
                        all[j++] = cut.X;
                        all[j++] = cut.Y;
                    }
                    all[j++] = points[2 * i];
                    all[j++] = points[2 * i + 1];
                }
                SetPoints(&segment->Points, all);
            }
            var result = (TlProfileSegment*)NativeMemory.AllocZeroed((nuint)sizeof(TlProfileSegment));
            *result = *segment;
            result->Object.Slot = 0;
            result->Object.ID = default;
            result->Points = default;
            var values = new double[2 * kept.Count];
            for (int i = 0; i < kept.Count; i++)
            {
                values[2 * i] = kept[i].X;
                values[2 * i + 1] = kept[i].Y;
            }
            SetPoints(&result->Points, values);
            return ToolHost.NewProxy(result);
        }

        private static void SetPoints(NativeVector* vector, double[] values)
        {
            var old = vector->First;
            var data = (byte*)NativeMemory.Alloc((nuint)(values.Length * sizeof(double)));
            new ReadOnlySpan<double>(values).CopyTo(new Span<double>(data, values.Length));
            vector->First = data;
            vector->Last = vector->End = data + values.Length * sizeof(double);
            if (old != null)
                NativeMemory.Free(old);
        }
    }
}
