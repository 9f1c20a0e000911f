/*
 * Holds a node's child components and keeps each child's Parent in step with them. Components is
 * made on first read with a change handler attached, so every add, remove or replace, whether
 * through AddComponent, RemoveComponent or a serializer, sets or clears Parent and marks this node
 * and its machine dirty. FlattenFind walks such trees depth first, collecting items of one type
 * and descending into containers, and Flatten runs that walk over this node's children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;

namespace MachineBuilder.Models
{
	[DataContract(IsReference = true)]
	[KnownType(typeof(MachineModel))]
	public class Container : Component
	{

		/// <summary>
		/// Stays null until Components is first read; only that getter creates it, so the change
		/// handler is attached once.
		/// </summary>
		private ObservableCollection<Component> components;

        [XmlArray, XmlArrayItem(typeof(ToolAdaptor))]
        [XmlArrayItem(typeof(Head))]
        [XmlArrayItem(typeof(ParametricBlock))]
        [XmlArrayItem(typeof(ParametricCylinder))]
        [XmlArrayItem(typeof(ParametricChuck))]
        [XmlArrayItem(typeof(ParametricHead))]
        [XmlArrayItem(typeof(ParametricTailstock))]
        [XmlArrayItem(typeof(ParametricTurret))]
        [XmlArrayItem(typeof(Group))]
        [XmlArrayItem(typeof(LinearAxis))]
        [XmlArrayItem(typeof(RotaryAxis))]
        [XmlArrayItem(typeof(StlSolid))]
        [XmlArrayItem(typeof(Tailstock))]
        [XmlArrayItem(typeof(ToolSpindle))]
        [XmlArrayItem(typeof(Turret))]
        [XmlArrayItem(typeof(WorkSpindle))]
        [DataMember]
		public ObservableCollection<Component> Components
		{
			get
			{
				if (this.components == null)
				{
					this.components = new ObservableCollection<Component>();
					this.components.CollectionChanged += Components_CollectionChanged;
				}

				return this.components;
			}
		}

		/// <summary>
		/// XmlSerializer sets this as it starts reading the saved Components, before it adds them:
		/// the "DefaultTarget" group a constructor made then goes, and the saved one, with its
		/// offset and children, takes its place. Always true, so Components is always written.
		/// </summary>
		[XmlIgnore]
		public bool ComponentsSpecified
		{
			get
			{
				return true;
			}

			set
			{
				var made = this.Components.FirstOrDefault(c => c.Tag == "DefaultTarget");
				if (made != null)
				{
					this.Components.Remove(made);
				}
			}
		}

		/// <summary>
		/// The same collection as Components, typed as the non-generic IList that FlattenFind
		/// takes.
		/// </summary>
		[XmlIgnore]
		public IList ComponentsList
		{
			get { return this.Components; }
		}

		/// <summary>
		/// Each item of type T that passes match, or any such item when match is null, is added
		/// first, and then any item of type C is walked through children, so one item can be both
		/// collected and descended into. For a Group holding a LinearAxis that holds a Solid,
		/// collecting Axis adds the axis and still visits the Solid.
		/// </summary>
		public static void FlattenFind<T, C, B>(IList source, IList destination, Func<C, IList> children, Func<T, bool> match = null)
			where T : class
			where C : B
		{
			foreach (B component in source)
			{
				if (component is T)
				{
					if (match == null || match(component as T))
					{
						destination.Add(component as T);
					}
				}

				if (component is C)
				{
					FlattenFind<T, C, B>(children((C)component), destination, children, match);
				}
			}
		}

		public static void FlattenFind<T>(IList source, IList destination, Func<T, bool> match)
			where T : class
		{
			FlattenFind<T, Container, Component>(source, destination, c => c.Components, match);
		}

		/// <summary>
		/// The node this is called on is never itself tested; only its descendants are.
		/// </summary>
		public Collection<T> Flatten<T>(Func<T, bool> match = null)
			where T : class
		{
			var returnValue = new Collection<T>();
			FlattenFind<T, Container, Component>(this.Components, returnValue, c => c.Components, match);
			return returnValue;
		}

		public virtual void AddComponent(Component component)
		{
			this.Components.Add(component);
		}

		public virtual void RemoveComponent(Component component, OrphaningOperation operation = OrphaningOperation.Prune)
		{
			// Selection and the orphaning kind are set before removal, so they are already in
			// place when the change handler clears Parent.
			component.IsSelected = false;
			component.OrphanedBy = operation;
			this.Components.Remove(component);
		}

		private void Components_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			var container = this;
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach (Component changed in  e.NewItems)
					{
						changed.Parent = container;

						// Also for adds that skip Turret.AddComponent, as XML load does.
						if (changed is ParametricTurret turret && container is Turret parentTurret)
						{
							turret.ParentTurret = parentTurret;
						}
					}

					break;

				case NotifyCollectionChangedAction.Remove:
					foreach (Component changed in e.OldItems)
					{
						// Parent is cleared only if it still points here, so a child already added
						// to another container keeps its new parent.
						if (changed.Parent == container)
						{
							changed.Parent = null;
						}
					}

					break;

				case NotifyCollectionChangedAction.Replace:
				{
					foreach (Component changed in e.OldItems)
					{
						if (changed.Parent == container)
						{
							changed.Parent = null;
						}
					}

					foreach (Component changed in e.NewItems)
					{
						changed.Parent = container;
					}

					break;
				}
			}

			
			// Reached for every action, including Reset from Clear and Move, which touch no Parent
			// but still mark this node, and the machine if there is one, dirty.
			this.IsDirty = true;

			if (this.MachineBase != null)
			{
				this.MachineBase.IsDirty = true;
			}
		}
	}
}
