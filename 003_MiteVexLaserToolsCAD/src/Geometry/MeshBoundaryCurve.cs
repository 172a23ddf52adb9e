/*
 * Builds a closed spline along one boundary loop of an Eyeshot mesh in stages that Compute runs in
 * order and caches in fields: mesh conversion and boundary loops, the chosen loop's vertices
 * within a distance range of a plane, simplified root and hint points, then the curve. Each setter
 * clears only the stages its value feeds, through the chain ResetMesh, ResetInputPoints,
 * ResetRootAndHintPoints, ResetCurve, so the next Compute rebuilds just those. BuildSpline fits
 * through root points with hint-point tangents, refines where the fit strays, may offset and
 * flatten onto the plane, then FilterBumps merges segments around small curvature flips. A set
 * OverrideCurve replaces the result until the curve stage resets.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using g3;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Curve = devDept.Eyeshot.Entities.Curve;
using Mesh = devDept.Eyeshot.Entities.Mesh;
using Point3D = devDept.Geometry.Point3D;
using Point4D = devDept.Geometry.Point4D;
using Serilog;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAD.Geometry
{
	public class MeshBoundaryCurve
	{
		private Mesh m_TargetMesh;
		/// <summary>
		/// -1, like any index outside the loop list, makes GetFilteredLoopPoints take the longest
		/// loop.
		/// </summary>
		private int m_LoopIndex = -1;
		private Plane m_WorkPlane;

		private double m_RootPointTolerance;
		private double m_ToleranceFactor;
		private double m_MinPlaneDistance;
		private double m_MaxPlaneDistance;
		private double m_Offset;
		private double m_BumpFilter;
		private bool m_UseBestFitPlane;
		private bool m_UseWorkPlaneFilter;
		private bool m_CreatePlanarCurve;

		/// <summary>
		/// Cached stage results; null means the stage has not run since its last reset, and Compute
		/// fills only the null ones.
		/// </summary>
		private Plane m_BestFitPlane;
		private DMesh3 m_ConvertedMesh;
		private List<EdgeLoop> m_OpenLoops;
		private List<Point3D> m_OuterLoopPoints;
		private List<Point3D> m_RootPoints;
		private List<Point3D> m_HintPoints;
		private Curve m_ResultCurve;

		public MeshBoundaryCurve()
		{
		}

		/// <summary>
		/// Parameters and mesh objects are shared, the point and loop lists are new lists over the
		/// same elements, and both curves are cloned so edits to one copy's curve don't reach the
		/// other.
		/// </summary>
		public MeshBoundaryCurve(MeshBoundaryCurve other)
		{
			m_LoopIndex = other.m_LoopIndex;
			m_TargetMesh = other.m_TargetMesh;
			m_WorkPlane = other.m_WorkPlane;

			m_RootPointTolerance = other.m_RootPointTolerance;
			m_ToleranceFactor = other.m_ToleranceFactor;
			m_MinPlaneDistance = other.m_MinPlaneDistance;
			m_MaxPlaneDistance = other.m_MaxPlaneDistance;
			m_Offset = other.m_Offset;
			m_BumpFilter = other.m_BumpFilter;
			m_UseBestFitPlane = other.m_UseBestFitPlane;
			m_UseWorkPlaneFilter = other.m_UseWorkPlaneFilter;
			m_CreatePlanarCurve = other.m_CreatePlanarCurve;
			m_BestFitPlane = other.m_BestFitPlane;
			m_ConvertedMesh = other.m_ConvertedMesh;
			m_OpenLoops = other.m_OpenLoops?.ToList();
			m_OuterLoopPoints = other.m_OuterLoopPoints?.ToList();
			m_RootPoints = other.m_RootPoints?.ToList();
			m_HintPoints = other.m_HintPoints?.ToList();

			m_ResultCurve = other.m_ResultCurve?.Clone() as Curve;
			OverrideCurve = other.OverrideCurve?.Clone() as Curve;
		}

		public MeshBoundaryCurve(MeshBoundaryCurve other, Mesh newTarget)
		{
			m_LoopIndex = other.m_LoopIndex;
			m_TargetMesh = newTarget;
			m_WorkPlane = other.m_WorkPlane;

			m_RootPointTolerance = other.m_RootPointTolerance;
			m_ToleranceFactor = other.m_ToleranceFactor;
			m_MinPlaneDistance = other.m_MinPlaneDistance;
			m_MaxPlaneDistance = other.m_MaxPlaneDistance;
			m_Offset = other.m_Offset;
			m_BumpFilter = other.m_BumpFilter;
			m_UseBestFitPlane = other.m_UseBestFitPlane;
			m_UseWorkPlaneFilter = other.m_UseWorkPlaneFilter;
			m_CreatePlanarCurve = other.m_CreatePlanarCurve;
			m_BestFitPlane = other.m_BestFitPlane;
			m_ConvertedMesh = other.m_ConvertedMesh;
			m_OpenLoops = other.m_OpenLoops?.ToList();
			m_OuterLoopPoints = other.m_OuterLoopPoints?.ToList();
			m_RootPoints = other.m_RootPoints?.ToList();
			m_HintPoints = other.m_HintPoints?.ToList();

			m_ResultCurve = other.m_ResultCurve?.Clone() as Curve;
			// The override belongs to the old mesh, so it is not carried over.
			OverrideCurve = null;

			// Clears the converted mesh, loops, points and the curve cloned above, so only the
			// parameters and loop index survive and Compute rebuilds everything from newTarget.
			ResetMesh();
		}

		#region Properties

		public Mesh TargetMesh
		{
			get { return m_TargetMesh; }
		}

		public DMesh3 ConvertedMesh
		{
			get { return m_ConvertedMesh; }
		}

		public List<EdgeLoop> OpenLoops
		{
			get { return m_OpenLoops; }
		}

		public int LoopIndex
		{
			get { return m_LoopIndex; }
			set
			{
				// Setters reset only on a real change, so assigning the same value keeps the
				// cached stages.
				if (m_LoopIndex != value)
				{
					m_LoopIndex = value;
					ResetInputPoints();
				}
			}
		}

		public bool UseBestFitPlane
		{
			get { return m_UseBestFitPlane; }
			set
			{
				if (m_UseBestFitPlane != value)
				{
					m_UseBestFitPlane = value;
					ResetInputPoints();
				}
			}
		}

		public Plane WorkPlane
		{
			get { return m_WorkPlane; }
			set
			{
				if (m_WorkPlane != value)
				{
					m_WorkPlane = value;
					ResetInputPoints();
				}
			}
		}

		public bool UseWorkPlaneFilter
		{
			get { return m_UseWorkPlaneFilter; }
			set
			{
				if (m_UseWorkPlaneFilter != value)
				{
					m_UseWorkPlaneFilter = value;
					ResetInputPoints();
				}
			}
		}

		public double MinPlaneDistance
		{
			get { return m_MinPlaneDistance; }
			set
			{
				// Changes of 0.0001 or less are ignored and don't invalidate anything.
				if (Math.Abs(m_MinPlaneDistance - value) > 0.0001)
				{
					m_MinPlaneDistance = value;
					ResetInputPoints();
				}
			}
		}

		public double MaxPlaneDistance
		{
			get { return m_MaxPlaneDistance; }
			set
			{
				if (Math.Abs(m_MaxPlaneDistance - value) > 0.0001)
				{
					m_MaxPlaneDistance = value;
					ResetInputPoints();
				}
			}
		}

		public double RootPointTolerance
		{
			get { return m_RootPointTolerance; }
			set
			{
				if (Math.Abs(m_RootPointTolerance - value) > 0.0001)
				{
					m_RootPointTolerance = value;
					// Tolerance feeds only the simplification, so the filtered loop points stay
					// cached.
					ResetRootAndHintPoints();
				}
			}
		}

		public double ToleranceFactor
		{
			get { return m_ToleranceFactor; }
			set
			{
				if (Math.Abs(m_ToleranceFactor - value) > 0.0001)
				{
					m_ToleranceFactor = value;
					ResetRootAndHintPoints();
				}
			}
		}

		public double Offset
		{
			get { return m_Offset; }
			set
			{
				if (Math.Abs(m_Offset - value) > 0.0001)
				{
					m_Offset = value;
					// Offset acts only inside BuildSpline, so just the curve is rebuilt.
					ResetCurve();
				}
			}
		}

		public double BumpFilter
		{
			get { return m_BumpFilter; }
			set
			{
				if (Math.Abs(m_BumpFilter - value) > 0.0001)
				{
					m_BumpFilter = value;
					ResetCurve();
				}
			}
		}

		public bool CreatePlanarCurve
		{
			get { return m_CreatePlanarCurve; }
			set
			{
				if (m_CreatePlanarCurve != value)
				{
					m_CreatePlanarCurve = value;
					ResetCurve();
				}
			}
		}

		public Plane UsedPlane
		{
			get { return GetPlane(); }
		}

		public List<Point3D> OuterLoopPoints
		{
			get { return m_OuterLoopPoints; }
		}

		public List<Point3D> RootPoints
		{
			get { return m_RootPoints; }
		}

		public List<Point3D> HintPoints
		{
			get { return m_HintPoints; }
		}

		public Curve ResultCurve
		{
			// An override curve wins over the computed one while it is set.
			get { return OverrideCurve ?? m_ResultCurve; }
		}

		public Curve OverrideCurve { get; set; }

		#endregion

		public void PrintParams()
		{
			var printToConsole = new Action<string>(s =>
			{
				Log.Debug(s);
			});
			printToConsole("-------------------------------------------------------------------------------------------");
			printToConsole("Curve params:");
			Debug.IndentLevel++;
			printToConsole(string.Format("UBFP: {0}, WP: {1}, UWPF: {2}, Min: {3:F4}, Max: {4:F4}",
				UseBestFitPlane, WorkPlane != null, UseWorkPlaneFilter, MinPlaneDistance, MaxPlaneDistance));
			printToConsole(string.Format("RPT: {0:F5}, TF: {1:F2}, Off: {2:F2}, BF: {3:F2}, CPC: {4}",
				RootPointTolerance, ToleranceFactor, Offset, BumpFilter, CreatePlanarCurve));
			printToConsole(string.Format("Current state: Mesh done {0}, input points: {1}, root points: {2}, curve points: {3}",
				m_ConvertedMesh != null, m_OuterLoopPoints?.Count, m_RootPoints?.Count, ResultCurve?.ControlPoints?.Length));
			Debug.IndentLevel--;
			printToConsole("-------------------------------------------------------------------------------------------");
		}

		public void SetMeshData(Mesh eyeshotMesh, DMesh3 dMesh, List<EdgeLoop> openLoops)
		{
			// Compared by reference: handing in the same objects with new loops replaces the loops
			// without clearing the points built from the old ones.
			bool meshHasChanged = (m_TargetMesh != eyeshotMesh || dMesh != m_ConvertedMesh);
			m_TargetMesh = eyeshotMesh;
			m_ConvertedMesh = dMesh;
			m_OpenLoops = openLoops;
			if (meshHasChanged)
			{
				m_BestFitPlane = null;
				ResetInputPoints();
			}
		}

		public void UpdateParametersFromDefinition(
			MeshBoundaryCurveDefinition def,
			CADModelSerializationContext ctx = null)
		{
			CreatePlanarCurve = (bool)def.CreatePlanarCurve;
			MinPlaneDistance = (double)def.MinPlaneDistance;
			MaxPlaneDistance = (double)def.MaxPlaneDistance;
			RootPointTolerance = (double)def.RootPointTolerance;
			ToleranceFactor = (double)def.ToleranceFactor;
			Offset = (double)def.Offset;
			UseWorkPlaneFilter = (bool)def.UseWorkPlaneFilter;
			WorkPlane = def.WorkPlane.Feature?.Geometry;
			UseBestFitPlane = (bool)def.UseBestFitPlane;
			OverrideCurve = def.OverrideCurve;
			BumpFilter = (double)def.BumpFilter;

			LoopIndex = (int)def.EdgeLoopIndex;
			// Assigned again because the BumpFilter and LoopIndex setters above may have cleared
			// it through ResetCurve.
			OverrideCurve = def.OverrideCurve;

			if (ctx != null && def.TargetBody.Body != null)
			{
				// Looks the body up by ID among the context's MeshWithIDs entities; with no match
				// the target becomes null and Compute does nothing.
				m_TargetMesh = ctx.Entities.AllEntities().OfType<MeshWithIDs>().FirstOrDefault(m => m.ID == def.TargetBody.Body.ID);
			}
		}

		public void Compute()
		{
			if (m_TargetMesh == null)
			{
				return;
			}

			PrintParams();

			if (m_ConvertedMesh == null)
			{
				// Conversion and loop search run only when no converted mesh was supplied through
				// SetMeshData.
				m_ConvertedMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(m_TargetMesh, false, false);

				var openLoopFinder = new MeshBoundaryLoops(m_ConvertedMesh, true);
				m_OpenLoops = openLoopFinder.ToList();
				// Sorted longest first, so LoopIndex 0 picks the longest loop.
				m_OpenLoops.Sort((a, b) => b.Length(m_ConvertedMesh).CompareTo(a.Length(m_ConvertedMesh)));
			}

			if (m_UseBestFitPlane && m_BestFitPlane == null)
			{
				m_BestFitPlane = PlaneUtil.BuildBestFitPlane(m_TargetMesh.Vertices);
			}
			Plane lstPlane = GetPlane();

			if (m_OuterLoopPoints == null)
			{
				m_OuterLoopPoints = GetFilteredLoopPoints(m_ConvertedMesh, m_OpenLoops, lstPlane,
					m_MinPlaneDistance, m_MaxPlaneDistance);
			}

			// Hint points farther apart than this get a loop point inserted between them.
			double maxGapWithoutHint = 2.0;

			if (m_RootPoints == null)
			{
				// Both lists simplify the same loop points; hint points use the tolerance scaled
				// by ToleranceFactor and later supply tangents and deviation checks for the fit.
				m_RootPoints = SimplificationHelpers.Simplify(m_OuterLoopPoints, 0.01, m_RootPointTolerance, false).ToList();
				m_HintPoints = SimplificationHelpers.Simplify(m_OuterLoopPoints, 0.01, m_RootPointTolerance * m_ToleranceFactor, false).ToList();

				for (int i = 1; i < m_HintPoints.Count; i++)
				{
					if (m_HintPoints[i].DistanceTo(m_HintPoints[i - 1]) > maxGapWithoutHint)
					{
						Point3D midP = (m_HintPoints[i] + m_HintPoints[i - 1]) * 0.5;
						// The point of the loop (its polyline) nearest the midpoint: a loop without a vertex in between gives a point
						// on its edge, not one of the two ends again.
						ICurve loopPath = new LinearPath(m_OuterLoopPoints.ToArray());
						loopPath.ClosestPointTo(midP, out double t);
						m_HintPoints.Insert(i, loopPath.PointAt(t));
						// Skips past the inserted point, so each gap gets one point per pass and
						// its two halves are not checked again; a gap of 5 leaves two halves near
						// 2.5.
						i++;
					}
				}
			}

			if (m_ResultCurve == null)
			{
				// With two root points or fewer no curve is built and ResultCurve stays null
				// unless overridden.
				if (m_RootPoints?.Count > 2)
				{
					// The fit tolerance is a quarter of the hint tolerance: RootPointTolerance 0.2
					// and ToleranceFactor 2 give 0.4 for hints and 0.1 here.
					m_ResultCurve = BuildSpline(m_CreatePlanarCurve ? lstPlane : null, m_RootPoints, m_HintPoints, m_OuterLoopPoints, m_RootPointTolerance * m_ToleranceFactor * 0.25, m_Offset);
				}
			}
		}
		/// <summary>
		/// Each reset also clears every later stage, ending in ResetCurve, which drops the override
		/// too.
		/// </summary>
		void ResetMesh()
		{
			m_BestFitPlane = null;
			m_ConvertedMesh = null;
			m_OpenLoops = null;
			ResetInputPoints();
		}
		void ResetInputPoints()
		{
			m_OuterLoopPoints = null;
			ResetRootAndHintPoints();
		}
		void ResetRootAndHintPoints()
		{
			m_RootPoints = null;
			m_HintPoints = null;
			ResetCurve();
		}
		void ResetCurve()
		{
			OverrideCurve = null;
			m_ResultCurve = null;
		}

		/// <summary>
		/// Returns null without a mesh or loops, and an empty list when no loop has positive
		/// length.
		/// </summary>
		List<Point3D> GetFilteredLoopPoints(DMesh3 dMesh, List<EdgeLoop> openLoops, Plane plane, double minDist, double maxDist)
		{
			if (dMesh == null || openLoops == null)
			{
				return null;
			}
			EdgeLoop loop = null;
			if (LoopIndex >= 0 && LoopIndex < openLoops.Count)
			{
				// A LoopIndex outside openLoops falls back to the longest loop below.
				loop = openLoops[LoopIndex];
			}
			else
			{
				// Length is the sum of edge lengths; with every loop at zero length none is
				// chosen.
				double maxLength = 0.0;
				EdgeLoop longestLoop = null;
				foreach (var l in openLoops)
				{
					double lgt = 0.0;
					foreach (var e in l.Edges)
					{
						var indices = dMesh.GetEdge(e);
						lgt += dMesh.GetVertex(indices.a).Distance(dMesh.GetVertex(indices.b));
					}
					if (lgt > maxLength)
					{
						maxLength = lgt;
						longestLoop = l;
					}
				}
				loop = longestLoop;
			}

			if (loop == null)
			{
				return new List<Point3D>();
			}

			var pc = new List<Vector3d>();
			// Without a plane every loop vertex passes.
			Frame lstFrame = plane != null ? new Frame(plane) : null;
			for (int i = 0; i < loop.VertexCount; i++)
			{
				var currPoint = loop.GetVertex(i);

				bool passed = true;
				if (lstFrame != null)
				{
					// The local Z in the plane's frame is the signed distance from the plane, kept
					// only within [minDist, maxDist].
					double dist = lstFrame.ToLocalPoint(new Point3D(currPoint.x, currPoint.y, currPoint.z)).Z;
					if (dist < minDist || dist > maxDist)
						passed = false;
				}

				if (passed)
				{
					pc.Add(currPoint);
				}
			}
		
			// A whole loop ends where it starts, as the seam of the fitted curve takes it.
			if (pc.Count == loop.VertexCount && pc.Count > 0)
				pc.Add(pc[0]);
			return (pc.ConvertAll(dv => new Point3D(dv.x, dv.y, dv.z)));
		}

		Plane GetPlane()
		{
			// Built lazily here as well, so UsedPlane and ComputeMeshExtentsOnPlane work before
			// Compute has run.
			if (m_UseBestFitPlane && m_BestFitPlane == null && m_TargetMesh != null)
			{
				m_BestFitPlane = PlaneUtil.BuildBestFitPlane(m_TargetMesh.Vertices);
			}
			return m_UseBestFitPlane ? m_BestFitPlane : m_WorkPlane;
		}

		/// <summary>
		/// Gives the mesh's bounding box in the used plane's local frame; all three outputs are
		/// null when there is no mesh or plane.
		/// </summary>
		public void ComputeMeshExtentsOnPlane(out Point3D min, out Point3D max, out Vector3D ext)
		{
			min = max = null;
			ext = null;
			var plane = GetPlane();
			if (m_TargetMesh == null || plane == null)
			{
				return;
			}

			var lstFrame = new Frame(plane);
			// Start at opposite infinities so the first vertex sets both bounds.
			min = new Point3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
			max = new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);

			foreach (var pt in m_TargetMesh.Vertices)
			{
				Point3D lstPoint = lstFrame.ToLocalPoint(pt);

				min.X = Math.Min(lstPoint.X, min.X);
				max.X = Math.Max(lstPoint.X, max.X);
				min.Y = Math.Min(lstPoint.Y, min.Y);
				max.Y = Math.Max(lstPoint.Y, max.Y);
				min.Z = Math.Min(lstPoint.Z, min.Z);
				max.Z = Math.Max(lstPoint.Z, max.Z);
			}

			ext = new Vector3D(min, max);
		}

		/// <summary>
		/// Fits a spline through root points, adding hint points until every interior hint point
		/// lies within tolerance of it.
		/// </summary>
		Curve BuildSpline(Plane plane, List<Point3D> rootPoints, List<Point3D> hintPoints, List<Point3D> originalPoints, double tolerance, double offset)
		{
			var fitPoints = new List<PointTangent>();
			foreach (var p in rootPoints) // rootPoints are in-order
			{
				// A root point gets a fit point only if a hint point lies within 0.01 of it
				// (squared distance 0.0001).
				int hPointIndex = hintPoints.FindIndex(hp => hp.DistanceToSqu(p) < 0.0001);
				if (hPointIndex != -1)
				{
					Vector3D cTang;
					if (hPointIndex == 0 || hPointIndex == hintPoints.Count - 1)
					{
						// The first and last hint points are the same closed-loop point, so their
						// tangent runs from the second-to-last to the second point, across the
						// seam.
						cTang = new Vector3D(hintPoints[hintPoints.Count - 2], hintPoints[1]);
					}
					else
					{
						cTang = new Vector3D(hintPoints[hPointIndex - 1], hintPoints[hPointIndex + 1]);
					}
					cTang.Normalize();
					fitPoints.Add(new PointTangent(p.X, p.Y, p.Z, cTang.X, cTang.Y, cTang.Z));
				}
			}

			Func<List<PointTangent>, Curve> curveMaker = (List<PointTangent> lp) =>
			{
				return Curve.LocalInterpolation(lp);
			};

			Curve newSpline = curveMaker(fitPoints);
			// Index in fitPoints of the next fit point expected among the hint points as they are
			// walked in order.
			int recoveryIndex = 1;
			double paramFound;

			for (int i = 1; i < hintPoints.Count - 1; i++)
			{
				var testPoint = hintPoints[i];

				// Hint points that are already fit points are skipped and move the expectation
				// forward.
				if (testPoint.DistanceTo(fitPoints[recoveryIndex]) < 0.001)
				{
					recoveryIndex++;
					continue;
				}

				newSpline.ClosestPointTo(testPoint, out paramFound);
				// A hint point farther than tolerance from the spline is inserted as a fit point
				// with a central-difference tangent, the spline is rebuilt and the scan restarts
				// from the first interior hint point.
				if (newSpline.PointAt(paramFound).DistanceTo(testPoint) > tolerance)
				{
					var newC = new Vector3D(hintPoints[i - 1], hintPoints[i + 1]);
					newC.Normalize();
					fitPoints.Insert(recoveryIndex, new PointTangent(testPoint.X, testPoint.Y, testPoint.Z, newC.X, newC.Y, newC.Z));
					newSpline = curveMaker(fitPoints);
					recoveryIndex = 1;
					i = 0;
				}
			}

			if (plane != null)
			{
				// The offset needs a plane, so it applies only when a planar curve is requested.
				if (Math.Abs(offset) > 0.001)
				{
					for (int i = 0; i < fitPoints.Count; i++)
					{
						// Points whose tangent is almost parallel to the plane normal have no
						// defined in-plane side and are not moved.
						bool isInPlaneNormalPosition = Math.Abs(fitPoints[i].Tangent * plane.AxisZ) < 0.999;
						if (isInPlaneNormalPosition)
						{
							// Normal cross tangent lies in the plane, perpendicular to the curve;
							// which side it points to follows the loop's direction.
							var offDir = Vector3D.Cross(plane.AxisZ, fitPoints[i].Tangent);
							offDir.Normalize();
							fitPoints[i].X += offDir.X * offset;
							fitPoints[i].Y += offDir.Y * offset;
							fitPoints[i].Z += offDir.Z * offset;
						}
					}
					newSpline = curveMaker(fitPoints);
				}
				var lstFrame = new Frame(plane);
				var plctrl = new Point3D[newSpline.ControlPoints.Length];
				var pwctrl = new Point4D[newSpline.ControlPoints.Length];
				for (int i = 0; i < pwctrl.Length; i++)
				{
					// Dropping the local Z flattens each control point onto the plane; its weight
					// W is kept.
					plctrl[i] = lstFrame.ToLocalPoint(newSpline.ControlPoints[i]);
					plctrl[i].Z = 0;
					var np = lstFrame.ToGlobalPoint(plctrl[i]);
					pwctrl[i] = new Point4D(np.X, np.Y, np.Z, newSpline.ControlPoints[i].W);
				}
				newSpline = new Curve(newSpline.Degree, newSpline.KnotVector, pwctrl, false);
			}
			// Splits the spline into Bezier segments, the form FilterBumps requires.
			newSpline.MakeBezier();
			// Makes the curve end exactly at its start.
			newSpline.ControlPoints[newSpline.ControlPoints.Length - 1] = newSpline.ControlPoints[0];
			return FilterBumps(newSpline, BumpFilter);
		}

		// replaces segments around a knot where the curvature direction flips on both sides
		// with a single new segment, if the bump stays within the filter distance
		Curve FilterBumps(Curve c, double bumpFilterDistance)
		{
			bumpFilterDistance = Math.Abs(bumpFilterDistance);
			// A filter of 0.0001 or less leaves the curve untouched.
			if (bumpFilterDistance < 0.0001)
			{
				return c;
			}

			if (!c.IsBezierSpline())
			{
				return c;
			}

			int firstInteriorKnotIndex = 1 + c.Degree; // right after clamped knot vector prefix
			int lastInteriorKnotIndex = c.KnotVector.Length - 1 - c.Degree; // right before clamped knot vector suffix

			// t to t2 spans the first segment; p0 and p1 hold the point and first two derivatives
			// at its ends.
			double t = c.KnotVector[0];
			double t2 = c.KnotVector[c.Degree + 1];
			var p0 = c.Evaluate(t, 2);
			var p1 = c.Evaluate(t2, 2);
			for (int i = firstInteriorKnotIndex; i < lastInteriorKnotIndex; i += c.Degree)
			{
				// t3 ends the segment after the junction at knot i, so p0, p1 and p2 are the
				// start, junction and end of two neighbouring segments.
				double t3 = c.KnotVector[(i + c.Degree) % c.KnotVector.Length];
				var p2 = c.Evaluate(t3, 2);

				bool didInsert = false;
				// Negative dot products of second derivatives mean the junction bends against both
				// neighbours.
				if (p1[2] * p0[2] < 0.0 && p1[2] * p2[2] < 0.0)
				{
					p0[1].Normalize();
					p2[1].Normalize();
					// A single curve from p0 to p2 with their tangents, the candidate to replace
					// both segments.
					var testCurve = Curve.LocalInterpolation(new PointTangent[]
					{
						new PointTangent(p0[0].X,p0[0].Y,p0[0].Z,p0[1].X,p0[1].Y,p0[1].Z),
						new PointTangent(p2[0].X,p2[0].Y,p2[0].Z,p2[1].X,p2[1].Y,p2[1].Z)
					});

					double testPointParam;
					testCurve.ClosestPointTo(p1[0].AsPoint, out testPointParam);
					if (testCurve.PointAt(testPointParam).DistanceTo(p1[0].AsPoint) < bumpFilterDistance)
					{
						// Removes the junction's Degree knots and Degree control points; for
						// degree 3 and i = 4, points 2, 3 and 4 go, leaving 0, 1, 5, 6, and new
						// points 1 and 2 take the test curve's inner control points.
						double[] spliceKnot = new double[c.KnotVector.Length - c.Degree];
						Array.Copy(c.KnotVector, spliceKnot, i);
						Array.Copy(c.KnotVector, i + c.Degree, spliceKnot, i, spliceKnot.Length - i);
						var spliceCtrlPts = new Point4D[c.ControlPoints.Length - c.Degree];
						Array.Copy(c.ControlPoints, spliceCtrlPts, (i) - c.Degree + 1);
						Array.Copy(c.ControlPoints, i + 1, spliceCtrlPts, (i) - c.Degree + 1, c.ControlPoints.Length - i - 1);
						spliceCtrlPts[(i) - c.Degree] = testCurve.ControlPoints[1];
						spliceCtrlPts[(i) - c.Degree + 1] = testCurve.ControlPoints[2];
						c = new Curve(c.Degree, spliceKnot, spliceCtrlPts, false);
						// With the loop's step this keeps i at the same index, which now holds the
						// next junction.
						i = i - c.Degree;
						lastInteriorKnotIndex = lastInteriorKnotIndex - c.Degree;
						didInsert = true;
					}
				}

				if (!didInsert)
					p0 = p1;
				p1 = p2;
			}

			return c;
		}
	}
}
