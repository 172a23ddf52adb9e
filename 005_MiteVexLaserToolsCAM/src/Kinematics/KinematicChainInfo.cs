using System;
using System.Collections.Generic;

using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.CAM.Features;
using System.Xml.Serialization;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    /// <summary>
    /// Represents information about a vector in 3D space, with X, Y, and Z components.
    /// Can be converted to a <see cref="Point3D"/> or <see cref="Vector3D"/> through <see cref="ToPoint"/> and <see cref="ToVector"/>.
    /// </summary>
    [XmlRoot("Vector")]
	public class VectorInfo
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="VectorInfo"/> class with X, Y, and Z set to zero.
        /// </summary>
        public VectorInfo() : this(0.0, 0.0, 0.0) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VectorInfo"/> class with the specified X, Y, and Z values.
        /// </summary>
        /// <param name="x">The X component of the vector.</param>
        /// <param name="y">The Y component of the vector.</param>
        /// <param name="z">The Z component of the vector.</param>
        public VectorInfo(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public VectorInfo(Point3D p)
		{
            X = p.X;
            Y = p.Y;
            Z = p.Z;
		}

		public VectorInfo(Vector3D v)
		{
			X = v.X;
			Y = v.Y;
			Z = v.Z;
		}

		[XmlAttribute]
		public double X { get; set; }
		[XmlAttribute]
		public double Y { get; set; }

		[XmlAttribute]
		public double Z { get; set; }

		public Point3D ToPoint()
		{
			return new Point3D(X, Y, Z);
		}

		public Vector3D ToVector()
		{
			return new Vector3D(X, Y, Z);
		}
	    public override string ToString()
	    {
	        return String.Format("X={0:F2} Y={1:F2} Z={2:F2}", X, Y, Z);
	    }

        /// <summary>
        /// Scales all three components, as for a unit change, e.g. 2.5 times 10 gives 25.
        /// </summary>
        internal void Scale(double unitScale)
        {
            X *= unitScale;
            Y *= unitScale;
            Z *= unitScale;
        }
    }


    /// <summary>
    /// Serialisable chain layout. The default constructor fills every member so that deserialising
    /// leaves no nulls.
    /// </summary>
    [Serializable]
    public class KinematicChainInfo
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlElement("Root")]
        public JointInfo Root { get; set; }

        [XmlArray("Joints")]
        [XmlArrayItem("Joint")]
        public List<JointInfo> Joints { get; set; }

        public KinematicChainInfo()
        {
            Name = string.Empty;
            Root = new JointInfo();
            Joints = new List<JointInfo>();
        }
    }
}
