using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
	/// <summary>
	/// The Logical Root Model 
	/// (notion of hierarchy, e.g., spindle to toolholder, turret to toolholder ...)
	/// </summary>
	[DataContract]
	public class MachineModel : Container
	{
		#region Properties

		private string manufacturer;

		private string family;

		private string series;

		private string model;

		private string subModel;

		private string control;

		private bool isMetric;

		private MachineToolType machineToolType;

		#endregion Properties

		/// <summary>
		/// Gets or sets the manufacturer of the machine tool.
		/// </summary>
		[XmlAttribute, DataMember]
		public string Manufacturer
		{
			get
			{
				return this.manufacturer;
			}

			set
			{
				if (this.manufacturer != value)
				{
					this.manufacturer = value;
					this.RaisePropertyChanged(nameof(this.Manufacturer), true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the model family of the machine tool.
		/// </summary>
		[XmlAttribute, DataMember]
		public string Family
		{
			get
			{
				return this.family;
			}

			set
			{
				if (this.family != value)
				{
					this.family = value;
					this.RaisePropertyChanged(nameof(this.Family), true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the model series of the machine tool.
		/// </summary>
		[XmlAttribute, DataMember]
		public string Series
		{
			get
			{
				return this.series;
			}

			set
			{
				if (this.series != value)
				{
					this.series = value;
					this.RaisePropertyChanged(nameof(this.Series), true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the model type of the machine tool.
		/// </summary>
		[XmlAttribute, DataMember]
		public string Model
		{
			get
			{
				return this.model;
			}

			set
			{
				if (this.model != value)
				{
					this.model = value;
					this.RaisePropertyChanged(nameof(this.Model), true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the model subtype of the machine tool.
		/// </summary>
		[XmlAttribute, DataMember]
		public string SubModel
		{
			get
			{
				return this.subModel;
			}

			set
			{
				if (this.subModel != value)
				{
					this.subModel = value;
					this.RaisePropertyChanged(nameof(this.SubModel), true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the model control of the machine tool.
		/// </summary>
		[XmlAttribute, DataMember]
		public string Control
		{
			get
			{
				return this.control;
			}

			set
			{
				if (this.control != value)
				{
					this.control = value;
					this.RaisePropertyChanged(nameof(this.Control), true);
				}
			}
		}

		/// <summary>
		/// Gets or sets the glogal unit flag of the machine tool.
		/// </summary>
		[XmlAttribute, DataMember]
		public bool IsMetric
		{
			get
			{
				return this.isMetric;
			}

			set
			{
				if (this.isMetric != value)
				{
					this.isMetric = value;
					this.RaisePropertyChanged(nameof(IsMetric), true);
				}
			}
		}

		[XmlAttribute, DataMember]
		public MachineToolType MachineToolType
		{
			get
			{
				return this.machineToolType;
			}

			set
			{
				if (this.machineToolType != value)
				{
					this.machineToolType = value;
					this.RaisePropertyChanged(nameof(this.MachineToolType), true);
				}
			}
		}

		private string filePath;

		[XmlIgnore]
		public string FilePath
		{
			get
			{
				return this.filePath;
			}

			set
			{
				if (this.filePath != value)
				{
					this.filePath = value;
					this.RaisePropertyChanged(nameof(this.FilePath), true);
				}
			}
		}

		private object image;

		[XmlIgnore]
		public object Image
		{
			get
			{
				return this.image;
			}

			set
			{
				if (this.image != value)
				{
					this.image = value;
					this.RaisePropertyChanged(nameof(this.Image), true);
				}
			}
		}

		#region Constructor

		public MachineModel()
		{
			// Ensure proper even when creating Machine Model XML
			// so that it can be proper read back
            manufacturer = string.Empty;
            family = string.Empty;
            series = string.Empty;
            model = string.Empty;
            subModel = string.Empty;
            control = string.Empty;
		}

		#endregion Constructor

		/// <summary>
		/// The group joins the tree before the component goes into it, so the component lands in a
		/// group that already has its parent.
		/// </summary>
		public override void AddComponent(Component component)
		{
			// Encase all tree items (which are not machine nodes) in a group.
			if (!((component is Solid) || (component is Group)))
			{
				// Grouping is visuallly useful, both in the model tree and the 3d representation.
				var group = new Group();
				this.Components.Add(group);
				group.AddComponent(component);
			}
			else
			{
				base.AddComponent(component);
			}
		}

		/// <summary>
		/// Fills compList with the chain from the chosen work spindle up to the root, then the
		/// chain from just below the root down to the first matching tool holder. activeSpindle 0
		/// picks Left and any other value Right. activeTurret 1 picks Turret holders and any other
		/// value Head. Returns false when either is missing, and compList may then already hold the
		/// spindle chain.
		/// </summary>
		public bool BuildSpindleToToolHolderCollection(
			int activeSpindle,
			int activeTurret,
			Collection<Component> compList)
		{
			var spindleMatchCriteria = activeSpindle == 0 ? SpindleId.Left : SpindleId.Right;

			var workSpindles
				= new Collection<WorkSpindle>();

			FlattenFind<WorkSpindle>(
				this.Components,
				workSpindles,
				w => w.Spindle.Id == spindleMatchCriteria);

			if (workSpindles.Count > 0 && workSpindles[0] != null)
			{
				Component spindleObject = workSpindles[0];
				// This walk includes the root; the tool walk below stops beneath it, so the root
				// appears once, between the two chains.
				while (spindleObject != null)
				{
					compList.Add(spindleObject);
					spindleObject = spindleObject.Parent;
				}
			}
			else
			{
				return false;
			}

			var turretMatchCriteria = activeTurret == 1 ? ToolholderComponentGroup.Turret : ToolholderComponentGroup.Head;

			var tools = new Collection<IToolholder>();
			FlattenFind<IToolholder>(
				this.Components,
				tools,
				c => c.ComponentGroup == turretMatchCriteria);

			if (tools.Count > 0 && tools[0] != null)
			{
				var holderChain = new Collection<Component>();
				Component toolObject = tools[0] as Component;
				while (toolObject != null && !(toolObject is MachineModel))
				{
					holderChain.Add(toolObject);
					toolObject = toolObject.Parent;
				}

				// Reversed so the holder chain runs downward from the root.
				var count = holderChain.Count;
				while (count > 0)
				{
					compList.Add(holderChain[--count]);
				}
			}
			else
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Builds nested axes from letters, each axis going inside the one before. Upper case
		/// points along +, lower case along -. A, B and C make rotary axes and the other letters
		/// linear ones. Example: "XZ" puts X in container and Z inside X, and returns Z. axisStack
		/// must not be null.
		/// </summary>
		public Container BuildFromString(Container container, string axisStack, out Component topMostCreated)
		{
			var axisCharStack = new Queue<char>(axisStack.ToCharArray());
			return this.BuildFromString(container, axisCharStack, out topMostCreated);
		}

		public Collection<Component> GetSelectedComponents()
		{
			var returnValue = new Collection<Component>();

			FlattenFind<Component>(
				this.ComponentsList,
				returnValue,
				c => c.IsSelected);
			return returnValue;
		}

		public void ResetAxesPosition(bool zero)
		{
            foreach (Component currentComponent in this.GetSelectedComponents())
            {
                // A selected container homes itself and every axis beneath it. Any other selection
                // homes all axes in the container that holds it, so siblings and their subtrees
                // move too. Overlapping selections can home an axis more than once.
                var container = currentComponent as Container ?? this.FindContainer(this, currentComponent);

                if (currentComponent is Axis axis)
                {
                    axis.GoHome(zero);
                }

                if (container == null)
                {
                    continue;
                }

                // Contained in the loop as a Container in and of itself can be selected.
                var axisList = new Collection<Axis>();
                Container.FlattenFind<Axis>(container.Components, axisList, null);
                foreach (Axis subAxis in axisList)
                {
                    subAxis.GoHome(zero);
                }
            }
		}

		/// <summary>
		/// Horizontal lathes and mills get "IRY90X180"; vertical types and any other value get "I".
		/// Transformation reads the command text.
		/// </summary>
		public void UpdateModelingTransformation()
		{
			var command = "I";

			switch (this.MachineToolType)
			{
				case MachineToolType.HorizontalLathe:
					command = "IRY90X180";
					break;
				case MachineToolType.VerticalLathe:
					command = "I";
					break;
				case MachineToolType.HorizontalMill:
					command = "IRY90X180";
					break;
				case MachineToolType.VerticalMill:
					command = "I";
					break;
			}

			var transformation = new Transformation { Command = command };
			this.ModelingTransformation = transformation;
		}

		/// <summary>
		/// Deletes the selected component.
		/// </summary>
		/// <remarks>
		/// 'Prune' the selected component and its decendants from the model.
		/// </remarks>
		public void DeleteSelectedComponent()
		{
			// Materialized with ToArray, so the removals below do not disturb the tree walk that
			// found the selection. The root is never removed.
			var selectedComp = this.GetSelectedComponents().Where(c => (!(c is MachineModel))).ToArray();
			foreach (var component in selectedComp)
			{
				component.IsSelected = false;
			}

			foreach (Component component in selectedComp)
			{
				// Looked up from the root each time, because an earlier deletion may have promoted
				// this component to a new parent.
				var parent = this.FindContainer(this, component);
				if (parent != null)
				{
					parent.RemoveComponent(component, OrphaningOperation.Delete);
                    var childContainer = component as Container;
					if(childContainer != null)
					{
						// For anything that is orphaned by a container, promote the child up a level.
						foreach (var child in childContainer.Components.Where(s => s.Parent == childContainer))
						{
							parent.Components.Add(child);
						}
						
						// Promoted children already point at the new parent; this only empties the
						// removed container's list.
						childContainer.Components.Clear();
					}
				}
			}
		}

		/// <summary>
		/// Prunes the selected component.
		/// </summary>
		public void PruneSelectedComponent()
		{
			// Prune removes the component with its whole subtree. A selection not found under the
			// root is skipped.
			var selectedComp = this.GetSelectedComponents().Where(c => (!(c is MachineModel))).ToArray();
			foreach (var component in selectedComp)
			{
				component.IsSelected = false;
			}

			foreach (Component component in selectedComp)
			{
				var parent = this.FindContainer(this, component);
                parent?.RemoveComponent(component, OrphaningOperation.Prune);
            }
		}

		/// <summary>
		/// Null arguments throw, otherwise the result is always true. Goes through
		/// container.AddComponent, so its override applies, such as grouping here or coloring in
		/// LinearAxis.
		/// </summary>
		public bool AddComponentToContainer(Component component, Container container)
		{
			if (container == null)
			{
				throw new ArgumentNullException(nameof(container));
			}

			if (component == null)
			{
				throw new ArgumentNullException(nameof(component));
			}

			container.AddComponent(component);
			this.ChangeRootGroupNameToReflectToolHolder(component);
			return true;
		}

		#region Helpers

		/// <summary>
		/// Reads from a queue shared with nested calls. '[' runs a nested level and then resumes at
		/// the container in force before it. ']' ends a level and ',' goes back to that level's
		/// starting container. A level returns its starting container at ']' or an unknown
		/// character, or the last axis created when input runs out. topMostCreated is the first
		/// axis created at this level; a nested level's own is not taken.
		/// </summary>
		private Container BuildFromString(
			Container container,
			Queue<char> axisStack,
			out Component topMostCreated)
		{
			var current = container;
			topMostCreated = null;

			while (axisStack.Count != 0)
			{
				var @char = axisStack.Dequeue();

				Vector3D direction = default(Vector3D);

				switch (@char)
				{
					case ',':
						container = current;
						continue;
					case '[':
						container = this.BuildFromString(container, axisStack, out _);
						continue;
					case ']':
						return current;
					case 'a':
					case 'x':
						direction = new Vector3D(-1, 0, 0);
						break;
					case 'A':
					case 'X':
						direction = new Vector3D(1, 0, 0);
						break;
					case 'b':
					case 'y':
						direction = new Vector3D(0, -1, 0);
						break;
					case 'B':
					case 'Y':
						direction = new Vector3D(0, 1, 0);
						break;
					case 'c':
					case 'z':
						direction = new Vector3D(0, 0, -1);
						break;
					case 'C':
					case 'Z':
						direction = new Vector3D(0, 0, 1);
						break;
					default:
						// Ends this level only; an enclosing level goes on reading the rest of the
						// queue.
						return current;
				}

				// Creates axis object for current character.
				var upper = @char.ToString().ToUpperInvariant();
				Axis axis = null;
				// The letter is upper-cased first, so 'x' makes a LinearAxis of type X pointing
				// along -X.
				if ("ABC".Contains(upper))
				{
					axis = new RotaryAxis { AxisType = (RotaryAxisType)Enum.Parse(typeof(RotaryAxisType), upper) };
				}
				else
				{
					axis = new LinearAxis { AxisType = (LinearAxisType)Enum.Parse(typeof(LinearAxisType), upper) };
				}

				axis.Name = @char.ToString();
				axis.DirectionX = direction.X;
				axis.DirectionY = direction.Y;
				axis.DirectionZ = direction.Z;

				// Added straight to Components, so AddComponent overrides such as coloring or
				// grouping do not run.
				container.Components.Add(axis);
				container = axis;

				if (topMostCreated == null)
				{
					topMostCreated = axis;
				}
			}

			return container;
		}

		/// <summary>
		/// Depth-first search for the container that directly holds component. Gives null when it
		/// is not in the tree, and also when it is root itself.
		/// </summary>
		private Container FindContainer(Container root, Component component)
		{
			if (root.Components.Contains(component))
			{
				return root;
			}

			foreach (var child in root.Components.OfType<Container>())
			{
				var match = FindContainer(child, component);
				if (match != null)
				{
					return match;
				}
			}

			return null;
		}

		/// <summary>
		/// Names the top-level group that holds a tool holder after the holder's name and stream
		/// id. Only groups directly under MachineBase are checked. Nothing changes when MachineBase
		/// is null or no such group holds it.
		/// </summary>
		private void ChangeRootGroupNameToReflectToolHolder(Component component)
		{
			var c = component as IToolholder;

			if (c == null)
			{
				return;
			}

			var machineModel = this.MachineBase;

			if (machineModel == null)
			{
				return;
			}

			foreach (var group in machineModel.Components.OfType<Group>())
			{
				var components = group.Flatten<IToolholder>();
				if (components.Contains(c) == true)
				{
					group.Name = component.Name + " " + c.StreamId.ToString();
					return;
				}
			}
		}

		#endregion Helpers
	}
}
