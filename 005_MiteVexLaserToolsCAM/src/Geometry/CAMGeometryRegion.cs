/*
 * Describes a planar face of one body in a feature, identified by an entity index and a face
 * index. Rebuild derives the outer contour and the holes from the face's loops. It turns the outer
 * contour counterclockwise and every hole clockwise with respect to a plane sampled on the face.
 * Copies and XML loading keep the stored contours, and Rebuild runs only when loading fails.
 * HandlePartReplacement re-targets the region to a replacement part by mapping its body, then
 * rebuilds.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.Geometry
{
	/// <summary>
	/// This class describes a region on a 3D object on which a CAM operation can or acts upon.
	/// </summary>
	public class CAMGeometryRegion : CAMGeometryBase
	{
		#region Constructors

		public CAMGeometryRegion(AFeature sourceFeature, int bodyIndex, int faceIndex) :
			base(CAMGeometryType.Plane, sourceFeature)
		{
			// Both indices must be set before Rebuild, because Rebuild looks up the body and face
			// through them.
			FeatureEntityIndex = bodyIndex;
			FaceIndex = faceIndex;
			Rebuild();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CAMGeometryRegion"/> class.
		/// </summary>
		/// <param name="sf">The selected face.</param>
		/// <param name="sourceFeature">The source feature.</param>
		public CAMGeometryRegion(SelectedFace sf, AFeature sourceFeature)
			: base(CAMGeometryType.Plane, sourceFeature)
		{
			// The body's position in the feature's entity list becomes the entity index, and the
			// selected face index is used as it is.
			FeatureEntityIndex = sourceFeature.Entities.IndexOf(sf.Item as Entity);
			FaceIndex = sf.Index;
			Rebuild();
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		public CAMGeometryRegion(CAMGeometryRegion other)
			: base(other.Type, other.SourceFeature)
		{
			FeatureEntityIndex = other.FeatureEntityIndex;
			FaceIndex = other.FaceIndex;
			// The contours are copied rather than rebuilt, so the copy keeps the current contours.
			// An outer contour that is null stays null.
			OuterContour = other.OuterContour?.Copy();
			Holes = other.Holes.ConvertAll((h) => h.Copy());
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gibt die Außenkontur des Geometrieobjektes an
		/// </summary>
		public Contour OuterContour { get; set; }

		/// <summary>
		/// Returns all inner contours (holes) of the geometry object
		/// </summary>
		public List<Contour> Holes { get; set; } = new List<Contour>();

		/// <summary>
		/// Gibt den Index der Fläche im 3D-Objekt an, auf der die Bearbeitung stattfindet
		/// </summary>
		public int FaceIndex { get; private set; }

		/// <summary>
		/// Gibt den Entitätsindex des ParentFeature an, der die Bodyentität beschreibt
		/// </summary>
		public int FeatureEntityIndex { get; private set; }

		#endregion Properties

		#region Methods

		public CAMGeometryRegion Copy()
		{
			return new CAMGeometryRegion(this);
		}

		public override object Clone()
		{
			return Copy();
		}

		/// <summary>
		/// Gibt eine Plane aus, die die Region wiederspiegelt
		/// </summary>
		public Plane GetSamplePlane()
		{
			var soBody = SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex) as Brep;
			if (soBody == null)
				return null;
			var soFace = soBody.Faces[FaceIndex];
			// A face without parametric surfaces triggers one body rebuild. If it still has none,
			// the method returns null.
			if (soFace.Parametric == null || soFace.Parametric.Length == 0)
				soBody.Rebuild();
			if (soFace.Parametric == null || soFace.Parametric.Length == 0)
				return null;;
			// The first three values of the tessellation point array form a point. That point is
			// projected onto the first parametric surface, and the plane is built at the projected
			// point with the surface normal there.
			Point3D pt3D = new Point3D(soFace.Tessellation.PointArray[0], soFace.Tessellation.PointArray[1], soFace.Tessellation.PointArray[2]);
			var surf = soFace.Parametric.First();
			surf.ClosestPointTo(pt3D, out var u, out var v);
			return new Plane(surf.PointAt(u, v), surf.NormalAt(u, v));
		}

		public Vector3D GetFaceNormal()
		{
			var soBody = SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex) as Brep;
			if (soBody == null)
				return null;
			var soFace = soBody.Faces[FaceIndex];
			
			if (soFace.Parametric == null || soFace.Parametric.Length == 0)
				soBody.Rebuild();
			
			if (soFace.Parametric == null || soFace.Parametric.Length == 0)
				return null;
			
			var surf = soFace.Parametric.First();
			
			// Use the middle of the face domain for normal calculation
			double u = surf.DomainU.Mid;
			// The normal is taken at the middle of each domain. For example, U in [0,10] and V in
			// [0,4] give the parameters (5,2).
			double v = surf.DomainV.Mid;
			
			return surf.NormalAt(u, v);
		}

		public void Rebuild()
		{
			// Clearing first means each early return leaves an empty region: no feature, no body,
			// or a non-planar face.
			OuterContour = null;
			Holes.Clear();
			if (SourceFeature == null)
				return;
			// Get body
			var soBody = SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex) as Brep;
			if (soBody == null)
				return;
			// Get face
			var soFace = soBody.Faces[FaceIndex];
			// Due to we need a plane, there is no need to work with base contours
			if (soFace.Surface is PlanarSurf == false)
				return;
			// Contours are named with a running number that starts at 1.
			int ci = 1;
			List<Contour> allContours = new List<Contour>();
			foreach (var sourceLoop in soFace.Loops) {
				List<CAMGeometryEdge> tmpCGEdges = new List<CAMGeometryEdge>();
				foreach (var edgeR in sourceLoop.Segments) {
					var soEdge = soBody.Edges[edgeR.CurveIndex];
					bool outer = edgeR.Sense;
					// A loop with a false sense flips each edge's direction. For example, an edge
					// with sense true in such a loop gives outer false, so the edge is created
					// with true.
					if (!sourceLoop.Sense) outer = !outer;
					tmpCGEdges.Add(new CAMGeometryEdge(soEdge, soBody, SourceFeature, !outer));
				}
				// Reversing the edge list keeps the edge order consistent with the flipped
				// direction of such loops.
				if (!sourceLoop.Sense) tmpCGEdges.Reverse();
				Contour contour = new Contour($"{Resources.Resources.sCAMContour} {ci++}", tmpCGEdges);
				allContours.Add(contour);
			}
			if (allContours.Count > 0) {
				// The first loop is taken as the outer contour.
				OuterContour = allContours.First();
				CompositeCurve compCurve = OuterContour.GetCompositeCurve(0.01);
				compCurve.Regen(0.1);
				// An open curve gets a closing line from its end to its start, so that the
				// orientation test runs on a closed curve.
				if (!compCurve.IsClosed) {
					compCurve.CurveList.Add(new Line(compCurve.EndPoint, compCurve.StartPoint));
					compCurve.Regen(0.1);
				}
				var plane = GetSamplePlane();
				if (compCurve.IsOrientedClockwise(plane)) {
					// A clockwise outer contour is reversed, so the outer contour ends up
					// counterclockwise with respect to the sample plane.
					OuterContour.Reverse();
				}
			}
			if (allContours.Count > 1) {
				Holes.AddRange(allContours.GetRange(1, allContours.Count - 1));
				for (int i = 0; i < Holes.Count; i++) {
					CompositeCurve compCurve = Holes[i].GetCompositeCurve(0.01);
					compCurve.Regen(0.1);
					if (!compCurve.IsClosed) {
						compCurve.CurveList.Add(new Line(compCurve.EndPoint, compCurve.StartPoint));
						compCurve.Regen(0.1);
					}
					var plane = GetSamplePlane();
					// Holes get the opposite rule: a hole that is not clockwise is reversed.
					if (!compCurve.IsOrientedClockwise(plane)) {
						Holes[i].Reverse();
					}
				}
			}
		}

		#region Serialization

		public CAMGeometryRegion(XElement elmt, CAMOperationSerializationContext ctx) : base(CAMGeometryType.Plane)
		{
			// ReadFromXElement restores the type and the source feature. The entity index is then
			// shifted by the context's offset.
			ReadFromXElement(elmt, ctx);
			FeatureEntityIndex = elmt.IntAttribute("EntityIndex") + ctx.FeatureEntityIndexOffset;
			FaceIndex = elmt.IntAttribute("FaceIndex");
			try {
				XElement outerContourElement = elmt.Element("OuterContour");
				if (outerContourElement != null)
					OuterContour = new Contour(outerContourElement, ctx);
				Holes = new List<Contour>();
				foreach (var element in elmt.Elements("Hole")) {
					Holes.Add(new Contour(element, ctx));
				}
			}
			catch {
				OuterContour = null;
				Holes = new List<Contour>();
				Rebuild();
			}
		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			var xElmt = base.ConvertToXElement(name, ctx);
			if (ctx != null)
			{
				xElmt.SetAttributeValue("FaceIndex", FaceIndex);
				// The index is written as stored. The loader later adds the context's offset when
				// it reads "EntityIndex".
				xElmt.SetAttributeValue("EntityIndex", FeatureEntityIndex);
                if (OuterContour != null)
					xElmt.Add(OuterContour.ConvertToXElement("OuterContour", ctx));
                foreach (var hole in Holes) {
					xElmt.Add(hole.ConvertToXElement("Hole", ctx));
				}
			}
			return xElmt;
		}

		internal void HandlePartReplacement(PartReplacement replacement)
		{
			// The replacement applies only when it targets this region's current feature.
			if (replacement.OldPart != SourceFeature)
				return;
			// The body is looked up before the feature is switched, because the mapping is keyed
			// by the old body.
			var body = SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex) as Brep;
			// The index stays -1 when there is no new part, no old body, or no mapped body. The
			// new index comes from the new part's owned entities.
			FeatureEntityIndex = -1;
			SourceFeature = replacement.NewPart;
			if (SourceFeature != null && body != null)
			{
				var newBody = replacement.BodyMapping[body];
				if (newBody != null)
					FeatureEntityIndex = SourceFeature.Entities.OwnedEntities.IndexOf(newBody);
			}
			Rebuild();
		}

		#endregion Serialization

		#endregion Methods
	}
}
