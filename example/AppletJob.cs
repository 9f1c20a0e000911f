/*
 * Runs two applets in turn through the same sequence: build the applet, hand AppletHost its value,
 * run it, dispose it. The designer gets a tool and a commit function that prints what it was
 * given. The add-to-group applet gets true and two tools: the designer's tool plus a fresh one.
 * NewTool hands ToolDialogs its answer before each tools.Create, and Run ends by deleting every
 * tool in the tool system.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zennomex.Tool.Interop;
using ZennomexHost;
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using MillToolDesigner = Zennomex.Tool.Applets.MillToolDesigner.Interop;
using ToolItemLists = Zennomex.Tool.Applets.ToolItemLists.Interop;

namespace Example
{
    /// <summary>
    /// 001: creates the mill tool designer with a commit function and commits a tool through the
    /// stand-in host, then adds two tools to machine group 1; prints what each callback received.
    /// </summary>
    internal static class AppletJob
    {
        public static int Run()
        {
            IToolSystem tools = TlServices.GetIToolSystem();
            TlToolMill tool = NewTool(tools);

            // The commit function prints whether the tool it receives equals the one handed to
            // AppletHost, then returns true as its answer.
            var designer = FactoryMethods.CreateIMillToolDesignerApplet(new MillToolDesigner.IApplet.CreateParams
            {
                m_CommitFunction = committed =>
                {
                    Console.WriteLine($"commit function: tool {committed.ToolNumber} in slot {committed.Slot}, the tool handed: {committed == tool}");
                    return true;
                },
            });
            AppletHost.Hand(tool);
            Console.WriteLine("designer committed: " + AppletHost.Run(designer));
            ((IDisposable)designer).Dispose();

            var add = FactoryMethods.CreateIAddToolsToGroupApplet(new ToolItemLists.IAddToolsToGroupApplet.ToolParams
            {
                m_ToolsToAdd = new List<TlToolMill> { tool, NewTool(tools) },
                m_AddParams = new ToolItemLists.AddToolToMachineGroupParams { m_MachineGroupId = 1, m_WarnOnSimilarTools = false, m_SuppressToolNumberWarning = true },
                m_OnItemsAddedCallback = results =>
                    Console.WriteLine($"items added: {results.m_AddedIds.Count()} ({string.Join(", ", results.m_AddedIds)})"),
            });
            // This applet is handed true rather than a tool. Its list holds the designer's tool
            // plus one new tool, so two tools go to machine group 1.
            AppletHost.Hand(true);
            Console.WriteLine("add to group committed: " + AppletHost.Run(add));
            ((IDisposable)add).Dispose();
            // DeleteAll runs only after both applets are disposed and clears the tools that both
            // NewTool calls created.
            tools.DeleteAll();
            return 0;
        }

        private static TlToolMill NewTool(IToolSystem tools)
        {
            TlToolMill tool = null;
            // The dialog answer is handed before Create runs, the same order the other jobs keep
            // for every tool creation.
            ToolDialogs.Hand(true);
            tools.Create(ref tool);
            return tool;
        }
    }
}
