/*
 * Round-trips machine models through XmlSerializer and DataContractSerializer and checks that the
 * loaded copy keeps its component tree, parent links, parametric targets and settings. Each test
 * builds a model and passes it to Xml or Dcs. It then compares what Flatten returns on the loaded
 * tree with the values set before saving. Xml also hands back the written text, so a test can
 * inspect what was emitted.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MachineBuilder.Models;

namespace MachineBuilderModels.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// Serializes to a string and deserializes with the same serializer instance, so the out
        /// text is exactly what was read back.
        /// </summary>
        private static T Xml<T>(T model, out string text)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, model);
            text = writer.ToString();
            return (T)serializer.Deserialize(new StringReader(text));
        }

        private static T Dcs<T>(T model)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, model);
            // Rewinds the stream after writing; without this, ReadObject would start at the end
            // and find no data.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void XmlSavesAndLoadsTheMachineTree()
        {
            var machine = new MachineModel { Manufacturer = "Maker", MachineToolType = MachineToolType.HorizontalMill };
            // The assertions below expect this string to yield two linear axes and one rotary axis
            // whose parent is the second linear axis.
            machine.BuildFromString(machine, "XZ[C]", out _);
            var spindle = new WorkSpindle();
            spindle.Spindle.Gears.Add(new Gear { MinSpeed = 10, MaxSpeed = 900 });
            machine.AddComponent(spindle);
            machine.AddComponent(new StlSolid { FileName = "part.stl" });

            MachineModel loaded = Xml(machine, out _);

            // Compares the type name joined with the component name in flatten order, so both the
            // set of components and their order must survive the round trip.
            Assert.Equal(machine.Flatten<Component>().Select(c => c.GetType().Name + c.Name), loaded.Flatten<Component>().Select(c => c.GetType().Name + c.Name));
            var c = loaded.Flatten<RotaryAxis>().Single();
            // Assert.Same requires the restored Parent to be the very axis object in the loaded
            // tree, not an equal copy.
            Assert.Same(loaded.Flatten<LinearAxis>()[1], c.Parent);
            Assert.Equal(900, loaded.Flatten<WorkSpindle>().Single().Spindle.Gears[0].MaxSpeed);
            Assert.Equal(("Maker", MachineToolType.HorizontalMill), (loaded.Manufacturer, loaded.MachineToolType));
        }

        [Fact]
        public void XmlSavesAParametricTailstock()
        {
            var machine = new MachineModel();
            machine.AddComponent(new ParametricTailstock { QuillLength = 9 });

            Assert.Equal(9, Xml(machine, out _).Flatten<ParametricTailstock>().Single().QuillLength);
        }

        [Fact]
        public void XmlWritesStlSolidUnitsOnce()
        {
            StlSolid loaded = Xml(new StlSolid { IsMetric = true }, out string text);

            // The text must contain no IsMetric element, yet the value still loads as true.
            Assert.DoesNotContain("<IsMetric", text);
            Assert.True(loaded.IsMetric);
        }

        [Fact]
        public void XmlKeepsAScaledTransformation()
        {
            var group = new Group();
            group.Transformation.Command = "RZ90 TX10";
            group.ScaleTransformations(25.4);

            Group loaded = Xml(group, out _);

            // With RZ90 TX10 scaled by 25.4, the translation becomes 10 × 25.4 = 254 while the
            // rotation entry M12 stays 1, so scaling touches only the offset, and that survives
            // reload.
            Assert.Equal(254, loaded.Transformation.M41, 9);
            Assert.Equal(1, loaded.Transformation.M12, 9);
        }

        [Fact]
        public void XmlLoadsOneDefaultTargetPerParametricSolid()
        {
            var block = new ParametricBlock { Height = 20 };
            block.UpdateTargetModelingTransformation();
            block.Target.AddComponent(new Group { Name = "Mount" });
            var cylinder = new ParametricCylinder { Height = 30 };
            cylinder.UpdateTargetModelingTransformation();
            cylinder.Target.AddComponent(new Group { Name = "Mount" });
            var head = new ParametricHead { Width = 40 };
            head.UpdateTargetModelingTransformation();
            head.Target.AddComponent(new Group { Name = "Mount" });
            var machine = new MachineModel { Components = { block, cylinder, head } };

            MachineModel loaded = Xml(machine, out _);

            // Each solid must load with exactly one child group whose single child is Mount, so
            // loading does not add a second default target beside the saved one.
            Assert.All(loaded.Components, s => Assert.Equal("Mount", ((Group)Assert.Single(((Container)s).Components)).Components.Single().Name));
            Assert.Equal(20, loaded.Flatten<ParametricBlock>().Single().Target.ModelingTransformation.M43);
            Assert.Equal(30, loaded.Flatten<ParametricCylinder>().Single().Target.ModelingTransformation.M43);
            // The head's target lies along X instead of Z: Width 40 gives M41 = 20.
            Assert.Equal(20, loaded.Flatten<ParametricHead>().Single().Target.ModelingTransformation.M41);
        }

        [Fact]
        public void XmlLoadLinksAParametricTurretToItsTurret()
        {
            var turret = new Turret { StationCount = 12 };
            turret.AddComponent(new ParametricTurret());

            Turret loaded = Xml(turret, out _);
            // Changing StationCount on the loaded Turret must show through the ParametricTurret,
            // so the loaded part stays linked to its parent after deserialization.
            loaded.StationCount = 6;

            Assert.Equal(6, loaded.Flatten<ParametricTurret>().Single().StationCount);
        }

        [Fact]
        public void DataContractSavesAndLoadsTheMachineWithReferencePositions()
        {
            var machine = new MachineModel { Model = "M1" };
            machine.BuildFromString(machine, "X", out Component x);
            var head = new Head { StreamId = ToolholderStream.Stream2 };
            var home = new ReferencePosition { Id = ReferencePositionId.ParkLeft, Label = "home" };
            // The AxisPosition refers to the axis object created by BuildFromString, so the
            // serializer must keep that object reference.
            home.AxisPositions.Add(new AxisPosition { Axis = (Axis)x, Position = 3 });
            head.ReferencePositions.Add(home);
            machine.AddComponent(head);

            MachineModel loaded = Dcs(machine);

            Head loadedHead = loaded.Flatten<Head>().Single();
            Assert.Equal(("M1", ToolholderStream.Stream2), (loaded.Model, loadedHead.StreamId));
            Assert.Equal("X", loadedHead.ReferencePositions.Single().AxisPositions.Single().Axis.Name);
            // Although it was added through the machine, the head sits one level below it, and
            // both parent links must be restored.
            Assert.Same(loaded, loadedHead.Parent.Parent);
        }

        [Fact]
        public void DataContractSavesToolpathMarkers()
        {
            var machine = new MachineModel();
            machine.AddComponent(new ToolpathMarkers { Name = "Markers" });

            Assert.Equal("Markers", Dcs(machine).Flatten<ToolpathMarkers>().Single().Name);
        }
    }
}
