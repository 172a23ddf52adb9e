using devDept.Geometry;
using Eyeshot = devDept.Eyeshot.Entities;
using Serilog;
using g3;
using MiteVex.LaserTools.Core.Conversions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Spatial
{
	/// <summary>
	/// Groups the geometric features of a body into spatial zones along its longitudinal,
	/// lateral and depth axes.
	/// </summary>
	public class FeatureZoneBuilder {
		private const double MeshTol = 0.05; // mm – mesh deviation tolerance for curved edges

		public bool IncludeSurfaceZones { get; set; }

		/// <summary>
		/// Builds all feature zones for a body's geometric feature detection result.
		/// </summary>
		public FeatureZoneSet Build(
			GeometricFeatureDetectionResult result,
			Eyeshot.Brep body,
			Vector3D longitudinalAxis,
			Box3d containerOBB) {
			if (result == null) throw new ArgumentNullException(nameof(result));
			if (body == null) throw new ArgumentNullException(nameof(body));

			// A fresh vector is built so Normalize does not change the caller's instance.
			longitudinalAxis = new Vector3D(longitudinalAxis.X, longitudinalAxis.Y, longitudinalAxis.Z);
			longitudinalAxis.Normalize();

			var topPlane = ExtractTopSurfacePlane(result, body, longitudinalAxis);

			// The top plane's normal points up out of the part, so depth is its negation: depth
			// values grow going down into the material.
			var vertical = topPlane.AxisZ;
			var depth = new Vector3D(-vertical.X, -vertical.Y, -vertical.Z);
			var lateral = Vector3D.Cross(longitudinalAxis, depth);
			// Longitudinal parallel to the top normal gives a zero cross product; the plane's own
			// X axis then stands in as the lateral direction.
			if (lateral.Length <= 1e-9)
				lateral = topPlane.AxisX;
			lateral.Normalize();
			// Depth is recomputed from lateral and longitudinal so the three axes are mutually
			// perpendicular even when the longitudinal axis is not parallel to the top plane.
			depth = Vector3D.Cross(lateral, longitudinalAxis);
			depth.Normalize();

			Log.Debug("FeatureZoneBuilder: Longitudinal={Longitudinal}, Lateral={Lateral}, Depth={Depth}", longitudinalAxis, lateral, depth);

			// Group cutting features by category
			var cuttingZones = new Dictionary<CuttingFeatureCategory, FeatureZone>();
			foreach (var feature in result.CuttingFeatures) {
				var info = ComputeSpatialInfo(feature, body, longitudinalAxis, lateral, depth);
				if (info == null) continue;

				// Zones are keyed by category, so all features of one category share a zone no
				// matter where they sit.
				if (!cuttingZones.TryGetValue(feature.Category, out var zone)) {
					zone = new FeatureZone(feature.Category, feature.Category.ToString());
					cuttingZones[feature.Category] = zone;
				}
				zone.Add(info);
			}

			Dictionary<GeometricFeatureType, FeatureZone> surfaceZones = null;
			// Surface zones stay null, not empty, when not requested.
			if (IncludeSurfaceZones) {
				surfaceZones = new Dictionary<GeometricFeatureType, FeatureZone>();
				foreach (var feature in result.SurfaceFeatures) {
					var info = ComputeSpatialInfo(feature, body, longitudinalAxis, lateral, depth);
					if (info == null) continue;

					if (!surfaceZones.TryGetValue(feature.FeatureType, out var zone)) {
						zone = new FeatureZone(feature.FeatureType, feature.FeatureType.ToString());
						surfaceZones[feature.FeatureType] = zone;
					}
					zone.Add(info);
				}
			}

			Log.Information("FeatureZoneBuilder: Built {ZoneCount} cutting zones with {TotalCount} features",
				cuttingZones.Count,
				cuttingZones.Values.Sum(z => z.Count));

			return new FeatureZoneSet(longitudinalAxis, lateral, depth, topPlane, containerOBB, cuttingZones, surfaceZones);
		}

		/// <summary>
		/// Extracts the top surface plane from the body.
		/// Uses the TopSurfaceFeature's face to get the plane directly from the planar face.
		/// Falls back to computing the plane from the face vertices, and finally to a plane
		/// constructed from the longitudinal axis.
		/// </summary>
		private Plane ExtractTopSurfacePlane(GeometricFeatureDetectionResult result, Eyeshot.Brep body, Vector3D longitudinal) {
			var topSurface = result.SurfaceFeatures?.OfType<TopSurfaceFeature>().FirstOrDefault();

			if (topSurface != null && topSurface.ReferencedFaceIndices.Count > 0) {
				int topFaceIndex = topSurface.ReferencedFaceIndices[0];
				if (topFaceIndex >= 0 && topFaceIndex < body.Faces.Length) {
					var topFace = body.Faces[topFaceIndex];
					try {
						var surfaces = topFace.Parametric;
						if (surfaces == null || surfaces.Length == 0)
							surfaces = topFace.ConvertToSurface(body);
						if (surfaces != null && surfaces.Length > 0) {
							if (surfaces[0] is Eyeshot.PlanarSurface ps) {
								return ps.Plane;
							}
						}
					} catch (Exception ex) {
						Log.Warning(ex, "FeatureZoneBuilder: Could not extract plane from TopSurfaceFeature face {FaceIndex}", topFaceIndex);
					}

					try {
						var topVertices = CollectFaceVertices(body, new[] { topFaceIndex });
						if (topVertices.Count >= 3) {
							var p0 = topVertices[0];
							// Points a third of the way apart in collection order are used to make
							// a wide, non-degenerate triangle more likely than with three
							// neighbouring points.
							var p1 = topVertices[topVertices.Count / 3];
							var p2 = topVertices[topVertices.Count * 2 / 3];
							var edge1 = new Vector3D(p1.X - p0.X, p1.Y - p0.Y, p1.Z - p0.Z);
							var edge2 = new Vector3D(p2.X - p0.X, p2.Y - p0.Y, p2.Z - p0.Z);
							var normal = Vector3D.Cross(edge1, edge2);
							// Collinear samples give a zero normal; this check falls through to
							// the axis-based fallback rather than building an invalid plane.
							if (normal.Length > 1e-9) {
								normal.Normalize();
								return new Plane(p0, normal);
							}
						}
					} catch (Exception ex) {
						Log.Warning(ex, "FeatureZoneBuilder: Could not compute plane from face vertices for TopSurfaceFeature");
					}
				}
			}

			// Fallback: construct plane from longitudinal axis (vertical/global-up assumption)
			Log.Warning("FeatureZoneBuilder: No TopSurfaceFeature available, using fallback plane construction");
			var vertical = Vector3D.AxisZ;
			// When the longitudinal axis is nearly parallel to global Z (|dot| > 0.999), the cross
			// product would be near zero, so global Y is used as the reference instead.
			if (Math.Abs(Vector3D.Dot(longitudinal, vertical)) > 0.999)
				vertical = Vector3D.AxisY;
			// The fallback plane passes through the origin, so only its normal is meaningful for
			// the frame; its position carries no information about the part.
			return new Plane(Point3D.Origin, vertical);
		}

		/// <summary>
		/// Computes spatial information (projection intervals, OBB) for a single feature.
		/// Includes cut face indices in vertex collection for cutting features.
		/// </summary>
		private FeatureSpatialInfo ComputeSpatialInfo(
			AGeometricCAMFeature feature,
			Eyeshot.Brep body,
			Vector3D longitudinal,
			Vector3D lateral,
			Vector3D depth) {

			// A set removes duplicates when cut face indices overlap the referenced faces.
			var faceIndices = new System.Collections.Generic.HashSet<int>(feature.ReferencedFaceIndices);

			// Also include cut face indices for cutting features.
			if (feature is ACuttingFeature cuttingFeature
				&& cuttingFeature.CutFaceIndices != null) {
				foreach (var cutFace in cuttingFeature.CutFaceIndices)
					faceIndices.Add(cutFace);
			}

			var vertices = CollectFaceVertices(body, faceIndices);

			// A feature with no valid faces or edges yields no vertices and is left out of every
			// zone, not added with an empty interval.
			if (vertices.Count == 0) {
				Log.Warning("FeatureZoneBuilder: No vertices found for feature '{FeatureName}', skipping", feature.Name);
				return null;
			}

			var longInterval = Interval1d.Empty;
			var latInterval = Interval1d.Empty;
			var depInterval = Interval1d.Empty;

			// Each vertex is projected onto the three axes with a dot product; each interval grows
			// to cover the projections, e.g. values 3, 10 and 7 give [3, 10].
			foreach (var v in vertices) {
				var lp = v.X * longitudinal.X + v.Y * longitudinal.Y + v.Z * longitudinal.Z;
				var latp = v.X * lateral.X + v.Y * lateral.Y + v.Z * lateral.Z;
				var depp = v.X * depth.X + v.Y * depth.Y + v.Z * depth.Z;
				longInterval.Contain(lp);
				latInterval.Contain(latp);
				depInterval.Contain(depp);
			}

			var info = new FeatureSpatialInfo(feature) {
				LongitudinalInterval = longInterval,
				LateralInterval = latInterval,
				DepthInterval = depInterval,
				LongitudinalCenter = longInterval.Center
			};

			// The center is computed in frame coordinates (along, across, down) and mapped back to
			// world coordinates through the frame axes before being passed to the box.
			var center = longitudinal.ToVector3d(false) * longInterval.Center
				+ lateral.ToVector3d(false) * latInterval.Center
				+ depth.ToVector3d(false) * depInterval.Center;

			var halfSize = new Vector3d(
				longInterval.Length * 0.5,
				latInterval.Length * 0.5,
				depInterval.Length * 0.5);

			info.OrientedBounds = new Box3d(
				center,
				longitudinal.ToVector3d(false),
				lateral.ToVector3d(false),
				depth.ToVector3d(false),
				halfSize);

			return info;
		}

		/// <summary>
		/// Collects vertex positions from faces at the given indices.
		/// Iterates the face loops, adds unique edge end vertices and converts
		/// non-line edge curves to a LinearPath via MeshTol for interior points.
		/// </summary>
		private static List<Point3D> CollectFaceVertices(Eyeshot.Brep body, IEnumerable<int> faceIndices) {
			var vertices = new List<Point3D>();
			// Deduplication applies only to B-rep vertex indices; sampled curve points are added
			// without checks, so shared curved edges contribute points twice, which does not
			// change the intervals.
			var uniqueIndices = new HashSet<int>();

			foreach (var faceIndex in faceIndices) {
				if (faceIndex < 0 || faceIndex >= body.Faces.Length)
					continue;

				var face = body.Faces[faceIndex];

				foreach (var loop in face.Loops) {
					foreach (var edge in loop.Segments) {
						try {
							var edgeIndex = edge.CurveIndex;
							if (edgeIndex < 0 || edgeIndex >= body.Edges.Length)
								continue;
							var brepEdge = body.Edges[edgeIndex];

							if (brepEdge.StartPointIndex >= 0 && brepEdge.StartPointIndex < body.Vertices.Length &&
								uniqueIndices.Add(brepEdge.StartPointIndex))
								vertices.Add(body.Vertices[brepEdge.StartPointIndex]);
							if (brepEdge.EndPointIndex >= 0 && brepEdge.EndPointIndex < body.Vertices.Length &&
								uniqueIndices.Add(brepEdge.EndPointIndex))
								vertices.Add(body.Vertices[brepEdge.EndPointIndex]);

							// Straight edges are fully described by their end points; curved edges
							// are sampled within MeshTol so arcs that bulge past their end points
							// still widen the intervals.
							if (brepEdge.Curve != null && !(brepEdge.Curve is Eyeshot.Line)) {
								try {
									var nurbsForm = brepEdge.Curve.GetNurbsForm();
									var poly = Eyeshot.CurveOffsets.ConvertToLinearPath(nurbsForm, MeshTol, 0.000);
									if (poly != null && poly.Vertices != null) {
										foreach (var pt in poly.Vertices) {
											if (pt != null) vertices.Add(pt);
										}
									}
								} catch { }
							}
						} catch (Exception ex) {
							Log.Warning(ex, "FeatureZoneBuilder: Error collecting vertices from face {FaceIndex}", faceIndex);
						}
					}
				}
			}

			return vertices;
		}
	}
}
