/*
 * Defines the lathe center designer engine contract. It covers the engine's construction
 * parameters, a gauge cylinder record and read-only state for the center being edited. It also
 * declares operations for tool offsets, segment selection and gauge geometry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Zennomex.Tool.Interop;

namespace Zennomex.Tool.Engines.LatheCenterDesigner.Interop
{
    public interface IEngine
    {
        public class Params
        {
            public Zennomex.Tool.Interop.TlToolLatheCustom m_CenterToEdit;

            /// <summary>
            /// Both generator delegates are left null by the constructor, so a caller that needs
            /// numbers or offsets generated has to supply them.
            /// </summary>
            public Func<int> m_ToolNumberGenerator;

            public Func<int, int> m_ToolOffsetGenerator;

            public Params()
            {
                this.m_CenterToEdit = null;
                this.m_ToolNumberGenerator = null;
                this.m_ToolOffsetGenerator = null;
            }
        }

        public struct GaugeCylinderInfo
        {
            public double m_StartingY;

            public double m_Radius;

            public double m_Height;
        }

        Zennomex.Tool.Engines.LatheCenter.Interop.IEngine CenterEngine
        {
            get;
        }

        Zennomex.Tool.Interop.TlToolLatheCustom Center
        {
            get;
        }

        bool IsCreatingNew
        {
            // U1 marshals the bool as a single byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        bool IsAddToToolEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        void ReInitialize();


        int GenerateToolOffsetFromToolNumber(int toolNumber);


        /// <summary>
        /// SortedSet keeps segment ids unique and in ascending order; lastSelectedSegment may be
        /// null.
        /// </summary>
        SortedSet<ulong> CalculateSelectedSegmentSet(SortedSet<ulong> currentSelection, Nullable<ulong> lastSelectedSegment, ulong selectedSegment, [MarshalAs(UnmanagedType.U1)] bool shiftInputModifier, [MarshalAs(UnmanagedType.U1)] bool ctrlInputModifier);

        /// <summary>
        /// The return type is nullable, so an implementation can return null instead of a cylinder.
        /// </summary>
        Nullable<GaugeCylinderInfo> GenerateGaugeCylinderInfo();

    }
}
