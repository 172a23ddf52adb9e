/*
 * Holds the inputs and results for one layer of a BLISK operation and computes that layer's offset
 * toolpaths. Process hands the OCC shape in Mesh and the start curve to a native PtrBrepOffset. It
 * sorts each returned wire to the left or right of the start path, and adds the boundary loops of
 * DMesh to Result. The copy constructor deep-copies the layer's geometry so that a copy can be
 * processed on its own. Process needs Mesh, OccStartCurve, StartCurve, DMesh and ContourOptions
 * set beforehand.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.OCCT.CAM;
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.TopAbs;
using OCC.TopoDS;
using Serilog;
using Mesh = devDept.Eyeshot.Entities.Mesh;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
	public partial class BLISKLayer : IHasNormalToolpathProvider
    {
		public BLISKLayer (BuildBLISKOperation op)
		{
			Operation = op;
		}

		/// <summary>
		/// Deep copy bound to a new operation; a null other leaves everything but Operation unset.
		/// BrepOffset, AnalyticBaseGeometry, OCCBaseGeometry and SplitCurve are not copied, so they
		/// start null on the copy.
		/// </summary>
		public BLISKLayer (BLISKLayer other, BuildBLISKOperation op)
		{
			Operation = op;
			if (other != null)
			{
				ContourOptions = new ConstantOffsetSettings(other.ContourOptions);
				DMesh = (other.DMesh != null) ? new DMesh3(other.DMesh, true, true, true, true) : null;
				EMesh = other.EMesh?.Clone() as Mesh;
				FillBoundaryOffset = other.FillBoundaryOffset;
				LayerAngle = other.LayerAngle;
				LayerIndex = other.LayerIndex;
				Mesh = other.Mesh?.MakeCopy();
				OccStartCurve = other.OccStartCurve?.MakeCopy();
				PlaneRotationAxis = other.PlaneRotationAxis?.Copy();
				SplitPlane = other.SplitPlane?.Clone() as Plane;
				StartCurve = other.StartCurve?.Clone() as Curve;
				if (other.ToolpathNormalProvider != null)
				{
					// A mesh normal provider is rebuilt around a fresh DMesh3 and a newly built
					// AABB tree rather than shared. Only this branch copies the untrimmed base
					// meshes.
					if (other.ToolpathNormalProvider is MeshToolpathNormalProvider mnp)
					{
						var dMesh = new DMesh3(mnp.Mesh, false, true, true, true);
						var mAabb = new DMeshAABBTree3(dMesh, false);
						mAabb.Build(DMeshAABBTree3.BuildStrategy.TopDownMedian, DMeshAABBTree3.ClusterPolicy.MinimalVolume);
						ToolpathNormalProvider = new MeshToolpathNormalProvider(dMesh, mAabb)
						{
							NormalsCalculationMode = MeshToolpathNormalProvider.NormalsType.TriangleNormal,
							FlipYZ = false,
						};
						UntrimmedBaseDMesh = (other.UntrimmedBaseDMesh != null) ? new DMesh3(other.UntrimmedBaseDMesh, false, true, true, true) : null;
						UntrimmedBaseMesh = other.UntrimmedBaseMesh?.Clone() as Mesh;
					}
					else
                    {
						ToolpathNormalProvider = new CylinderNormalProvider(other.ToolpathNormalProvider as CylinderNormalProvider);
					}
				}
				Result = other.Result.Copy(other);
				// The copied start path is bound to this layer, not to other.
				OffsetStartPath = new OffsetPath(other.OffsetStartPath, this);
			}
		}

		public PtrBrepOffset BrepOffset { get; set; }
		public ConstantOffsetSettings ContourOptions { get; set; }
		public DMesh3 DMesh { get; set; }
		public Mesh EMesh { get; set; }
		public double FillBoundaryOffset { get; set; }
		public double LayerAngle { get; internal set; }
		public int LayerIndex { get; set; }
		public Brep AnalyticBaseGeometry { get; set; }
		public TopoDS_Shape OCCBaseGeometry { get; set; }
		public TopoDS_Shape Mesh { get; set; }
		public TopoDS_Shape OccStartCurve { get; set; }
		public OffsetPath OffsetStartPath { get; set; }
		public BuildBLISKOperation Operation { get; set; }
		public Vector3D PlaneRotationAxis { get; set; }
		public double Progress { get; private set; }
		public LayerData Result { get; set; }
		public Plane SplitPlane { get; set; }
		public Curve StartCurve { get; set; }
		public Curve SplitCurve { get; set; }
		public IToolpathNormalProvider ToolpathNormalProvider { get; set; }
		public DMesh3 UntrimmedBaseDMesh { get; set; }
		public Mesh UntrimmedBaseMesh { get; set; }

		/// <summary>
		/// Any failure, including the precondition checks below, lands in the outer catch, which
		/// resets Result to default and only logs.
		/// </summary>
		public void Process()
		{
			try
			{
				var sw = new Stopwatch();
				sw.Start();
				if (Mesh == null || Mesh.IsNull()) throw new ArgumentNullException(nameof(Mesh));
				if (OccStartCurve == null || OccStartCurve.IsNull()) throw new ArgumentNullException(nameof(OccStartCurve));

				// Projection tolerance is half the calculation tolerance, and the angular
				// tolerance is PI/180/2 radians, i.e. half a degree.
				BrepOffset = new PtrBrepOffset("offsetResultTest", TopoDS_Shape.getCPtr(Mesh), TopoDS_Shape.getCPtr(OccStartCurve), (int) ContourOptions.StraighteningMode, ContourOptions.OffsetCount, ContourOptions.Offset, ContourOptions.CalculationTolerance, false, ContourOptions.CalculationTolerance * 0.5, Math.PI / 180 / 2.0);
				var compoundPtr = BrepOffset.Calculate(); // Actual calculation is happening here.

				sw.Stop();
				
				Log.Debug("calculating offset curves took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
				sw.Restart();
				// Flattens nested compounds into a list whose children are either single wires or
				// compounds of wires.
				var allCompounds = new TopoDS_Compound(compoundPtr, true).GetAllCompounds();

				// The reference path comes from the Eyeshot StartCurve, not from OccStartCurve;
				// every offset is classified against it.
				OffsetStartPath = new OffsetPath(this, StartCurve, ContourOptions.ChordTolerance, 50, 0);
				Result = new LayerData(OffsetStartPath)
				{
					BoundaryDistance = ContourOptions.FillBoundaryOffset
				};
				foreach (var cps in allCompounds)
				{
					for (var i = 0; i < cps.nbChildren; i++)
					{
						try
						{
							var shape = cps.ElementAt(i);
							if (shape.shapeType == TopAbs_ShapeEnum.TopAbs_WIRE)
							{
								// Merges all edges of the wire into one curve, then files it under
								// Left or Right by which side of the start path most of it lies
								// on.
								var offset = new OffsetPath(this, Curve.Merge(shape.GetAllEdges().ToEyeshotICurves()), OffsetStartPath, ContourOptions.ChordTolerance, 50, 0);
								if (offset.MostlyLeftOf(OffsetStartPath)) Result.Left.Add(offset);
								else Result.Right.Add(offset);
							}
							else if (shape.shapeType == TopAbs_ShapeEnum.TopAbs_COMPOUND)
							{
								foreach (var w in shape.GetAllWires())
								{
									try
									{
										// A wire that fails to convert is logged and skipped; the
										// remaining wires of the compound are still processed.
										var offsetR = new OffsetPath(this, Curve.Merge(w.GetAllEdges().ToEyeshotICurves()), OffsetStartPath, ContourOptions.ChordTolerance, 50, 0);
										if (offsetR.MostlyLeftOf(OffsetStartPath)) Result.Left.Add(offsetR);
										else Result.Right.Add(offsetR);
									}
									catch (Exception e)
									{
										Log.Debug(e, "Could not convert offset wire to eyeshot.");
									}
								}
							}
						}
						catch (Exception)
						{
						}
					}
				}

				// Boundary loops of the triangle mesh become the fill boundaries of the layer.
				var boundaries = new MeshBoundaryLoops(DMesh).Loops.ConvertAll(loop => loop.ToCurve(DMesh));
				// Without analytic base geometry, the mesh boundaries are smoothed by moving their
				// vertices, using the amount and iteration count from BoundaryOptions.
				if (AnalyticBaseGeometry == null)
				{
					var curves = boundaries.Select<DCurve3, IList<Vector3d>>(crv => crv.Vertices.ToList()).ToList();
					curves.ForEach
					(
						verts =>
						{
							CurveUtils.IterativeSmooth(ref verts, ContourOptions.BoundaryOptions.Amount, ContourOptions.BoundaryOptions.Iterations, true);
						}
					);
					boundaries = curves.ConvertAll(verts => new DCurve3(verts, true)).ToList();
				}
				// Loops with an arc length below 1 are dropped, whether smoothed or not.
				boundaries.RemoveAll(crv => crv.ArcLength < 1);
				Result.Boundaries.AddRange(boundaries);

				sw.Stop();
				Log.Debug("Converting offset curve results took {0:F2}ms", sw.Elapsed.TotalMilliseconds);
				sw.Restart();
			}
			catch (Exception e)
			{
				Result = default(LayerData);
				Log.Debug("Offset Layer offset curve calculation failed! " + e.Message + " \r\n StackTrace: " + e.StackTrace);
			}
		}
	}
}
