using System.Xml.Serialization;
using System.Windows.Media.Media3D;
using System.Runtime.Serialization;
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace MachineBuilder.Models
{
    /// <summary>
    /// Represents complete transformation data in a matrix format.
    /// </summary>
    [DataContract]
    public class Transformation : ModelBase
    {
        #region constructor

        /// <summary>
        /// Default constructor that initializes the transformation to the identity.
        /// </summary>
        public Transformation()
        {
            // A default Matrix3D struct is already identity; the diagonal is set again explicitly.
            matrix = new Matrix3D();

            matrix.M11 = matrix.M22 = matrix.M33 = matrix.M44 = 1;

            // Runs the parser on "I", which gives an empty group and the identity matrix.
            Command = "I";
        }
        #endregion


        #region instance properties

        /// <summary>
        /// Declared before the elements so XML writes and reads it first: the saved elements that
        /// follow it on load then keep their values, e.g. after ScaleTransformations.
        /// </summary>
        [XmlAttribute, DataMember]
        public string Command
        {
            get { return this.command; }
            set
            {
                if (this.command != value)
                {
                    // Stored in upper case, so a later equal string in other case still counts as
                    // a change and parses again.
                    this.command = value.ToUpperInvariant();
                    // An unparsable or empty string gives the identity matrix instead of an
                    // exception.
                    this.Matrix = GenerateTransformFromString(value).Value;
                    // Any command whose result is identity, for example "TX0", is stored as "I".
                    if(this.Matrix.IsIdentity) this.command = "I";
                    this.RaisePropertyChanged("Command");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M11 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M11
        {
            get => matrix.M11;
            set
            {
                if(matrix.M11 != value)
                {
                    matrix.M11 = value;
                    RaisePropertyChanged("M11");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M12 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M12
        {
            get => matrix.M12;
            set
            {
                if(matrix.M12 != value)
                {
                    matrix.M12 = value;
                    RaisePropertyChanged("M12");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M13 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M13
        {
            get => matrix.M13;
            set
            {
                if (matrix.M13 != value)
                {
                    matrix.M13 = value;
                    RaisePropertyChanged("M13");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M14 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M14
        {
            get => matrix.M14;
            set
            {
                if(matrix.M14 != value)
                {
                    matrix.M14 = value;
                    RaisePropertyChanged("M14");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M21 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M21
        {
            get => matrix.M21;
            set
            {
                if(matrix.M21 != value)
                {
                    matrix.M21 = value;
                    RaisePropertyChanged("M21");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M22 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M22
        {
            get => matrix.M22;
            set
            {
                if(matrix.M22 != value)
                {
                    matrix.M22 = value;
                    RaisePropertyChanged("M22");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M23 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M23
        {
            get => matrix.M23;
            set
            {
                if(matrix.M23 != value)
                {
                    matrix.M23 = value;
                    RaisePropertyChanged("M23");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M24 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M24
        {
            get => matrix.M24;
            set
            {
                if(matrix.M24 != value)
                {
                    matrix.M24 = value;
                    RaisePropertyChanged("M24");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M31 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M31
        {
            get => matrix.M31;
            set
            {
                if(matrix.M31 != value)
                {
                    matrix.M31 = value;
                    RaisePropertyChanged("M31");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M32 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M32
        {
            get => matrix.M32;
            set
            {
                if(matrix.M32 != value)
                {
                    matrix.M32 = value;
                    RaisePropertyChanged("M32");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M33 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M33
        {
            get => matrix.M33;
            set
            {
                if(matrix.M33 != value)
                {
                    matrix.M33 = value;
                    RaisePropertyChanged("M33");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M34 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M34
        {
            get => matrix.M34;
            set
            {
                if(matrix.M34 != value)
                {
                    matrix.M34 = value;
                    RaisePropertyChanged("M34");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M41 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M41
        {
            // M41 to M43 map to OffsetX/Y/Z, the translation row of the Matrix3D.
            get => matrix.OffsetX;
            set
            {
                if(matrix.OffsetX != value)
                {
                    matrix.OffsetX = value;
                    RaisePropertyChanged("M41");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M42 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M42
        {
            get => matrix.OffsetY;
            set
            {
                if(matrix.OffsetY != value)
                {
                    matrix.OffsetY = value;
                    RaisePropertyChanged("M42");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M43 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M43
        {
            get => matrix.OffsetZ;
            set
            {
                if(matrix.OffsetZ != value)
                {
                    matrix.OffsetZ = value;
                    RaisePropertyChanged("M43");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the M44 element of the <see cref="Matrix"/>.
        /// </summary>
        [XmlAttribute, DataMember]
        public double M44
        {
            get => matrix.M44;
            set
            {
                if(matrix.M44 != value)
                {
                    matrix.M44 = value;
                    RaisePropertyChanged("M44");
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Matrix3D" />.
        /// </summary>
        [XmlIgnore]
        public Matrix3D Matrix
        {
            get => matrix;
            set
            {
                // Setting the whole matrix raises only "Matrix", not the element events, and does
                // not update Command.
                if(matrix != value)
                {
                    matrix = value;
                    RaisePropertyChanged("Matrix");
                }
            }
        }

        #endregion

        #region computed properties

        #endregion

        #region static methods

        /// <summary>
        /// Rotation turning from onto to; when they are parallel the cross product is zero, so up
        /// is used as the axis.
        /// </summary>
        public static Quaternion CalculateQuaternion(Vector3D from, Vector3D to, Vector3D up)
        {
            Vector3D axis = Vector3D.CrossProduct(from, to);
            double angle = Vector3D.AngleBetween(from, to);
            if(axis.Length == 0)
            {
                axis = up;
            }
            // AngleBetween returns degrees, which the Quaternion constructor takes.
            return new Quaternion(axis, angle);
        }
        #endregion

        #region private methods

        private static Transform3D GenerateTransformFromString(string input)
        {
            var t = new Transform3DGroup();

            // if empty return blank transformation
            if(string.IsNullOrWhiteSpace(input))
            {
                return t;
            }

            //make input case insensitive
            var processedInput = input.ToUpperInvariant();

            //define some regex parts to build a regex to pull out the transformations and the values

            //a double
            string doublePattern = @"[-+]?\d+\.?\d*|\d*\.?\d+";
            // The {1} applies only to Z; the pattern matches a single X, Y or Z.
            string axisPattern = @"X|Y|Z{1}";

            // axis followed by double, ex: x23.01
            string axisValuePair = $@"(?<axis>{axisPattern})\s*(?<value>{doublePattern})\s*";

            // if detecting a translate command T# T# T#, the T# T# can appear any number of times (whitespace)
            string translateStatement = $@"T\s*({axisValuePair})+";

            // if detecting a rotate command R# R# R#, the R# R# can appear any number of times (whitespace)
            string rotateStatement = $@"R\s*({axisValuePair})+";

            // if detecting a scale command S# S# S#, the S# S# can appear any number of times (whitespace)
            string scaleStatement = $@"S\s*({axisValuePair})+";


            //use a | to combine the regex conditions and "groups" with <xxx> to get out each detected command as its own string
            Regex transformRegex = new Regex($@"(?<identity>I)|(?<translate>{translateStatement})|(?<rotate>{rotateStatement})|(?<scale>{scaleStatement})");

            //do all the groups exist when testing the string?
            if(!transformRegex.IsMatch(processedInput))
            {
                // return identity if not formatted correctly
                return t;
            }

            // matches is now each one of the transform options
            foreach(Match matchCommand in transformRegex.Matches(processedInput))
            {
                //if this command is an identity, clear out all the transforms to create the identity transform
                if(matchCommand.Groups["identity"].Success)
                {
                    t.Children.Clear();
                }

                //if this command is a translate
                if(matchCommand.Groups["translate"].Success)
                {
                    //create a new regex to find out all the axis and value pairs
                    Regex axisValueRegex = new Regex(axisValuePair);
                    foreach(Match matchAxisValue in axisValueRegex.Matches(matchCommand.Groups["translate"].Value))
                    {
                        //output the detected pairs
                        char axis = char.Parse(matchAxisValue.Groups["axis"].Value);
                        // Invariant culture so a point is always the decimal separator regardless
                        // of machine locale.
                        double val = double.Parse(matchAxisValue.Groups["value"].Value, NumberFormatInfo.InvariantInfo);

                        //build a valid translation vector based on which axis we are moving on
                        Vector3D translationVector = new Vector3D(0, 0, 0);
                        switch(axis)
                        {
                            case 'X':
                                translationVector.X = val;
                                break;
                            case 'Y':
                                translationVector.Y = val;
                                break;
                            case 'Z':
                                translationVector.Z = val;
                                break;
                        }
                        //create and add the new transformation
                        t.Children.Add(new TranslateTransform3D(translationVector));
                    }
                }

                //if this command is a rotate
                if(matchCommand.Groups["rotate"].Success)
                {
                    //create a new regex to find out all the axis and value pairs
                    Regex axisValueRegex = new Regex(axisValuePair);
                    foreach(Match matchAxisValue in axisValueRegex.Matches(matchCommand.Groups["rotate"].Value))
                    {
                        //output the detected pairs
                        char axis = char.Parse(matchAxisValue.Groups["axis"].Value);
                        double angle = double.Parse(matchAxisValue.Groups["value"].Value, NumberFormatInfo.InvariantInfo);

                        Vector3D rotationVector = new Vector3D(0, 0, 0);
                        switch(axis)
                        {
                            case 'X':
                                rotationVector.X = 1;
                                break;
                            case 'Y':
                                rotationVector.Y = 1;
                                break;
                            case 'Z':
                                rotationVector.Z = 1;
                                break;
                        }


                        // Angle is in degrees about the unit axis chosen above.
                        AxisAngleRotation3D rotationAxisAngle = new AxisAngleRotation3D(rotationVector, angle);

                        //create and add the new transformation
                        t.Children.Add(new RotateTransform3D(rotationAxisAngle));
                    }
                }

                //if this command is a scale
                if(matchCommand.Groups["scale"].Success)
                {
                    //create a new regex to find out all the axis and value pairs
                    Regex axisValueRegex = new Regex(axisValuePair);
                    foreach(Match matchAxisValue in axisValueRegex.Matches(matchCommand.Groups["scale"].Value))
                    {
                        //output the detected pairs
                        char axis = char.Parse(matchAxisValue.Groups["axis"].Value);
                        double val = double.Parse(matchAxisValue.Groups["value"].Value, NumberFormatInfo.InvariantInfo);

                        // Starts from 1 on every axis so only the named axis is scaled; a value of
                        // 0 flattens that axis.
                        Vector3D scaleVector = new Vector3D(1, 1, 1);
                        switch(axis)
                        {
                            case 'X':
                                scaleVector.X = val;
                                break;
                            case 'Y':
                                scaleVector.Y = val;
                                break;
                            case 'Z':
                                scaleVector.Z = val;
                                break;
                        }
                        //create and add the new transformation
                        t.Children.Add(new ScaleTransform3D(scaleVector));
                    }
                }

            }
            // Children apply in the order listed, so "TX10 RZ90" moves first and then rotates the
            // moved point about the origin.
            return t;
        }
        #endregion

        #region private fields

        private Matrix3D matrix;
        private string command;
        #endregion
    }
}
