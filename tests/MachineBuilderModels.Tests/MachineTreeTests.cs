/*
 * Builds small machine trees in memory through MachineModel and checks the tree rules the model
 * keeps. Adding a toolholder wraps it in a named Group. BuildFromString turns a letter string into
 * nested axes. Delete lifts children up one level, while Prune detaches a whole subtree. Axis
 * limits clamp the position, and a parent axis sets the orientation of children added to it. The
 * remaining tests cover turret station angles, stream-ID uniqueness and the spindle-to-toolholder
 * path. Each test makes its own model, so no state is shared between tests.
 */
using System.Collections.ObjectModel;
using System.Linq;
using MachineBuilder.Models;

namespace MachineBuilderModels.Tests
{
    public class MachineTreeTests
    {
        /// <summary>
        /// Joins child names with commas, so order and nesting can be checked with one string
        /// comparison.
        /// </summary>
        private static string Names(Container container) => string.Join(",", container.Components.Select(c => c.Name));

        [Fact]
        public void AddComponentGroupsMachineNodesAndNamesTheGroupAfterTheToolholder()
        {
            var machine = new MachineModel();
            var head = new Head { Name = "Head" };
            var block = new ParametricBlock();

            Assert.True(machine.AddComponentToContainer(head, machine));
            machine.AddComponent(block);

            var group = Assert.IsType<Group>(machine.Components[0]);
            // The head is not placed directly under the machine; it goes into a Group named from
            // the head's name plus its default stream, while the block is added as a direct child.
            Assert.Equal("Head Stream1", group.Name);
            Assert.Same(group, head.Parent);
            Assert.Same(machine, block.Parent);
            Assert.Same(machine, head.MachineBase);
        }

        [Fact]
        public void BuildFromStringBracketsBranchAndCommaRestartsTheLevel()
        {
            var machine = new MachineModel();

            // Trace: X goes under the machine and Z under X. "[C]" puts C under Z and returns to
            // Z, so Y is C's sibling. "," restarts at the machine, so b is a second root child.
            // top is the first node made (X); the return value is the last one (b).
            Container last = machine.BuildFromString(machine, "XZ[C]Y,b", out Component top);

            var x = (Container)machine.Components[0];
            Assert.Same(x, top);
            var z = (Container)x.Components[0];
            Assert.Equal("X,b", Names(machine));
            Assert.Equal("C,Y", Names(z));
            Assert.Same(machine.Components[1], last);
            // Flatten walks depth-first in child order, which gives X, Z, C, Y, b.
            Assert.Equal(new[] { "X", "Z", "C", "Y", "b" }, machine.Flatten<Axis>().Select(a => a.Name));
            Assert.Equal("Y", machine.Flatten<LinearAxis>(a => a.AxisType == LinearAxisType.Y).Single().Name);
        }

        [Fact]
        public void BuildFromStringLowerCasePointsNegativeAndABCAreRotary()
        {
            var machine = new MachineModel();

            machine.BuildFromString(machine, "ya", out Component top);

            var y = Assert.IsType<LinearAxis>(machine.Components[0]);
            Assert.Same(y, top);
            var a = Assert.IsType<RotaryAxis>(y.Components[0]);
            // Lower case flips the direction: 'y' points along -Y, and 'a' becomes a RotaryAxis of
            // type A pointing along -X.
            Assert.Equal((LinearAxisType.Y, 0.0, -1.0, 0.0), (y.AxisType, y.DirectionX, y.DirectionY, y.DirectionZ));
            Assert.Equal((RotaryAxisType.A, -1.0, 0.0, 0.0), (a.AxisType, a.DirectionX, a.DirectionY, a.DirectionZ));
        }

        [Fact]
        public void DeletePromotesChildrenAndPruneRemovesTheSubtree()
        {
            var machine = new MachineModel();
            machine.BuildFromString(machine, "XYZ", out Component top);
            var x = (Container)top;
            var y = (Container)x.Components[0];

            y.IsSelected = true;
            machine.DeleteSelectedComponent();

            // Deleting Y moves its child Z up into X and reparents it. Y is left detached, with
            // OrphanedBy set to Delete.
            Assert.Equal("Z", Names(x));
            Assert.Same(x, x.Components[0].Parent);
            Assert.Equal(OrphaningOperation.Delete, y.OrphanedBy);
            Assert.Null(y.Parent);

            x.IsSelected = true;
            machine.PruneSelectedComponent();

            Assert.Empty(machine.Components);
            Assert.Equal(OrphaningOperation.Prune, x.OrphanedBy);
            // Prune removes X from the machine but leaves Z inside X, so the subtree goes away
            // whole.
            Assert.Equal("Z", Names(x));
        }

        [Fact]
        public void DeleteKeepsEveryPromotedTargetAndTheOuterBlocksOwn()
        {
            var machine = new MachineModel();
            machine.BuildFromString(machine, "X", out Component top);
            var x = (Container)top;
            var first = new ParametricBlock();
            var second = new ParametricBlock();
            var outer = new ParametricBlock();
            var inner = new ParametricBlock();
            outer.Target.AddComponent(new Group { Name = "Mount" });
            outer.AddComponent(inner);
            x.Components.Add(first);
            x.Components.Add(second);
            x.Components.Add(outer);
            Group[] targets = { first.Target, second.Target, outer.Target, inner.Target };
            x.Components.CollectionChanged += (s, e) => { };

            first.IsSelected = second.IsSelected = inner.IsSelected = true;
            machine.DeleteSelectedComponent();

            // Each deleted block is replaced by its Target group: first's and second's targets are
            // appended after outer in deletion order. Inside outer, inner is replaced by its own
            // target, and outer's target keeps its "Mount" child.
            Assert.Equal(new Component[] { outer, targets[0], targets[1] }, x.Components);
            Assert.Equal(new Component[] { targets[2], targets[3] }, outer.Components);
            Assert.Equal("Mount", outer.Target.Components.Single().Name);
        }

        [Fact]
        public void AxisLimitsPullThePositionInAndResetHomesTheSelectedBranch()
        {
            var machine = new MachineModel();
            machine.BuildFromString(machine, "XY", out Component top);
            var x = (Axis)top;
            var y = (Axis)x.Components[0];
            x.Position = 50;
            x.Max = 40;
            // Lowering Max below the current position pulls the position down to Max; raising Min
            // above it pulls the position up to Min.
            Assert.Equal(40, x.Position);
            x.Position = -50;
            x.Min = -20;
            Assert.Equal(-20, x.Position);

            x.InitialPosition = 5;
            y.InitialPosition = 7;
            x.IsSelected = true;
            machine.ResetAxesPosition(false);
            // With X selected, false moves X and its child Y to their InitialPosition values, and
            // true moves both to 0.
            Assert.Equal((5.0, 7.0), (x.Position, y.Position));
            machine.ResetAxesPosition(true);
            Assert.Equal((0.0, 0.0), (x.Position, y.Position));
        }

        [Fact]
        public void LinearAxisAlignsAddedRotaryAxesAndColoursSolids()
        {
            var axis = new LinearAxis { AxisType = LinearAxisType.Y, DirectionX = 0, DirectionY = 1 };
            var turret = new Turret();
            var block = new ParametricBlock();

            var rotary = new RotaryAxis();
            axis.AddComponent(turret);
            axis.AddComponent(block);
            axis.AddComponent(rotary);

            // A turret added to a linear axis copies the axis direction and becomes Indexed. A
            // block gets the colour "#007F00", and a plain RotaryAxis becomes type B along the
            // axis's Y.
            Assert.Equal((0.0, 1.0, 0.0), (turret.DirectionX, turret.DirectionY, turret.DirectionZ));
            Assert.Equal(RotaryAxisType.Indexed, turret.AxisType);
            Assert.Equal("#007F00", block.HexColor);
            Assert.Equal((RotaryAxisType.B, 1.0), (rotary.AxisType, rotary.DirectionY));
        }

        [Fact]
        public void RotaryAxisTurnsASpindleHostsZAlongTheAxis()
        {
            var axis = new RotaryAxis { AxisType = RotaryAxisType.A, DirectionX = 1, DirectionZ = 0 };
            var spindle = new ToolSpindle();

            axis.AddComponent(spindle);

            var m = spindle.Transformation.Matrix;
            // The third matrix row is where the spindle's Z axis ends up, and it equals the parent
            // axis direction (1, 0, 0).
            Assert.Equal(1, m.M31, 9);
            Assert.Equal(0, m.M32, 9);
            Assert.Equal(0, m.M33, 9);
        }

        [Fact]
        public void TurretStationsSetPositionAndParametricStationsSitOnTheRim()
        {
            // The result is 360 divided by the station count, negative for CW: 360/8 = 45 and
            // -360/12 = -30. Zero stations gives 0 instead of failing.
            Assert.Equal(45, Turret.CalculateAnglePerStation(8, TurretStationDirection.CCW));
            Assert.Equal(-30, Turret.CalculateAnglePerStation(12, TurretStationDirection.CW));
            Assert.Equal(0, Turret.CalculateAnglePerStation(0, TurretStationDirection.CCW));

            var turret = new Turret { StationIndex = 3 };
            // The expected values fit eight stations with position = -(index - 1) × angle, wrapped
            // into 0 to 360. Index 3 gives -90, which wraps to 270; CW gives +90; index 12 gives
            // -495, which wraps to 225.
            Assert.Equal(270, turret.Position);
            turret.StationDirection = TurretStationDirection.CW;
            Assert.Equal(90, turret.Position);
            Assert.Equal(225, new Turret { StationIndex = 12 }.Position);
            turret.GoHome(false);
            Assert.Equal((1, 0.0), (turret.StationIndex, turret.Position));

            var rim = new ParametricTurret();
            var station0 = rim.CalculateStationTransform(0).Value;
            var station1 = rim.CalculateStationTransform(1).Value;
            // Station 0 sits at radius 50 on X, and station 1 is 45° further on, at 50·cos45 ≈
            // 35.355 on both X and Y.
            Assert.Equal((50.0, 0.0, -12.5), (station0.OffsetX, station0.OffsetY, station0.OffsetZ));
            Assert.Equal(35.355, station1.OffsetX, 3);
            Assert.Equal(35.355, station1.OffsetY, 3);
            turret.AddComponent(rim);
            Assert.Same(turret, rim.ParentTurret);
            // Adding the rim to a turret links it back and copies the turret's CW direction.
            Assert.Equal(TurretStationDirection.CW, rim.StationDirection);
        }

        [Fact]
        public void StreamIdTakenByAnotherHolderIsRefusedWithAnError()
        {
            foreach (Component holder in new Component[] { new Head(), new Turret(), new ToolSpindle() })
            {
                var machine = new MachineModel();
                var other = new Head();
                machine.AddComponent(other);
                other.StreamId = ToolholderStream.Stream2;
                machine.AddComponent(holder);
                ErrorEventArgs error = null;
                holder.Error += (s, e) => error = e;

                ((IToolholder)holder).StreamId = ToolholderStream.Stream2;

                // The Stream2 request is refused because another head holds Stream2. The holder
                // keeps Stream1 and raises Error naming the StreamId property and the
                // ToolholderStreamIdTaken code; a free stream such as Stream3 is then accepted.
                Assert.Equal(ToolholderStream.Stream1, ((IToolholder)holder).StreamId);
                Assert.Equal(("StreamId", Error.ToolholderStreamIdTaken), (error.PropertyName, error.Error));
                ((IToolholder)holder).StreamId = ToolholderStream.Stream3;
                Assert.Equal(ToolholderStream.Stream3, ((IToolholder)holder).StreamId);
            }
        }

        [Fact]
        public void SpindleToToolholderChainRunsUpToTheRootAndDownToTheHolder()
        {
            var machine = new MachineModel();
            var spindle = new WorkSpindle();
            machine.AddComponent(spindle);
            machine.BuildFromString(machine, "X", out Component x);
            var turret = new Turret();
            ((Container)x).AddComponent(turret);
            var chain = new Collection<Component>();

            Assert.True(machine.BuildSpindleToToolHolderCollection(0, 1, chain));

            // The chain climbs from the spindle through its parent to the machine root, then
            // descends through X to the turret. Other argument pairs find no path and return
            // false.
            Assert.Equal(new Component[] { spindle, spindle.Parent, machine, x, turret }, chain);
            Assert.False(machine.BuildSpindleToToolHolderCollection(1, 1, new Collection<Component>()));
            Assert.False(machine.BuildSpindleToToolHolderCollection(0, 0, new Collection<Component>()));
        }
    }
}
