/*
 * Checks how Transformation turns a command string into a matrix and back, and how machine type
 * and scaling change transforms. It also checks where parametric solids and ToolProfile place
 * their targets and drawing elements. Most tests set a command or property and then read single
 * matrix entries. M41, M42 and M43 are the X, Y and Z translation in the row layout of Matrix3D.
 */
using System.Windows.Media.Media3D;
using MachineBuilder.Models;

namespace MachineBuilderModels.Tests
{
    public class TransformationTests
    {
        /// <summary>
        /// Compares only the 3×3 rotation and scale block, row by row, to nine decimal places; the
        /// translation row is ignored.
        /// </summary>
        private static void AssertRows(Matrix3D m, params double[] rows)
        {
            double[] actual = { m.M11, m.M12, m.M13, m.M21, m.M22, m.M23, m.M31, m.M32, m.M33 };
            for (int i = 0; i < 9; i++)
            {
                Assert.Equal(rows[i], actual[i], 9);
            }
        }

        [Fact]
        public void CommandAppliesItsStepsInOrder()
        {
            // TX10 is applied first and RZ90 then turns that offset, so X 10 ends up as Y 10 and X
            // 0.
            var t = new Transformation { Command = "TX10 RZ90" };

            Assert.Equal(0, t.M41, 9);
            Assert.Equal(10, t.M42, 9);
            Assert.Equal("TX10 RZ90", t.Command);
        }

        [Fact]
        public void CommandGrammarIgnoresCaseScalesResetsOnIAndFallsBackToIdentity()
        {
            var t = new Transformation { Command = "tx5 sy2" };
            // Lower-case input is stored upper-cased, and SY2 sets the Y scale entry M22 to 2.
            Assert.Equal(("TX5 SY2", 5.0, 2.0), (t.Command, t.M41, t.M22));

            t.Command = "TX5 I TY3";
            Assert.Equal((0.0, 3.0), (t.M41, t.M42));

            // A command that leaves the identity matrix reads back as I; an unknown step such as
            // Q7 also yields identity.
            t.Command = "TX0";
            Assert.Equal("I", t.Command);
            t.Command = "Q7";
            Assert.True(t.Matrix.IsIdentity);
            Assert.Equal("I", t.Command);
        }

        [Fact]
        public void MachineTypeSetsTheModelingTransformation()
        {
            var machine = new MachineModel { MachineToolType = MachineToolType.HorizontalLathe };

            machine.UpdateModelingTransformation();
            // A horizontal lathe swaps X and Z and flips Y: rows (0,0,1), (0,-1,0), (1,0,0).
            AssertRows(machine.ModelingTransformation.Matrix, 0, 0, 1, 0, -1, 0, 1, 0, 0);

            machine.MachineToolType = MachineToolType.VerticalMill;
            machine.UpdateModelingTransformation();
            Assert.True(machine.ModelingTransformation.Matrix.IsIdentity);
        }

        [Fact]
        public void CalculateQuaternionTurnsFromOntoToAndUsesUpWhenParallel()
        {
            // Turning +Z onto +X is 90° about +Y. -Z is parallel to +Z, so the up vector +X
            // becomes the axis of a 180° flip; the length 2 shows the target need not be a unit
            // vector.
            var turn = Transformation.CalculateQuaternion(new Vector3D(0, 0, 1), new Vector3D(1, 0, 0), new Vector3D(1, 0, 0));
            var flip = Transformation.CalculateQuaternion(new Vector3D(0, 0, 1), new Vector3D(0, 0, -2), new Vector3D(1, 0, 0));

            Assert.Equal((0.0, 1.0, 0.0), (turn.Axis.X, turn.Axis.Y, turn.Axis.Z));
            Assert.Equal(90, turn.Angle, 9);
            Assert.Equal((1.0, 0.0, 0.0), (flip.Axis.X, flip.Axis.Y, flip.Axis.Z));
            Assert.Equal(180, flip.Angle, 9);
        }

        [Fact]
        public void ScaleStlSolidScalesVerticesAndEveryOffsetBelow()
        {
            var mesh = new Mesh();
            mesh.Vertices.Add(new Point3D(1, 2, 3));
            var solid = new StlSolid { Mesh = mesh };
            solid.Transformation.Command = "RZ90 TX5";
            var child = new Group();
            child.ModelingTransformation.M43 = 2;
            solid.AddComponent(child);

            // Scale 10: vertex (1,2,3) becomes (10,20,30), the translation 5 becomes 50 and the
            // child offset 2 becomes 20, while the rotation entry stays 1.
            solid.ScaleStlSolid(10);

            Assert.Equal(new Point3D(10, 20, 30), mesh.Vertices[0]);
            Assert.Equal((50.0, 20.0), (solid.Transformation.M41, child.ModelingTransformation.M43));
            Assert.Equal(1, solid.Transformation.M12, 9);
        }

        [Fact]
        public void ParametricSolidsCarryTheirDefaultTargetAtTheMountPoint()
        {
            var block = new ParametricBlock { Height = 20 };
            // The target starts at 10 and moves to Height 20 only after
            // UpdateTargetModelingTransformation, so setting Height alone does not move it.
            Assert.Equal(10, block.Target.ModelingTransformation.M43);
            block.UpdateTargetModelingTransformation();
            Assert.Equal(20, block.Target.ModelingTransformation.M43);

            Assert.Equal(10, new ParametricChuck().Target.ModelingTransformation.M43);
            var head = new ParametricHead();
            // A default head puts its target at X 50 with offsets -50 and -37.5; ToolProfile(7)
            // places its target at Y 7.
            Assert.Equal((50.0, -50.0, -37.5), (head.Target.ModelingTransformation.M41, head.HeadOffsetX, head.HeadOffsetY));
            Assert.Equal(7, new ToolProfile(7).Target.ModelingTransformation.M42);
        }

        [Fact]
        public void ToolProfileDrawsDimensionsAndGauge()
        {
            var profile = new ToolProfile(12) { YStartPosition = 2 };

            profile.AddDiameterDimension(4, 10, true);
            profile.AddLengthDimension(0, 0, 0);
            Assert.True(profile.DrawDimensionLine1);
            // Arguments 4 and 10 give a line from -5 to 5, half of 10 on each side, at height 4.
            Assert.Equal((-5f, 5f, 4f), (profile.DimensionLine2D1.X1, profile.DimensionLine2D1.X2, profile.DimensionLine2D1.Y2));

            profile.AddUpwardAngleDimension(0, 0, 2, 118, true);
            Assert.Equal(-2f, profile.DimensionAngle2D.X1);
            // A 118° angle over radius 2 gives 2 / tan(59°) ≈ 1.2017 for Y1, with X1 at -2.
            Assert.Equal(1.2017, profile.DimensionAngle2D.Y1, 4);
            profile.AddDownwardAngleDimension(5, 1, 90, true);
            // The centre Y is 5 + 1 = 6.
            Assert.Equal(6, profile.DimensionAngle2D.CY, 5);

            profile.AddGaugeCylinder(3);
            // The gauge starts at YStartPosition 2 and reaches the profile length 12, giving
            // segment starts 2, 2 and 12.
            Assert.Equal(new[] { 2.0, 2.0, 12.0 }, profile.ToolGaugeRevolution.Profile.ConvertAll(s => s.Y0));
            profile.AddGaugeCylinder(3, 7);
            // With an explicit 7, the third segment ends at 7 and has type 2.
            Assert.Equal(7, profile.ToolGaugeRevolution.Profile[2].Y1);
            Assert.Equal(2, profile.ToolGaugeRevolution.Profile[2].Type);
        }
    }
}
