/*
 * Forms the base of the machine model tree: each node has an optional Parent, a name, visibility,
 * two transformations and a lookup tag, and finds the MachineModel it belongs to by walking up the
 * Parent chain. Property changes flow through the RaisePropertyChanged override, which marks the
 * node and its machine dirty unless the caller passes false, as IsSelected and IsDirty do.
 * ScaleTransformations recurses through Container children so a whole subtree can be rescaled.
 * RaiseError reports rejected values to Error subscribers without throwing.
 */
namespace MachineBuilder.Models
{
    using System;

    using System.Runtime.Serialization;

    using System.Xml.Serialization;

    [DataContract(IsReference = true)]
    [KnownType(typeof(ToolAdaptor))]
    [KnownType(typeof(Head))]
    [KnownType(typeof(ParametricBlock))]
    [KnownType(typeof(ParametricCylinder))]
    [KnownType(typeof(ParametricChuck))]
    [KnownType(typeof(ParametricHead))]
    [KnownType(typeof(ParametricTailstock))]
    [KnownType(typeof(ParametricTurret))]
    [KnownType(typeof(Group))]
    [KnownType(typeof(LinearAxis))]
    [KnownType(typeof(RotaryAxis))]
    [KnownType(typeof(StlSolid))]
    [KnownType(typeof(Tailstock))]
    [KnownType(typeof(ToolSpindle))]
    [KnownType(typeof(Turret))]
    [KnownType(typeof(WorkSpindle))]
    [KnownType(typeof(Container))]
    [KnownType(typeof(ToolProfile))]
    [KnownType(typeof(Toolpath))]
    [KnownType(typeof(ToolpathMarkers))]
    public abstract class Component : ModelBase
    {
        #region Fields

        private Component parent;

        private string name;

        private bool isVisible;

        private bool isSelected;

        private Transformation transformation;

        private Transformation modelingTransformation;

        private string tag;

        private OrphaningOperation orphanedBy;

        private bool isDirty;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so construction raises no
        /// notifications and leaves IsDirty false. The default name is the runtime type name, so a
        /// new ParametricBlock is named "ParametricBlock", and both transformations start non-null.
        /// </summary>
        protected Component()
        {
            this.name = this.GetType().Name;
            this.isVisible = true;
            this.transformation = new Transformation();
            this.modelingTransformation = new Transformation();
        }

        #endregion

        #region Public Events

        public event EventHandler<ErrorEventArgs> Error;

        #endregion

        #region Public Properties

        public MachineModel MachineBase
        {
            get
            {
                // Starts at this component, so a MachineModel returns itself, and follows Parent
                // until a MachineModel is found; returns null when the chain ends first, as for a
                // component that is not attached. Each read walks the chain again.
                for (var component = this; component != null; component = component.Parent)
                {
                    var machineModel = component as MachineModel;
                    if (machineModel != null)
                    {
                        return machineModel;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Not a data member and XML-ignored, so it is not serialized; MachineBase and dirty
        /// propagation work only once it is set. Changing it marks the component dirty and, because
        /// MachineBase is read after the assignment, the new machine rather than the old one.
        /// </summary>
        [XmlIgnore]
        public Component Parent
        {
            get
            {
                return this.parent;
            }

            set
            {
                if (this.parent != value)
                {
                    this.parent = value;
                    this.RaisePropertyChanged("Parent");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the component. Useful for identification.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the component is shown in the 3D render.
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public virtual bool IsVisible
        {
            get
            {
                return this.isVisible;
            }

            set
            {
                if (this.isVisible != value)
                {
                    this.isVisible = value;
                    this.RaisePropertyChanged("IsVisible");
                }
            }
        }

        [XmlIgnore]
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }

            set
            {
                if (this.isSelected != value)
                {
                    this.isSelected = value;
                    // Passing false keeps selection changes from marking the component or its
                    // machine dirty.
                    this.RaisePropertyChanged("IsSelected", false);
                }
            }
        }

        /// <summary>
        /// Gets or sets the additional transformations on the component.
        /// Use to position the component after modeling from the origin.
        /// </summary>
        [XmlElement]
        [DataMember]
        public Transformation Transformation
        {
            get
            {
                return this.transformation;
            }

            set
            {
                if (this.transformation != value)
                {
                    this.transformation = value;
                    this.RaisePropertyChanged("Transformation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the transformation matrix that bins the component to the origin.
        /// During modeling, anything bound to the tip of the component will be affected.
        /// Example: The tip of the column is modeled in Y, binding a rotar axis underneath
        /// allows part of the turret to remain underneath it, while the top rotates.
        /// </summary>
        [XmlElement]
        [DataMember]
        public Transformation ModelingTransformation
        {
            get
            {
                return this.modelingTransformation;
            }

            set
            {
                if (this.modelingTransformation != value)
                {
                    this.modelingTransformation = value;
                    this.RaisePropertyChanged("ModelingTransformation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the tag of the component. Use to identify lookups.
        /// Example: To find the tip of the tool, just query the MachineModel's
        /// Spindle.Components.First(c => c.Tag == "TipTag").
        /// </summary>
        [XmlAttribute]
        [DataMember]
        public string Tag
        {
            get
            {
                return this.tag;
            }

            set
            {
                if (this.tag != value)
                {
                    this.tag = value;
                    this.RaisePropertyChanged("Tag");
                }
            }
        }

        /// <summary>
        /// Gets or sets the orphaning Operation by which this Component was orphaned.
        /// Always null until orphaned, then reset to null in the machine reset.
        /// NOT THREADSAFE.
        /// </summary>
        [XmlIgnore]
        public OrphaningOperation OrphanedBy
        {
            get
            {
                return this.orphanedBy;
            }

            // Not serialized, but changing it still marks the component and its machine dirty.
            set
            {
                if (this.orphanedBy != value)
                {
                    this.orphanedBy = value;
                    this.RaisePropertyChanged("OrphanedBy");
                }
            }
        }

        [XmlIgnore]
        public bool IsDirty
        {
            get
            {
                return this.isDirty;
            }

            set
            {
                if (this.isDirty != value)
                {
                    this.isDirty = value;
                    // Passing false is required: with the default true, the override would set
                    // IsDirty back to true, so assigning false would immediately undo itself; it
                    // also keeps this flag from dirtying the machine again.
                    this.RaisePropertyChanged("IsDirty", false);
                }
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Scales only the M41, M42 and M43 entries of each transformation and leaves every other
        /// entry unchanged; for example, scale 25.4 turns M41 = 2 into 50.8. A null transformation
        /// is skipped. Container children are scaled recursively, so calling it on the root
        /// rescales every node below it once.
        /// </summary>
        public void ScaleTransformations(double scale)
        {
            if (this.ModelingTransformation != null)
            {
                this.ModelingTransformation.M41 *= scale;
                this.ModelingTransformation.M42 *= scale;
                this.ModelingTransformation.M43 *= scale;
            }

            if (this.Transformation != null)
            {
                this.Transformation.M41 *= scale;
                this.Transformation.M42 *= scale;
                this.Transformation.M43 *= scale;
            }

            var container = this as Container;
            if (container != null)
            {
                foreach (var component in container.Components)
                {
                    component.ScaleTransformations(scale);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Throws ArgumentNullException for a null property name; with no Error subscribers the
        /// null-conditional invoke does nothing. This method stores nothing, so a calling setter
        /// must return without assigning the rejected value.
        /// </summary>
        protected void RaiseError(string propertyName, Error errorValue)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            this.Error?.Invoke(this, new ErrorEventArgs(propertyName, errorValue));
        }

        /// <summary>
        /// The base notification runs first; then, when willDirty is true, the node and its machine
        /// are flagged. MachineBase walks the Parent chain, so each change costs time in proportion
        /// to tree depth, and a detached component flags only itself.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName, bool willDirty = true)
        {
            base.RaisePropertyChanged(propertyName, willDirty);
            if (willDirty)
            {
                this.IsDirty = true;
                if (this.MachineBase != null)
                {
                    this.MachineBase.IsDirty = true;
                }
            }
        }
        #endregion
    }
}
