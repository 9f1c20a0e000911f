/*
 * Checks lifetime and result rules for applets created through FactoryMethods. Disposing an applet
 * releases the delegates and host applets it holds, and a refusing commit makes AppletHost.Run
 * return false. Native results without a description marshal to null, and a callback slot freed
 * once throws when freed again. AppletHost.Hand is called before Run to supply its input.
 */
using System;
using System.Runtime.CompilerServices;
using Zennomex.Tool.Interop;
using ZennomexHost;
using ComponentModelSelector = Zennomex.Tool.Applets.ComponentModelSelector;
using LatheCenterDesigner = Zennomex.Tool.Applets.LatheCenterDesigner.Interop;
using MillToolDesigner = Zennomex.Tool.Applets.MillToolDesigner.Interop;
using ToolItemLists = Zennomex.Tool.Applets.ToolItemLists.Interop;

namespace Zennomex.Tests
{
    public class AppletRulesTests
    {
        /// <summary>
        /// NoInlining keeps the delegate and designer in this frame, so after return only the
        /// WeakReference points at the delegate and a collection can free it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeakReference DisposedDesignersCommitFunction()
        {
            int commits = 0;
            // The lambda captures commits, so it is a distinct delegate object the WeakReference
            // can track.
            Func<TlToolMill, bool> commit = t => ++commits > 0;
            var designer = FactoryMethods.CreateIMillToolDesignerApplet(new MillToolDesigner.IApplet.EditParams { m_CommitFunction = commit });
            ((IDisposable)designer).Dispose();
            return new WeakReference(commit);
        }

        [Fact]
        public void CommitFunctionIsReleasedWithTheApplet()
        {
            WeakReference commit = DisposedDesignersCommitFunction();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // If the disposed applet still held the commit function, it would stay alive.
            Assert.False(commit.IsAlive);
        }

        [Fact]
        public void RefusedCommitReachesTheHost()
        {
            var designer = FactoryMethods.CreateIMillToolDesignerApplet(new MillToolDesigner.IApplet.EditParams { m_CommitFunction = t => false });
            AppletHost.Hand(AppletTests.NewTool());
            // The commit function returns false, so Run reports false.
            Assert.False(AppletHost.Run(designer));
            ((IDisposable)designer).Dispose();
        }

        [Fact]
        public void RefusedLatheCenterDesignCommitsNothing()
        {
            int commits = 0;
            var designer = FactoryMethods.CreateILatheCenterDesignerApplet(new LatheCenterDesigner.IApplet.CreateParams { m_OnCommit = () => commits++ });
            AppletHost.Hand(false);
            // While Hand(false) is in effect, repeated runs refuse and OnCommit is never called;
            // after Hand(true), one run calls it once.
            Assert.False(AppletHost.Run(designer));
            Assert.False(AppletHost.Run(designer));
            Assert.Equal(0, commits);
            AppletHost.Hand(true);
            Assert.True(AppletHost.Run(designer));
            Assert.Equal(1, commits);
            ((IDisposable)designer).Dispose();
        }

        [Fact]
        public void DisposedUpdateMachineGroupToolAppletReleasesTheHostApplet()
        {
            // Counts are taken relative to the start, so entries already in the list do not
            // matter.
            int hostApplets = NativeModule.HostApplets.Count;
            var update = FactoryMethods.CreateIUpdateMachineGroupToolApplet(new ToolItemLists.IUpdateMachineGroupToolApplet.Params());
            Assert.Equal(hostApplets + 1, NativeModule.HostApplets.Count);
            ((IDisposable)update).Dispose();
            Assert.Equal(hostApplets, NativeModule.HostApplets.Count);
        }

        [Fact]
        public void ComponentEnginePointerAndHandleDispose()
        {
            // Each is default-constructed and must dispose without having held an engine.
            new SharedComponentEnginePtr().Dispose();
            new ComponentEngineHandle2().Dispose();
        }

        [Fact]
        public unsafe void ResultsWithoutDescriptionMarshalToNull()
        {
            var native = new ComponentModelSelector.IApplet.Results { m_ModelHasFaults = true };
            // Only m_ModelHasFaults is set, so the description field stays default and marshals to
            // null.
            var results = ComponentModelSelector.Interop.IAppletAdapter.MarshalResults(&native);
            Assert.Null(results.m_ModelDescription);
            Assert.True(results.m_ModelHasFaults);
        }

        [Fact]
        public unsafe void ReleasedCallbackSlotCannotBeReleasedAgain()
        {
            // An 8-byte stack slot holds the handle for the allocation.
            long* slot = stackalloc long[1];
            Module1.AllocItemsAddedHandle((global::csc*)slot, r => { });
            Module1.FreeItemsAddedHandle((global::csc*)slot);
            // Freeing zeroes the slot, and freeing a zeroed slot throws InvalidOperationException.
            Assert.Equal(0, *slot);
            Assert.Throws<InvalidOperationException>(() => Module1.FreeItemsAddedHandle((global::csc*)slot));
        }
    }
}
