using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Features
{
	/// <summary>
	/// One defining or interpolated point of a helix, stored in polar form (radius, angle, height)
	/// together with its global position. The setters change only the polar values, never Point, so
	/// the two can drift apart until a new vertex is built.
	/// </summary>
	public class HelixVertex : INotifyPropertyChanged
	{
		#region Constructors

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="other">Object to copy.</param>
		public HelixVertex(HelixVertex other)
		{
			// Deep copies, so editing the copy's radius, angle or height leaves the original
			// untouched.
			Point = other.Point.Copy();
			RadiusAngleHeight = other.RadiusAngleHeight.Copy();
		}

		/// <summary>
		/// Construct a Helix vertex.
		/// </summary>
		/// <param name="p">the global 3D point</param>
		/// <param name="radiusAngleHeight">the radius, angle and height describing the point.</param>
		public HelixVertex(Point3D p, Point3D radiusAngleHeight)
		{
			// The points are stored as given, not copied, so a caller that later mutates p or
			// radiusAngleHeight changes this vertex too.
			Point = p;
			RadiusAngleHeight = radiusAngleHeight;
		}

		/// <summary>
		/// Construct a HelixVertex from a point, Helix Frame, and two endpoints of the helix to interpolate against.
		/// </summary>
		/// <param name="p">the global 3D point</param>
		/// <param name="helixFrame">the Frame where the Helix is described.</param>
		/// <param name="start">the start Vertex of the helix</param>
		/// <param name="end">the end vertex of the helix</param>
		/// <param name="clockwise">If true then the Helix is clockwise going from start to end.  If false, 
		/// it is counterclockwise.</param>
		public HelixVertex(Point3D p, Frame helixFrame, HelixVertex start, HelixVertex end, bool clockwise)
		{
			Point = p;
			// The raw angle from Atan2 falls in one 2*pi turn only, so on a multi-turn helix it
			// must be unwrapped against the neighbouring turns.
			Point3D rah = GetRadiusAngleAndHeight(p, helixFrame, clockwise);

			// interpolate the angle against the angles of the defining points to compute a continuous angle
			// taking into the range [-Pi, Pi]
			double a1 = start.Angle + ((end.Angle - start.Angle) * (rah.Z - start.Height) / (end.Height - start.Height));
			// Shift by whole turns until the angle lies within pi of the expected one, picking the
			// right turn. Example: raw 0.1 with expected 2*pi becomes 0.1 + 2*pi.
			while (rah.Y < a1 - Math.PI)
				rah.Y += 2 * Math.PI;
			while (rah.Y > a1 + Math.PI)
				rah.Y -= 2 * Math.PI;
			RadiusAngleHeight = rah;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Angle about the global Z axis from the helix's frame origin.
		/// </summary>
		public double Angle 
		{ 
			get { return RadiusAngleHeight.Y; }
			set 
			{
				// Changes under 0.0001 rad are ignored, which avoids notification loops from bound
				// editors sending back rounded values.
				if (Math.Abs(RadiusAngleHeight.Y - value) > 0.0001)
				{
					RadiusAngleHeight.Y = value;
					NotifyPropertyChanged("Angle");
					// Angle and AngleDeg share one stored value, so both are raised whenever
					// either changes.
					NotifyPropertyChanged("AngleDeg");
				}
			}
		}

		/// <summary>
		/// Angle about the global Z axis from the helix's frame origin in degrees.
		/// </summary>
		public double AngleDeg
		{
			// Example: pi/2 rad reads as 90 degrees.
			get { return RadiusAngleHeight.Y / Math.PI * 180.0; }
			set
			{
				double angleRad = value / 180.0 * Math.PI;
				if (Math.Abs(RadiusAngleHeight.Y - angleRad) > 0.0001)
				{
					RadiusAngleHeight.Y = angleRad;
					NotifyPropertyChanged("Angle");
					NotifyPropertyChanged("AngleDeg");
				}
			}
		}

		/// <summary>
		/// The height of the helix at a given location (just the global Z coordinate)
		/// </summary>
		public double Height 
		{ 
			get { return RadiusAngleHeight.Z; }
			set
			{
				if (Math.Abs(RadiusAngleHeight.Z - value) > 0.0001)
				{
					RadiusAngleHeight.Z = value;
					NotifyPropertyChanged("Height");
				}
			}
		}

		/// <summary>
		/// Radius from the origin to the location when projected to the global XY plane.
		/// </summary>
		public double Radius 
		{ 
			get { return RadiusAngleHeight.X; }
			set
			{
				if (Math.Abs(RadiusAngleHeight.X - value) > 0.0001)
				{
					RadiusAngleHeight.X = value;
					NotifyPropertyChanged("Radius");
				}
			}
		}

		/// <summary>
		/// Stores the Vertex data in a Point3D.  X is Radius, Y is angle, Z is height.
		/// </summary>
		public Point3D RadiusAngleHeight { get; }

		/// <summary>
		/// Global (x,y,z) coordinates of this vertex.
		/// </summary>
		public Point3D Point { get; }
		#endregion

		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		private void NotifyPropertyChanged(string propName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
		}
		#endregion

		#region Overrides
		public override string ToString()
		{
			return $"RAH ({Radius:F2}, {AngleDeg:F2}°, {Height:F2}), P ({Point.X:F2}, {Point.Y:F2}, {Point.Z:F2})";
		}
		#endregion

		#region Static Functions
		/// <summary>
		/// Get the vertex of the helix at a given angle by interpolating between the defining vertices.
		/// </summary>
		/// <param name="vertices">the vertices that define the Helix</param>
		/// <param name="angle">the angle to intersect with</param>
		/// <param name="frame">the frame this helix is described in</param>
		/// <returns>the vertex at the given angle, null if the angle is outside the range covered by the helix's defining vertices.</returns>
		public static HelixVertex GetInterpolatedVertex(List<HelixVertex> vertices, double angle, Frame frame)
		{
			// At least two vertices are needed to form a segment.
			if (vertices.Count < 2)
				return null;
			HelixVertex v1 = vertices[0];
			// Within 1e-3 rad of a defining vertex that vertex is returned exactly, which also
			// keeps the end points from being lost to rounding.
			if (Math.Abs(v1.Angle - angle) < 1e-3)
				return new HelixVertex(GetGlobalPoint(v1.RadiusAngleHeight, frame), v1.RadiusAngleHeight);

			for(int i = 1; i < vertices.Count; i++)
			{
				HelixVertex v2 = vertices[i];

				if (Math.Abs(v2.Angle - angle) < 1e-3)
				{
					return new HelixVertex(GetGlobalPoint(v2.RadiusAngleHeight, frame), v2.RadiusAngleHeight);
				}

				// Fraction of the way from v1 to v2 by angle. Angles must strictly rise or fall
				// across the list, and two equal neighbouring angles make this divide by zero.
				// Example: v1 at 0, v2 at pi, angle pi/4 gives f = 0.25.
				double f = (angle - v1.Angle) / (v2.Angle - v1.Angle);
				if (f >= 0 && f <= 1)
				{
					// Radius, angle and height are interpolated together, so both radius and pitch
					// change linearly between the defining vertices.
					Point3D result = Point3DExtensions.Lerp(v1.RadiusAngleHeight, v2.RadiusAngleHeight, f);
					return new HelixVertex(GetGlobalPoint(result, frame), result);
				}
				v1 = v2;
			}
			// if angle exceeds range of vertices, no intersection is found here.
			return null;
		}

		/// <summary>
		/// Assuming that the vertices have already been approximated to the given tolerance, creates a curve with
		/// points in between the tolerance points for more accurate representation and offsetting.
		/// </summary>
		/// <param name="vertices">the vertices the define the Helix</param>
		/// <param name="frame">the frame where the helix resides</param>
		/// <param name="maxStepDeg">the preferred maximum step in degrees, the maximum step is 1.5X this value</param>
		/// <returns></returns>
		public static List<Point3D> BuildInterpolationPoints(List<HelixVertex> vertices, Frame frame, double maxStepDeg)
		{
			// The first vertex is always included, and vertices[0] throws on an empty list.
			List<Point3D> result = new List<Point3D>() { vertices[0].GetGlobalPoint(frame) };
			for (int i = 1; i < vertices.Count; i++)
			{
				HelixVertex v1 = vertices[i];
				HelixVertex v0 = vertices[i - 1];

				// Steps per segment are the segment angle in degrees over maxStepDeg, rounded,
				// plus one. Example: 90 degrees with maxStepDeg 20 gives round(4.5)+1 = 5 steps
				// and 4 added interior points. Rounding lets a step go up to about 1.5 times
				// maxStepDeg.
				int numSteps = (int)Math.Round(Math.Abs((v1.Angle - v0.Angle)/ Math.PI) * 180.0 / maxStepDeg) + 1;
				for (int j = 1; j < numSteps; j++)
				{
					double f = (double)j / (double)numSteps;
					Point3D rah = Point3DExtensions.Lerp(v0.RadiusAngleHeight, v1.RadiusAngleHeight, f);
					result.Add(GetGlobalPoint(rah,frame));
				}
				// The segment end is added exactly rather than interpolated, so each defining
				// vertex appears once.
				result.Add(v1.GetGlobalPoint(frame));
			}
			return result;
		}

		/// <summary>
		/// Build the approximation vertices along the helix.  The maxStepDeg parameter is used to compute the number of approximations,
		/// and then the points are linearly interpolated along the polyline along that same parameterization.  This list defines
		/// a well-approximated and smooth helix.
		/// </summary>
		/// <param name="vertices">vertices that define the Helix.</param>
		/// <param name="frame">the frame where the helix resides.</param>
		/// <param name="maxStepDeg">maximum step between points.</param>
		/// <returns></returns>
		public static List<HelixVertex> BuildApproximationVertices(List<HelixVertex> vertices, Frame frame, double maxStepDeg)
		{
			// Covers the whole range from the first defining angle to the last. Throws on an empty
			// list.
			return BuildApproximationVertices(vertices, frame, maxStepDeg, vertices.First().Angle, vertices.Last().Angle);
		}

		/// <summary>
		/// Build the approximation vertices along the helix.  The maxStepDeg parameter is used to compute the number of approximations,
		/// and then the points are linearly interpolated along the polyline along that same parameterization.  This list defines
		/// a well-approximated and smooth helix.
		/// </summary>
		/// <param name="vertices">vertices that define the Helix.</param>
		/// <param name="frame">the frame where the helix resides.</param>
		/// <param name="maxStepDeg">maximum step between points.</param>
		/// <param name="startAngle">the starting angle</param>
		/// <param name="endAngle">the ending angle</param>
		/// <returns></returns>
		public static List<HelixVertex> BuildApproximationVertices(List<HelixVertex> vertices, Frame frame, double maxStepDeg, double startAngle, double endAngle)
		{
			List<HelixVertex> result = new List<HelixVertex>();

			// Ceiling keeps every step at or below maxStepDeg. Example: 360 degrees with
			// maxStepDeg 20 gives 18+1 = 19 steps.
			int numSteps = (int)Math.Ceiling(Math.Abs(endAngle - startAngle) / Math.PI * 180.0 / maxStepDeg) + 1;
			double ang = startAngle;
			double dAng = (endAngle - startAngle) / numSteps;
			// The loop runs numSteps+1 times, so both startAngle and endAngle are sampled. An
			// angle outside the defining range adds a null entry.
			for (int i = 0; i <= numSteps; i++)
			{
				HelixVertex p = GetInterpolatedVertex(vertices, ang, frame);
				result.Add(p);
				ang += dAng;
			}
			return result;
		}

		/// <summary>
		/// Build a curve using an approximation of the Helix within the given tolerance.
		/// </summary>
		/// <param name="vertices">the defining vertices.</param>
		/// <param name="frame">the frame where the helix resides.</param>
		/// <param name="maxStepDeg">the step angle tolerance</param>
		/// <returns></returns>
		public static Curve BuildCurve(List<HelixVertex> vertices, Frame frame, double maxStepDeg)
		{
			List<HelixVertex> newVertices = BuildApproximationVertices(vertices, frame, maxStepDeg);
			// The spline goes through the resampled points, not the raw defining vertices.
			return Curve.CubicSplineInterpolation(newVertices.ConvertAll(hv => hv.Point),false);
		}

		/// <summary>
		/// Transform this vertex's radius, angle and height into a global point.
		/// </summary>
		/// <param name="helixFrame">the frame of the helix.</param>
		/// <returns></returns>
		public Point3D GetGlobalPoint(Frame helixFrame)
		{
			return GetGlobalPoint(RadiusAngleHeight, helixFrame);
		}

		/// <summary>
		/// Transform a polar rah into a global point.
		/// </summary>
		/// <param name="rah">The radius into X, the angle into Y, and the height into Z of this point.</param>
		/// <param name="helixFrame">the frame of the helix.</param>
		/// <returns></returns>
		public static Point3D GetGlobalPoint(Point3D rah, Frame helixFrame)
		{
			// Converts polar to local Cartesian in the helix frame, then to global coordinates.
			return helixFrame.ToGlobalPoint(new Point3D(Math.Cos(rah.Y) * rah.X, Math.Sin(rah.Y) * rah.X, rah.Z));
		}

		/// <summary>
		/// Get the radius, angle (CCW about z from x axis) and height, accounting for a clockwise direction about the Z axis if desired.
		/// </summary>
		/// <param name="p">original global point</param>
		/// <param name="helixFrame">the local frame of the helix.</param>
		/// <param name="clockwise">if true, then the angle is -2pi <= angle <= 0</param>
		/// <returns></returns>
		public static Point3D GetRadiusAngleAndHeight(Point3D p, Frame helixFrame, bool clockwise)
		{
			Point3D local = helixFrame.ToLocalPoint(p);
			double rho = Math.Sqrt(local.X * local.X + local.Y * local.Y);
			double ang = Math.Atan2(local.Y, local.X);
			// Maps Atan2's (-pi, pi] range onto [0, 2*pi).
			if (ang < 0)
				ang = Math.PI * 2 + ang;

			if (clockwise)
				ang -= Math.PI * 2;
			return new Point3D(rho, ang, local.Z);
		}
		#endregion
	}

	/// <summary>
	/// A feature whose single entity is the helix curve computed from its Definition.
	/// </summary>
	public class HelixFeature : AFeature
	{
		#region Constructors
		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="other">Helix to copy.</param>
		public HelixFeature(HelixFeature other) : base(other.Name, other.Doc, new FixedFeatureEntityCollection())
		{
			// The definition is cloned rather than shared, so editing the copy never marks the
			// original dirty.
			m_Definition = other.Definition.Clone() as AHelixDefinition;
			if (m_Definition != null)
				m_Definition.Dirty.Changed += Definition_Dirty_Changed;
			Dirty.Value = true;
		}

		/// <summary>
		/// Construct a Helix with a given name
		/// </summary>
		/// <param name="name">the Feature Name.</param>
		/// <param name="doc">the document the Feature will reside</param>
		public HelixFeature(string name, DocumentWrapper doc)
			: base(name, doc, new FixedFeatureEntityCollection())
		{ }
		#endregion
		public override void Compute()
		{
			// The old curve is cleared first, so a failed compute leaves no stale geometry.
			this.Entities.Clear();
			try
			{
				Curve geom = m_Definition.Compute();
				if (geom != null)
					this.Entities.Add(geom);
			}
			catch (Exception e)
			{
				// Errors are recorded in Status and not rethrown, and Dirty stays true so the
				// feature is computed again later.
				Status.Status = FeatureStatusEnum.Error;
				Status.Message = e.Message;
				return;
			}
            Dirty.Value = false;
        }

		private void Definition_Dirty_Changed(object sender, EventArgs e)
		{
			// OR only: the feature becomes dirty when the definition does, but is never cleared
			// from here.
			Dirty.Value |= Definition.Dirty;
		}

		private AHelixDefinition m_Definition;
		public AHelixDefinition Definition 
		{ 
			get => m_Definition;
			set
			{
				if (m_Definition != value)
				{
					// The handler is moved from the old definition to the new one so that only the
					// current definition drives Dirty.
					if (m_Definition != null)
						m_Definition.Dirty.Changed -= Definition_Dirty_Changed;
					m_Definition = value;
					if (m_Definition != null)
						m_Definition.Dirty.Changed += Definition_Dirty_Changed;
					Dirty.Value = true;
				}
			}
		}

		public Curve Geometry
		{
			get
			{
				// Empty until a Compute succeeds with non-null geometry.
				if (Entities.OwnedEntities.Count > 0)
				{
					return Entities.OwnedEntities[0] as Curve;
				}
				return null;
			}
		}

		public HelixFeature(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new FixedFeatureEntityCollection())
		{
			XElement elmtDef = elmt.Element("Definition");
			if (elmtDef != null)
			{
				// Elements with no Definition child are read from the feature's own attributes as
				// a helix on a surface.
				m_Definition = AHelixDefinition.FromXElement(elmtDef, serData);
			}
			else
			{
				// to support older feature documents
				m_Definition = new HelixOnSurfaceDefinition(elmt, serData);
			}
            if (m_Definition != null)
                m_Definition.Dirty.Changed += Definition_Dirty_Changed;
            // Loaded as clean.
            Dirty.Value = false;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
			elmt.Add(m_Definition.ToXElement("Definition", ctx));
            return elmt;
        }
    }
}
