// Stands in for the host's making of lathe tools: a legacy lathe tool with the insert and holder of
// the kind its create dialog answers, and a 3-D lathe tool's tool assembly (a turn holder, the insert
// placed on it, one lathe definition with its cutting configuration). The host knows the class of
// each object it made; the stand-in records the struct it made each one as and answers from that.
using System;
using System.Runtime.InteropServices;

namespace Zennomex.Tool
{
    internal static unsafe class LatheToolFactory
    {
        private static T* New<T>() where T : unmanaged
        {
            var obj = (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
            ((TlObject*)obj)->IsMetric = (byte)(Zennomex.Tool.Interop.TlExtensionMethods.IsPresetToolUnitMetric() ? 1 : 0);
            ToolLibraryFile.SetToolKind(obj, typeof(T));
            return obj;
        }

        /// <summary>
        /// A custom kind gives a custom tool (its own profile, no insert or holder); a live centre
        /// has a holder only; any other kind an ISO insert and a holder of that kind.
        /// </summary>
        internal static TlToolLathe* NewLegacyTool(LHolderToolTypes kind)
        {
            if (kind == LHolderToolTypes.Custom || kind >= LHolderToolTypes.CustomTurning)
            {
                var custom = New<TlToolLatheCustom>();
                custom->ToolLathe.Tool.IsCustom = 1;
                custom->ToolType = (byte)((int)kind % 50);
                return &custom->ToolLathe;
            }
            var tool = New<TlToolLathe>();
            tool->MainHolder = NewHolder(kind);
            tool->MainInsert = kind == LHolderToolTypes.LiveCenter ? null : NewInsert(kind);
            return tool;
        }

        private static TlHolderLathe* NewHolder(LHolderToolTypes kind)
        {
            TlHolderLathe* holder;
            switch (kind)
            {
                case LHolderToolTypes.Threading: holder = &New<TlHolderLatheThreading>()->HolderLathe; break;
                case LHolderToolTypes.Grooving: holder = &New<TlHolderLatheGrooving>()->HolderLathe; break;
                case LHolderToolTypes.Boring: holder = &New<TlHolderLatheBoring>()->HolderLathe; break;
                case LHolderToolTypes.Drilling: holder = &New<TlHolderLatheDrill>()->HolderLathe; break;
                case LHolderToolTypes.LiveCenter: holder = &New<TlHolderLatheLiveCenter>()->HolderLathe; break;
                default: holder = &New<TlHolderLatheTurning>()->HolderLathe; break;
            }
            holder->Type = kind;
            return holder;
        }

        private static TlInsert* NewInsert(LHolderToolTypes kind)
        {
            switch (kind)
            {
                case LHolderToolTypes.Threading: return &New<TlInsertThreading>()->Insert;
                case LHolderToolTypes.Grooving: return &New<TlInsertGrooving>()->Insert;
                case LHolderToolTypes.Drilling: return &New<TlInsertLatheDrill>()->Insert;
                default: return &New<TlInsertTurningBoring>()->Insert;
            }
        }

        private static TlCuttingConfiguration* NewConfiguration(LHolderToolTypes kind)
        {
            switch (kind)
            {
                case LHolderToolTypes.Threading: return &New<TlCuttingConfigurationThreading>()->CuttingConfiguration;
                case LHolderToolTypes.Grooving: return &New<TlCuttingConfigurationGrooving>()->CuttingConfiguration;
                default: return &New<TlCuttingConfigurationTurningBoring>()->CuttingConfiguration;
            }
        }

        /// <summary>The lathe tool type (as ILTool.Type) whose insert an assembly of the kind carries.</summary>
        internal static LHolderToolTypes InsertKind(TlToolAssemblyType kind)
        {
            switch (kind)
            {
                case TlToolAssemblyType.BoringBar: return LHolderToolTypes.Boring;
                case TlToolAssemblyType.InternalThreading:
                case TlToolAssemblyType.ExternalThreading: return LHolderToolTypes.Threading;
                case TlToolAssemblyType.InternalGrooving:
                case TlToolAssemblyType.ExternalGrooving:
                case TlToolAssemblyType.FaceGrooving:
                case TlToolAssemblyType.Parting: return LHolderToolTypes.Grooving;
                default: return LHolderToolTypes.GeneralTurning;
            }
        }

        /// <summary>
        /// A tool assembly of the kind, viewed at its only definition (slot 0): the turn holder is
        /// the root of the component tree and the insert's component hangs from it.
        /// </summary>
        internal static TlToolAssemblyLatheDefView* NewAssemblyView(TlToolAssemblyType kind)
        {
            var assembly = New<TlToolAssembly>();
            var holder = New<TlTurnHolder>();
            var holderComponent = New<TlAssemblyTurnHolder>();
            holderComponent->Holder = holder;
            holderComponent->Component.Item = &holder->AssemblyItem;
            holderComponent->Component.Assembly = assembly;
            var insertComponent = New<TlAssemblyInsert>();
            insertComponent->Insert = NewInsert(InsertKind(kind));
            insertComponent->Component.Item = &insertComponent->Insert->AssemblyItem;
            insertComponent->Component.Assembly = assembly;
            insertComponent->Component.Parent = &holderComponent->Component;
            insertComponent->BoundaryGenParams.Object.IsMetric = assembly->Object.IsMetric;
            var definition = New<TlLatheDefinition>();
            definition->Insert = insertComponent;
            definition->CuttingConfiguration = NewConfiguration(InsertKind(kind));
            assembly->Holder = holder;
            assembly->PrimaryInsert = insertComponent;
            assembly->PrimaryLatheDefinition = definition;
            assembly->ComponentTree.Object.IsMetric = assembly->Object.IsMetric;
            assembly->ComponentTree.Assembly = assembly;
            SetItems(&assembly->ComponentTree.Components, (IntPtr)holderComponent, (IntPtr)insertComponent);
            SetItems(&assembly->Inserts, (IntPtr)insertComponent);
            SetItems(&assembly->LatheDefinitions, (IntPtr)definition);
            var view = (TlToolAssemblyLatheDefView*)NativeMemory.AllocZeroed((nuint)sizeof(TlToolAssemblyLatheDefView));
            view->ToolAssembly = assembly;
            view->ToolAssemblyType = kind;
            return view;
        }

        private static void SetItems(NativeVector* vector, params IntPtr[] items)
        {
            var data = (IntPtr*)NativeMemory.Alloc((nuint)(items.Length * sizeof(IntPtr)));
            items.CopyTo(new Span<IntPtr>(data, items.Length));
            vector->First = (byte*)data;
            vector->Last = vector->End = (byte*)(data + items.Length);
        }
    }

    internal static unsafe partial class NativeMethods
    {
        /// <summary>Whether the host made the object as the class T (not one derived from it).</summary>
        internal static bool IsKindOf<T>(void* obj) where T : unmanaged => ToolLibraryFile.IsKind(obj, typeof(T));
    }
}
