/*
 * Builds a helix around a work axis that passes through control points chosen on a body, and
 * returns it as a spline. BuildVertices projects each control point onto the axis, sorts the
 * points by axis parameter and places a frame at the lowest one. It converts the points to radius,
 * angle and height, setting the end angle from the revolution count and placing the middle points
 * between the ends. The vertex list is cached and reused until ClearVertices runs, which
 * OnDefinitionChanged triggers.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
	public class Sketch3DHelixOnBodyFeature : ASketch3DCurveFeature<Sketch3DHelixOnBodyDefinition>
	{
		public Sketch3DHelixOnBodyFeature(String name, Model mdl, Sketch3DHelixOnBodyDefinition def) :
			base(name, mdl)
		{
			Definition = def;
		}

		public Frame HelixFrame { get; private set; }
		/// <summary>
		/// Each vertex is paired with the control point it came from; extension vertices carry null
		/// instead.
		/// </summary>
		public List<System.Tuple<HelixVertex, HelixOnBodyControlPoint>> HelixVertices { get; private set; }

		public event EventHandler VerticesChanged;

		public void ClearVertices()
		{
			HelixVertices = null;
		}

		public List<Entity> ComputePreviewEntities(ModelState state)
		{
			BuildVertices(state);
			List<Point3D> interpolationPoints = HelixVertex.BuildInterpolationPoints(HelixVertices.Select(t => t.Item1).ToList(), HelixFrame, Definition.MaxAngleStepDeg);

			return new List<Entity>() { Curve.CubicSplineInterpolation(interpolationPoints) };
		}

		protected override void OnDefinitionChanged()
		{
			ClearVertices();
		}

		protected override List<Entity> ComputeSketchEntities(ModelState previousState)
		{
			return ComputePreviewEntities(previousState);
		}

		private void BuildVertices(ModelState previousState)
		{
			// already built
			if ( HelixVertices != null )
			{
				return;
			}

			List<string> errorMessages = new List<string>();

			if ( Definition.Axis.Feature == null )
			{
				errorMessages.Add("No axis selected");
			}

			if ( Definition.ControlPoints.Count < 2 )
			{
				errorMessages.Add("Not enough points selected.");
			}

			if ( errorMessages.Count > 0 )
			{
				errorMessages.Insert(0, "Incomplete definition");

				throw new DefinitionException(string.Join("\r\n\t- ", errorMessages));
			}

			Line axisLine = Definition.Axis.Feature.Geometry;

			// compute all positions and heights;
			List<HelixComputeData> helixVertices = Definition.ControlPoints.Select(p =>
			{
				HelixComputeData res = new HelixComputeData
				{
					Component = p,
					Position = p.Point.GetPosition(previousState),
					Height = 0,
					Vertex = null
				};

				// Height here is the projection parameter on the axis line, used for ordering and
				// for the frame origin.
				axisLine.Project(res.Position, out double height);

				res.Height = height;

				return res;
			}).ToList();

			/// order points by height
			helixVertices.Sort((a, b) => a.Height.CompareTo(b.Height));

			/// Get Frame
			Point3D p0 = axisLine.PointAt(helixVertices[0].Height);
			// The frame origin is the axis foot of the lowest point, and the direction passed as X
			// points toward that point.
			HelixFrame = Frame.FromXZAxes(p0, new Vector3D(p0, helixVertices[0].Position), axisLine.Direction);

			/// Get Vertex Radius, Angle, Height for start
			HelixComputeData helixData = helixVertices[0];

			helixData.Vertex = new HelixVertex
				(
					helixData.Position,
					HelixVertex.GetRadiusAngleAndHeight(helixData.Position, HelixFrame, Definition.Clockwise)

				);

			// Brings the start angle into -π..π by whole turns, so 7.0 becomes 7.0 - 2π ≈ 0.72.
			while ( helixData.Vertex.Angle > Math.PI )
			{
				helixData.Vertex.RadiusAngleHeight.Y -= Math.PI * 2;
			}

			while ( helixData.Vertex.Angle < -Math.PI )
			{
				helixData.Vertex.RadiusAngleHeight.Y += Math.PI * 2;
			}

			HelixVertex startVertex = helixVertices[0].Vertex;
			Point3D offset = helixVertices[0].Component.Offsets.Position.Value;

			// The start and end points use only the X (radius) and Z (height) parts of their
			// offsets; Y is applied only to middle points.
			helixData.Vertex.Radius += offset.X;
			helixData.Vertex.Height += offset.Z;

			/// Get Vertex Radius, Angle, Height for end
			helixData = helixVertices.Last();
			Point3D endVertexPosition = HelixVertex.GetRadiusAngleAndHeight(helixData.Position, HelixFrame, Definition.Clockwise);


			// The end angle is first moved by whole turns to within π of the start angle, then
			// (int)Revolutions turns are added in the winding direction. Start 0.5 and raw end 5.0
			// give -1.28, and 3 counterclockwise turns bring it to about 17.57; Revolutions 2.7
			// counts as 2.
			while ( endVertexPosition.Y > (helixVertices[0].Vertex.Angle + Math.PI) )
			{
				endVertexPosition.Y -= Math.PI * 2;
			}

			while ( endVertexPosition.Y < (helixVertices[0].Vertex.Angle - Math.PI) )
			{
				endVertexPosition.Y += Math.PI * 2;
			}

			if ( Definition.Clockwise )
			{
				endVertexPosition.Y -= ((int)(Definition.Revolutions)) * 2 * Math.PI;
			}
			else
			{
				endVertexPosition.Y += ((int)(Definition.Revolutions)) * 2 * Math.PI;
			}

			helixData.Vertex = new HelixVertex(helixData.Position, endVertexPosition);
			offset = helixData.Component.Offsets.Position.Value;
			helixData.Vertex.Radius += offset.X;
			helixData.Vertex.Height += offset.Z;

			HelixVertex endVertex = helixData.Vertex;

			int direction = (Definition.Clockwise ? -1 : 1);

			/// get property height / angle
			for ( int i = 1; i < (helixVertices.Count - 1); i++ )
			{
				// Middle vertices are built from the frame and both end vertices, so the ends must
				// be fixed before this loop.
				helixData = helixVertices[i];

				HelixVertex vertex = new HelixVertex(helixData.Position, HelixFrame, startVertex, endVertex, Definition.Clockwise);

				// A height more than 0.001 below 0 or above the end height adds a message to
				// errorMessages.
				if ( vertex.Height < (0 - 0.001) || vertex.Height > (endVertex.Height + 0.001) )
				{
					errorMessages.Add($"Selected point {i + 1} is below the selected start or above the selected end point.");
				}

				offset = helixData.Component.Offsets.Position.Value;
				vertex.Radius += offset.X;
				// offset.Y counts in turns, so 0.25 moves the angle by π/2 in the winding
				// direction.
				vertex.Angle += offset.Y * 2 * Math.PI * direction;
				vertex.Height += offset.Z;

				helixData.Vertex = vertex;
			}

			// The conversion happens before the extensions, so index 1 and Count-2 below refer to
			// the second and second-to-last control points.
			HelixVertices = helixVertices.ConvertAll(v => new System.Tuple<HelixVertex, HelixOnBodyControlPoint>(v.Vertex, v.Component));

			if ( Definition.StartExtension > 0 )
			{
				double startAngleOffset = Definition.StartExtension / 180d * Math.PI;

				if ( Definition.Clockwise )
				{
					startAngleOffset = -startAngleOffset;
				}

				HelixVertex extendedStartVertex = new HelixVertex(startVertex);
				HelixVertex aheadVertex = HelixVertices[1].Item1;
				// The slope between the start and the next vertex is reused: angle 0 and height 0
				// followed by π and height 5 gives 5/π, so a 90° extension adds a vertex at angle
				// -π/2 and height -2.5.
				double ratio = (aheadVertex.Height - startVertex.Height) / (aheadVertex.Angle - startVertex.Angle);

				extendedStartVertex.RadiusAngleHeight.Y -= startAngleOffset;
				extendedStartVertex.RadiusAngleHeight.Z -= ratio * startAngleOffset;

				HelixVertices.Insert(0, new System.Tuple<HelixVertex, HelixOnBodyControlPoint>(extendedStartVertex, null));
			}

			if ( Definition.EndExtension > 0 )
			{
				double endAngleOffset = Definition.EndExtension / 180d * Math.PI;

				if ( Definition.Clockwise )
				{
					endAngleOffset = -endAngleOffset;
				}

				HelixVertex extendedEndVertex = new HelixVertex(endVertex);
				HelixVertex aheadVertex = HelixVertices[HelixVertices.Count - 2].Item1;
				// Uses the slope of the last segment, and the vertex is appended so the list stays
				// ordered from start to end.
				double ratio = (endVertex.Height - aheadVertex.Height) / (endVertex.Angle - aheadVertex.Angle);

				extendedEndVertex.RadiusAngleHeight.Y += endAngleOffset;
				extendedEndVertex.RadiusAngleHeight.Z += ratio * endAngleOffset;

				HelixVertices.Add(new System.Tuple<HelixVertex, HelixOnBodyControlPoint>(extendedEndVertex, null));
			}

			foreach ( System.Tuple<HelixVertex, HelixOnBodyControlPoint> hvi in HelixVertices )
			{
				hvi.Item1.RadiusAngleHeight.X += Definition.RadiusOffset;
				hvi.Item1.RadiusAngleHeight.Z += Definition.HeightOffset;
			}

			// Raised only after a full rebuild, not when the cached list is reused.
			VerticesChanged?.Invoke(this, EventArgs.Empty);
		}

		public Sketch3DHelixOnBodyFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx)
		{
			Definition = new  Sketch3DHelixOnBodyDefinition(elmt.Element("Definition"), ctx);
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			CADModelSerializationContext cADCtx = ctx as CADModelSerializationContext;

			if ( cADCtx == null )
			{
				throw new Exception("Sketch3DHelixOnBodyFeature can only be serialized in a CADModelSerializationContext!");
			}

			XElement res = base.ConvertToXElement(cADCtx);

			if ( Definition != null )
			{
				res.Add(Definition.ConvertToXElement("Definition", ctx));
			}

			return res;
		}
	}

	/// <summary>
	/// Holds, for each control point, its resolved position, axis parameter and computed vertex
	/// while BuildVertices runs.
	/// </summary>
	class HelixComputeData
	{
		public HelixOnBodyControlPoint Component { get; set; }

		public Point3D Position { get; set; }

		public double Height { get; set; }

		public HelixVertex Vertex { get; set; }
	}
}
