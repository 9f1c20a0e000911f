/*
 * Models a box solid with Length, Width and Height, all 10 by default, and keeps one child Group
 * tagged as its target. The target's modeling transformation carries the block's height in M43,
 * placing the target at that height, and UpdateTargetModelingTransformation is what keeps the
 * value in step.
 */
namespace MachineBuilder.Models
{
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract]
    public class ParametricBlock : Solid
    {
        private const string TargetTag = "DefaultTarget";

        private double length;

        private double width;

        private double height;

        public ParametricBlock()
        {
            // Dimensions are set before the target is added, so the target's M43 starts at 10.
            this.Length = this.Width = this.Height = 10;

            // By default, the Block has a Target at its height.
            // This is where the solid will be modeled from.
            this.AddDefaultTarget();
        }

        [XmlAttribute]
        [DataMember]
        public double Length
        {
            get
            {
                return this.length;
            }

            set
            {
                if (this.length != value)
                {
                    this.length = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double Width
        {
            get
            {
                return this.width;
            }

            set
            {
                if (this.width != value)
                {
                    this.width = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }

        [XmlAttribute]
        [DataMember]
        public double Height
        {
            get
            {
                return this.height;
            }

            set
            {
                if (this.height != value)
                {
                    this.height = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }

        [XmlIgnore]
        public Group Target
        {
            get
            {
                // Searched afresh on each read; returns the first Group child with the tag, or
                // null once it has been removed.
                return this.Components.OfType<Group>().FirstOrDefault(c => c.Tag == TargetTag);
            }
        }

        /// <summary>
        /// Throws when the target is missing. The Height setter does not call this, so after
        /// changing Height a caller must call it to move the target.
        /// </summary>
        public void UpdateTargetModelingTransformation()
        {
            if (this.Target == null)
            {
                throw new System.InvalidOperationException("No default Target on Block.");
            }

            this.Target.ModelingTransformation.M43 = this.Height;
        }

        /// <summary>
        /// Adds a target only when none exists, so repeated calls never create a duplicate.
        /// </summary>
        private void AddDefaultTarget()
        {
            if (this.Target == null)
            {
                this.Components.Add(new Group { Name = "Target", Tag = TargetTag });
            }

            this.UpdateTargetModelingTransformation();
        }
    }
}
