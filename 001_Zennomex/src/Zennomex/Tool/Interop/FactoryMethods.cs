/*
 * Exposes static creation entry points for tooling applets, grouped and numbered by applet. Each
 * method passes its arguments unchanged to the Create method of the matching adapter type and
 * returns the result, checking nothing itself. Where one applet has several parameter classes, the
 * methods are overloads, and the compiler picks the adapter call from the static type of the
 * argument. A null literal without a cast matches more than one overload and fails to compile.
 */
using System;

namespace Zennomex.Tool.Interop
{
    public static class FactoryMethods
    {        

        // #1
        public static Applets.ComponentModelSelector.Interop.IApplet CreateIComponentModelSelectorApplet(Applets.ComponentModelSelector.Interop.IApplet.Params @params)
        {
            // Takes a single Params object for the component model selector.
            return Applets.ComponentModelSelector.Interop.IAppletAdapter.Create(@params);
        }


        // #2
        public static Applets.FileProfileImporter.Interop.IApplet CreateIFileProfileImporterApplet(
            Engines.ProfileImport.Interop.IEngine profileImportEngine,
            Applets.FileProfileImporter.Interop.IApplet.Params @params)
        {
            // The profile import engine comes first and the params second, the same order as the
            // level importer in #6.
            return Applets.FileProfileImporter.Interop.IAppletAdapter.Create(profileImportEngine, @params);
        }


        // #3
        public static Applets.LatheCenterDesigner.Interop.IApplet CreateILatheCenterDesignerApplet(Applets.LatheCenterDesigner.Interop.IApplet.EditParams @params)
        {
            // This is the edit variant. The create variant below has the same name, and the
            // declared type of the argument decides which one runs.
            return Applets.LatheCenterDesigner.Interop.IAppletAdapter.Create(@params);
        }

        public static Applets.LatheCenterDesigner.Interop.IApplet CreateILatheCenterDesignerApplet(Applets.LatheCenterDesigner.Interop.IApplet.CreateParams @params)
        {
            return Applets.LatheCenterDesigner.Interop.IAppletAdapter.Create(@params);
        }


        // #4
        public static Applets.LatheCenterFilter.Interop.IApplet CreateILatheCenterFilterApplet(Engines.LatheCenterFilter.Interop.IEngine engine)
        {
            // #4 and #5 take only an engine and no params object.
            return Applets.LatheCenterFilter.Interop.IAppletAdapter.Create(engine);
        }



        // #5
        public static Applets.LatheCenterSelector.Interop.IApplet CreateILatheCenterSelectorApplet(Engines.LatheCenterSelector.Interop.IEngine engine)
        {
            return Applets.LatheCenterSelector.Interop.IAppletAdapter.Create(engine);
        }


        // #6
        public static Applets.LevelProfileImporter.Interop.IApplet CreateILevelProfileImporterApplet(
            Engines.ProfileImport.Interop.IEngine profileImportEngine,
            Applets.LevelProfileImporter.Interop.IApplet.Params @params)
        {
            // Shares the ProfileImport engine type with #2, so one engine value fits either
            // importer.
            return Applets.LevelProfileImporter.Interop.IAppletAdapter.Create(profileImportEngine, @params);
        }

        // #7
        public static Applets.MillHolderDesigner.Interop.IApplet CreateIMillHolderDesignerApplet(Applets.MillHolderDesigner.Interop.IApplet.EditParams @params)
        {
            // EditParams and CreateParams both derive from ParamsBase, but no overload takes
            // ParamsBase. A variable typed as the base class therefore needs a cast before it can
            // be passed here.
            return Applets.MillHolderDesigner.Interop.IAppletAdapter.Create(@params);
        }
        public static Applets.MillHolderDesigner.Interop.IApplet CreateIMillHolderDesignerApplet(Applets.MillHolderDesigner.Interop.IApplet.CreateParams @params)
        {
            return Applets.MillHolderDesigner.Interop.IAppletAdapter.Create(@params);
        }


        // #8
        public static Applets.MillToolAssemblyDesigner.Interop.IApplet CreateIMillToolAssemblyDesignerApplet(Applets.MillToolAssemblyDesigner.Interop.IApplet.EditParams @params)
        {
            // EditAssemblyHolderParams and EditAssemblyToolParams derive from EditParams, so they
            // also reach this overload.
            return Applets.MillToolAssemblyDesigner.Interop.IAppletAdapter.Create(@params);
        }
        public static Applets.MillToolAssemblyDesigner.Interop.IApplet CreateIMillToolAssemblyDesignerApplet(Applets.MillToolAssemblyDesigner.Interop.IApplet.CreateParams @params)
        {
            return Applets.MillToolAssemblyDesigner.Interop.IAppletAdapter.Create(@params);
        }


        // #9
        public static Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet CreateIMillToolDesignerApplet(Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet.EditParams @params)
        {
            // Follows the same two-overload pattern as #7 and #8, here for the mill tool designer.
            return Zennomex.Tool.Applets.MillToolDesigner.Interop.IAppletAdapter.Create(@params);
        }
        public static Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet CreateIMillToolDesignerApplet(Zennomex.Tool.Applets.MillToolDesigner.Interop.IApplet.CreateParams @params)
        {
            return Zennomex.Tool.Applets.MillToolDesigner.Interop.IAppletAdapter.Create(@params);
        }


        // #10
        public static Applets.MillToolpathToolPage.Interop.ISelectToolFromManagerApplet CreateISelectToolFromManagerApplet(ValueType @params)
        {
            // The parameter is typed as ValueType, so any struct is boxed and accepted at compile
            // time, and null compiles too. The adapter receives whatever was passed.
            return Applets.MillToolpathToolPage.Interop.ISelectToolFromManagerAppletAdapter.Create(@params);
        }


        // #11
        public static Applets.SaveAsGeometry.Interop.IApplet CreateISaveAsGeometryApplet(Applets.SaveAsGeometry.Interop.IApplet.FileParams @params)
        {
            // There is one overload per leaf parameter class. FileParams, LatheLevelParams and
            // MillLevelParams share CommonParams, but only the leaf types match.
            return Applets.SaveAsGeometry.Interop.IAppletAdapter.Create(@params);
        }

        public static Applets.SaveAsGeometry.Interop.IApplet CreateISaveAsGeometryApplet(Applets.SaveAsGeometry.Interop.IApplet.LatheLevelParams @params)
        {
            return Applets.SaveAsGeometry.Interop.IAppletAdapter.Create(@params);
        }

        public static Applets.SaveAsGeometry.Interop.IApplet CreateISaveAsGeometryApplet(Applets.SaveAsGeometry.Interop.IApplet.MillLevelParams @params)
        {
            return Applets.SaveAsGeometry.Interop.IAppletAdapter.Create(@params);
        }

        // #12
        public static Applets.ToolItemLists.Interop.IAddToolsToGroupApplet CreateIAddToolsToGroupApplet(Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.ToolAssemblyParams @params)
        {
            // ToolAssemblyParams and ToolParams differ only in the element type of m_ToolsToAdd,
            // and each selects its own overload.
            return Applets.ToolItemLists.Interop.IAddToolsToGroupAppletAdapter.Create(@params);
        }

        public static Applets.ToolItemLists.Interop.IAddToolsToGroupApplet CreateIAddToolsToGroupApplet(Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.ToolParams @params)
        {
            return Applets.ToolItemLists.Interop.IAddToolsToGroupAppletAdapter.Create(@params);
        }


        // #13
        public static Applets.ToolItemLists.Interop.ICreateToolApplet CreateICreateToolApplet(Applets.ToolItemLists.Interop.ICreateToolApplet.Params @params)
        {
            // #13 and #14 each have a single overload taking their interface's Params class.
            return Applets.ToolItemLists.Interop.ICreateToolAppletAdapter.Create(@params);
        }


        // #14
        public static Applets.ToolItemLists.Interop.ICreateToolAssemblyApplet CreateICreateToolAssemblyApplet(Applets.ToolItemLists.Interop.ICreateToolAssemblyApplet.Params @params)
        {
            return Applets.ToolItemLists.Interop.ICreateToolAssemblyAppletAdapter.Create(@params);
        }


        // #15
        public static Applets.ToolItemLists.Interop.IEditToolAssemblyApplet CreateIEditToolAssemblyApplet(Applets.ToolItemLists.Interop.IEditToolAssemblyApplet.Params @params)
        {
            // #15 to #17 cover editing an assembly, its holder and its tool; each takes one Params
            // class.
            return Applets.ToolItemLists.Interop.IEditToolAssemblyAppletAdapter.Create(@params);
        }

        
        // #16
        public static Applets.ToolItemLists.Interop.IEditToolAssemblyHolderApplet CreateIEditToolAssemblyHolderApplet(Applets.ToolItemLists.Interop.IEditToolAssemblyHolderApplet.Params @params)
        {
            return Applets.ToolItemLists.Interop.IEditToolAssemblyHolderAppletAdapter.Create(@params);
        }

        
        // #17
        public static Applets.ToolItemLists.Interop.IEditToolAssemblyToolApplet CreateIEditToolAssemblyToolApplet(Applets.ToolItemLists.Interop.IEditToolAssemblyToolApplet.Params @params)
        {
            return Applets.ToolItemLists.Interop.IEditToolAssemblyToolAppletAdapter.Create(@params);
        }


        // #18
        public static Applets.ToolItemLists.Interop.IUpdateMachineGroupToolApplet CreateIUpdateMachineGroupToolApplet(Applets.ToolItemLists.Interop.IUpdateMachineGroupToolApplet.Params @params)
        {
            // A single overload taking the update applet's Params.
            return Applets.ToolItemLists.Interop.IUpdateMachineGroupToolAppletAdapter.Create(@params);
        }
    }
}
