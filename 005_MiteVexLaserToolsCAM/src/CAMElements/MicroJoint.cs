/*
 * Represents a micro joint as a CAM node that holds a contour, a parameter value on that contour,
 * and a 3D location. The copy constructor gives the new node a clone of the contour and a copy of
 * the location, and Clone is built on it.
 */
using System;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.CAMElements
{
	/// <summary>
	/// Micro joint between two contours, or between contour and array boundary or chain enter/exit
	/// </summary>
	public class MicroJoint : ACAMNode
	{
		protected MicroJoint( Project project ) : base( project )
		{
		}

		protected MicroJoint( MicroJoint other ) : base( other )
		{
			// Both Contour and Location of the source are dereferenced here, so copying a joint
			// whose contour or location is null throws.
			this.Contour  = ( Contour )other.Contour.Clone();
			this.Location = other.Location.Copy();
			ContourParam  = other.ContourParam;
		}

		protected MicroJoint( XElement elmt, CAMDefinitionSerializationContext ctx ) : base( elmt, ctx )
		{
			throw new NotImplementedException( "Deserialization of MicroJoint not implemented." );
		}

		public Contour Contour { get; set; }
		public double  ContourParam { get; set; }
		public Point3D Location { get; set; }

		public override ACAMNode Clone()
		{
			return new MicroJoint( this );
		}

		public override XElement ConvertToXElement( CAMDefinitionSerializationContext ctx )
		{
			throw new NotImplementedException( "Serialization of MicroJoint not implemented." );
		}
	}
}
