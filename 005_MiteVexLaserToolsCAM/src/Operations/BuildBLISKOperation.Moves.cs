/*
 * Turns the offset curves of each BLISK layer into CAM moves. GetSortedMoveCurves copies each
 * layer's offset result, then orients and orders its left and right curves, start curve and
 * optional boundary according to the sorting and inclusion settings. BuildMoves thins each curve's
 * points, asks ComputeTangentsAndNormals for a tool direction per point through the layer's normal
 * provider, and adds one path per curve to CAMGroup, with a connection path from
 * BuildConnectionMoves in front of every path after the first. GetSortedMoveCurves also rewrites
 * OffsetLayers and may rewrite StartCurveInclusion, so both change on every call.
 */
using DevExpress.Utils.Extensions;
using devDept.Geometry;
using Eyeshot = devDept.Eyeshot;
using devDept.Graphics;
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Entities;
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Grinding;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.Operations
{
      public partial class BuildBLISKOperation : FaceSetOperation, ICloneable, IGeometryAxisOperation, IAxisNormalProviderParent, INormalProviderParent, IGeometryAxisParent
	{
		/// <summary>
		/// Links the last move of a to the first move of b with rapid linear moves in the local
		/// frame of parentFrame. Four frames (end of a, end of a lifted, start of b lifted, start
		/// of b) give three moves. When both lifts are at most 21 % of ConnectionRetractHeight, the
		/// two-frame list is used instead and a single direct move comes back. Either group having
		/// no ACAMMove makes Last or First throw.
		/// </summary>
		protected virtual List<ACAMMove> BuildConnectionMoves(Frame parentFrame, CAMGroup a, CAMGroup b, BLISKLayer layer, bool alwaysRetract = true, double minimalRetractHeight = 10)
		{
			var lastPoint = a.GetElements<ACAMMove>().Last();
			var firstPoint = b.GetElements<ACAMMove>().First();

			var connectionFrames = new Frame[] {
				lastPoint.GlobalEndFrame.Copy(),
				lastPoint.GlobalEndFrame.Copy(),
				firstPoint.GlobalStartFrame.Copy(),
				firstPoint.GlobalStartFrame.Copy()
			};
			var connectionFramesSimple = new Frame[] {
				lastPoint.GlobalEndFrame.Copy(),
				firstPoint.GlobalStartFrame.Copy()
			};

			var retractDist = 0.0;
			var retractDist2 = 0.0;
			if (alwaysRetract)
			{
				retractDist = MinimalRetractDistance;
				retractDist2 = MinimalRetractDistance;

				// The lift runs along each frame's own Z axis, which is the tool direction at that
				// end, so the tool backs off along its axis.
				connectionFrames[1].Translate(connectionFrames[1].Z * retractDist);
				connectionFrames[2].Translate(connectionFrames[2].Z * retractDist2);
			}
			else
			{
				// A lift of 20 % of ConnectionRetractHeight never exceeds the 21 % limit below
				// when the height is not negative, so this branch ends in the direct two-frame
				// connection.
				retractDist = ConnectionRetractHeight * 0.2;
				retractDist2 = ConnectionRetractHeight * 0.2;
				connectionFrames[1].Translate(connectionFrames[1].Z * retractDist);
				connectionFrames[2].Translate(connectionFrames[2].Z * retractDist2);
			}


			var f1 = connectionFrames[1].Copy();
			var f2 = connectionFrames[2].Copy();

			var ff1 = f1.Root.ToVector3d();
			var ff2 = f2.Root.ToVector3d();
			var connecDelta = ff1 - ff2;

			var transformation = new devDept.Geometry.Transformation(1.0);


			layer?.EMesh?.FindClosestTriangle(transformation, new devDept.Geometry.Segment3D(f1.Root, f2.Root));

			// Example: ConnectionRetractHeight 50 gives a limit of 10.5, so a
			// MinimalRetractDistance of 5 keeps the direct move, while 20 keeps the three-move
			// lift-over path.
			if (retractDist <= ConnectionRetractHeight * 0.21 & retractDist2 <= ConnectionRetractHeight * 0.21)
			{
				connectionFrames = connectionFramesSimple;
			}

			//Transform frames to local frames
			for (int i = 0; i < connectionFrames.Length; i++)
			{
				// The frames so far are global, and the moves are built in the parent's local
				// coordinates.
				connectionFrames[i] = parentFrame.ToLocalFrame(connectionFrames[i]);
			}


			var connectionMoves = new List<ACAMMove>();
			// Two frames give one move and four frames give three.
			for (int i = 1; i < connectionFrames.Length; i++)
			{
				// Each move runs from frame i-1 to frame i and carries both Z axes as tool
				// directions. BuildMoves overwrites the feed of 10000 with ConnectionFeed.
				connectionMoves.Add(new LinearMove(Project, connectionFrames[i - 1].Root, connectionFrames[i].Root, connectionFrames[i - 1].Z, connectionFrames[i].Z)
				{
					FeedRate = 10000,
					Rapid = true,
					Info = new MoveInfo()
					{
						LeadingInfo = LeadingInfo.Normal,
						StartNormal = (Vector3D)connectionFrames[i - 1].Z.Clone(),
						EndNormal = (Vector3D)connectionFrames[i].Z.Clone()
					}
				});
			}

			return connectionMoves;
		}

		/// <summary>
		/// Returns one unit tangent and one normal per point. Tangents use neighbour differences
		/// (central for inner points, one-sided at both ends), so at least two points are needed or
		/// points[i + 1] fails. Normals come from the layer's ToolpathNormalProvider within
		/// maxFaceDist. A second pass then checks them for jumps and, if enabled, smooths them by
		/// change rate.
		/// </summary>
		protected (g3.Vector3d[] tangets, g3.Vector3d[] normals) ComputeTangentsAndNormals(g3.Vector3d[] points, BLISKLayer layer, double maxFaceDist = 0.1)
		{

			var normals = new g3.Vector3d[points.Length];
			var tangents = new g3.Vector3d[points.Length];

			// Create a stopwatch
			var sw = new System.Diagnostics.Stopwatch();

			for (int i = 0; i < points.Length; i++)
			{
				var tangent = g3.Vector3d.Zero;

				//Get the tangent by using the vectors to the next and previous points
				if (i == 0)
				{
					tangent = new g3.Vector3d(points[i + 1] - points[i]);
				}
				else if (i == points.Length - 1)
				{
					tangent = new g3.Vector3d(points[i] - points[i - 1]);
				}
				else
				{
					tangent = new g3.Vector3d(points[i + 1] - points[i - 1]);
				}

				tangent.Normalize();

				var normal = g3.Vector3d.Zero;

				//Find the closest triangle to the current point
				sw.Stop();
				sw.Restart();
				// A zero vector means no normal was found; the block below fills such gaps.
				normal = layer.ToolpathNormalProvider.GetNormalForPoint(points[i], maxFaceDist);

				if (DEBUG_PRINT_VERBOSE)
				{
					sw.Stop();
				}

				//Only the first normal is allowed to be Zero
				if (i > 0)
				{
					// A missing normal repeats the previous one, and a found normal replaces a
					// zero previous one. Only one step back is filled: with points 0 and 1 missing
					// and point 2 found, point 1 gets point 2's normal but point 0 stays zero.
					if (normal == g3.Vector3d.Zero)
					{
						//No triangle found near enough, use normal from last point
						normal = new g3.Vector3d(normals[i - 1]);
					}
					else if (normals[i - 1] == g3.Vector3d.Zero)
					{
						//The previous normal does not have any real world information, so we replace it with the correct normal
						normals[i - 1] = new g3.Vector3d(normal);
					}
				}

				normals[i] = normal;
				tangents[i] = tangent;
			}



			//Validate the returned direction. We do not want the normal to be that different from the normal of the last point, especially if the other approach was used
			for (var x = 1; x < normals.Length; x++)
			{
				// AngleD measures in degrees, and a jump above 60° between neighbours is not kept.
				var angleDiff = normals[x - 1].AngleD(normals[x]);
				if (Math.Abs(angleDiff) > 60)
				{
					//When changing direction, we want to keep the angle change small. The search direction (i.e. normal) is not relevant
					angleDiff = normals[x].AngleD(layer.PlaneRotationAxis.ToVector3d());
					if (angleDiff > 90)
					{
						var flippedNormal = -normals[x];
						angleDiff = normals[x - 1].AngleD(flippedNormal);
						if (angleDiff < 60)
							normals[x] = flippedNormal;
					}
					// The normal is set to the layer's plane rotation axis. angleDiff keeps the
					// last angle measured in this block, and that value feeds the change rate
					// below.
					normals[x] = layer.PlaneRotationAxis.ToVector3d();
				}

				var dist = points[x - 1].Distance(points[x]);

				// Change rate is degrees per unit of path length; for example, 30° over a 2-unit
				// segment gives 15. LargestChangeRate keeps the maximum across all calls because
				// this method never resets it.
				var changeRate = Math.Abs(angleDiff / dist);
				LargestChangeRate = Math.Max(LargestChangeRate, changeRate);

				if (NormalsChangeRateSmoothingSettings.Active && changeRate > NormalsChangeRateSmoothingSettings.MaxChangeRate)
				{
					if (x < normals.Length - 1)
					{
						var distSum = dist + points[x].Distance(points[x + 1]);
						// The normal becomes a slerp between its neighbours at the fraction of the
						// combined length: segments of 1 and 3 give t = 0.25, nearer the previous
						// normal. The next normal used here has not been checked yet.
						normals[x] = normals[x - 1].Slerp(normals[x + 1], dist / distSum);
						angleDiff = normals[x - 1].AngleD(normals[x]);
					}
					else
					{
						// At the last point there is no next neighbour, so the previous normal is
						// copied.
						normals[x] = normals[x - 1];
						angleDiff = normals[x - 1].AngleD(normals[x]);
					}
				}
			}

			return (tangents, normals);
		}

		/// <summary>
		/// Builds, per layer index, the ordered list of offset paths to machine: optional start
		/// curve, then left and right curves in the configured order, then optional boundary.
		/// </summary>
		protected Dictionary<int, List<OffsetPath>> GetSortedMoveCurves(double deviation, bool unsorted = false)
		{

			OffsetLayers = new Dictionary<int, LayerData>();

			// Dictionary.Add throws if two layers share a LayerIndex.
			BLISKLayers.ForEach(set => OffsetLayers.Add(set.LayerIndex, set.Result));

			var defLayerPaths = new Dictionary<int, List<OffsetPath>>();

			var left = new List<OffsetPath>();
			var right = new List<OffsetPath>();

			//Needed for the connections

			OffsetLayers.Values.ForEach(l => l.AddUnsortedCurves(ParallelizationDegree));

			if (StartCurveInclusion != StartCurveInclusionMode.None)
			{
				// When both sides are used, the start curve goes between them. When one side is
				// discarded, it goes first if the kept side sorts FromStartCurve and last if it
				// sorts ToStartCurve.
				if (OverallSortingMode.HasFlag(ToolPathSortingMode.LeftThenRight) || OverallSortingMode.HasFlag(ToolPathSortingMode.RightThenLeft))
				{
					StartCurveInclusion = StartCurveInclusionMode.InBetween;
				}
				if (OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
				{
					if (RightSortingMode.HasFlag(CurveSortingMode.FromStartCurve))
					{
						StartCurveInclusion = StartCurveInclusionMode.First;
					}
					else if (RightSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
					{
						StartCurveInclusion = StartCurveInclusionMode.Last;
					}
				}
				else if (OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
				{
					if (LeftSortingMode.HasFlag(CurveSortingMode.FromStartCurve))
					{
						StartCurveInclusion = StartCurveInclusionMode.First;
					}
					else if (LeftSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
					{
						StartCurveInclusion = StartCurveInclusionMode.Last;
					}
				}
			}

			// BLISKLayers is indexed here by the LayerIndex key, so each layer's LayerIndex must
			// equal its position in the array.
			var layers = OffsetLayers.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Copy(BLISKLayers[kvp.Key]));

			foreach (var kvp in layers)
			{
				left = kvp.Value.Left?.ToList() ?? new();
				if (left == null)
				{
					left = new List<OffsetPath>();
				}

				if (left is not null && left.Count > 0)
				{
					// If the first curve's start lies farther from the start curve's start than
					// its end does, every curve on that side is reversed, so all of them begin on
					// the start curve's side.
					if (left.First().Path.Start.Distance(kvp.Value.StartCurve.Path.Start) > left.First().Path.End.Distance(kvp.Value.StartCurve.Path.Start))
					{
						left = left.ConvertAll(o => o.Reverse()).ToList();
					}
				}

				right = kvp.Value.Right?.ToList() ?? new();
				if (right == null)
				{
					right = new List<OffsetPath>();
				}

				if (right is not null && right.Count > 0)
				{
					if (right.First().Path.Start.Distance(kvp.Value.StartCurve.Path.Start) > right.First().Path.End.Distance(kvp.Value.StartCurve.Path.Start))
					{
						right = right.ConvertAll(o => o.Reverse()).ToList();
					}
				}

				defLayerPaths.Add(kvp.Key, new());

				// A side that is empty in this layer is handled like a discarded side, and the new
				// StartCurveInclusion stays set for the layers that follow.
				if (StartCurveInclusion != StartCurveInclusionMode.None)
				{
					if (left.Count == 0)
					{
						if (RightSortingMode.HasFlag(CurveSortingMode.FromStartCurve))
						{
							StartCurveInclusion = StartCurveInclusionMode.First;
						}
						else if (RightSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
						{
							StartCurveInclusion = StartCurveInclusionMode.Last;
						}
					}
					else if (right.Count == 0)
					{
						if (LeftSortingMode.HasFlag(CurveSortingMode.FromStartCurve))
						{
							StartCurveInclusion = StartCurveInclusionMode.First;
						}
						else if (LeftSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
						{
							StartCurveInclusion = StartCurveInclusionMode.Last;
						}
					}
				}

				// ToStartCurve reverses the order of the curves in the list; the direction of each
				// curve is left unchanged.
				if (LeftSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
				{
					left.Reverse();
				}

				if (RightSortingMode.HasFlag(CurveSortingMode.ToStartCurve))
				{
					right.Reverse();
				}

				if (StartCurveInclusion == StartCurveInclusionMode.First)
				{
					if (kvp.Value.StartCurve.NumSamplePoints > 0)
					{
						defLayerPaths[kvp.Key].Add(kvp.Value.StartCurve);
					}
				}

				// Order is left, start curve, right. The start curve is flipped when its end is
				// nearer than its start to the start of the last path added.
				if (OverallSortingMode.HasFlag(ToolPathSortingMode.LeftThenRight) || (OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft) && RightSortingMode.HasFlag(CurveSortingMode.FromStartCurve)))
				{
					if (!OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft) && left.Count > 0)
					{
						defLayerPaths[kvp.Key].AddRange(left);
					}
					if (StartCurveInclusion == StartCurveInclusionMode.InBetween)
					{
						if (kvp.Value.StartCurve.NumSamplePoints > 0)
						{
							var previousPath = defLayerPaths[kvp.Key].LastOrDefault().Path;
							if (previousPath is not null)
							{
								if (kvp.Value.StartCurve.Path.Start.Distance(previousPath.Start) > kvp.Value.StartCurve.Path.End.Distance(previousPath.Start))
								{
									defLayerPaths[kvp.Key].Add(kvp.Value.StartCurve.Reverse());
								}
								else
									defLayerPaths[kvp.Key].Add(kvp.Value.StartCurve);
							}
							else
								defLayerPaths[kvp.Key].Add(kvp.Value.StartCurve);
						}
					}
					if (!OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight) && right.Count > 0)
					{
						defLayerPaths[kvp.Key].AddRange(right);
					}
				}
				// With the right side discarded, this branch is tested on LeftSortingMode.
				if (OverallSortingMode.HasFlag(ToolPathSortingMode.RightThenLeft) || (OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight) && LeftSortingMode.HasFlag(CurveSortingMode.ToStartCurve)))
				{
					// Order is right, start curve, left, and the start curve is added without an
					// orientation check.
					if (!OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight) && right.Count > 0)
					{
						defLayerPaths[kvp.Key].AddRange(right);
					}
					if (StartCurveInclusion == StartCurveInclusionMode.InBetween)
					{
						if (kvp.Value.StartCurve.NumSamplePoints > 0)
						{
							defLayerPaths[kvp.Key].Add(kvp.Value.StartCurve);
						}
					}
					if (!OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft) && left.Count > 0)
					{
						defLayerPaths[kvp.Key].AddRange(left);
					}
				}

				if (StartCurveInclusion == StartCurveInclusionMode.Last)
				{
					if (kvp.Value.StartCurve.NumSamplePoints > 0)
					{
						defLayerPaths[kvp.Key].Add(kvp.Value.StartCurve);
					}
				}

				// Zigzag ordering: the first path is always reversed, and each later path is
				// reversed when its start is nearer the previous path's start than its end.
				// Parallel passes therefore alternate direction, and each one begins where the
				// last one finished.
				if (OverallSortingMode.HasFlag(ToolPathSortingMode.BiDirectional))
				{
					for (var i = 0; i < defLayerPaths[kvp.Key].Count; i++)
					{
						if (i > 0)
						{
							if (defLayerPaths[kvp.Key][i].Path.Start.Distance(defLayerPaths[kvp.Key][i - 1].Path.Start) < defLayerPaths[kvp.Key][i].Path.Start.Distance(defLayerPaths[kvp.Key][i - 1].Path.End))
							{
								defLayerPaths[kvp.Key][i] = defLayerPaths[kvp.Key][i].Reverse();
							}
						}
						else
						{
							defLayerPaths[kvp.Key][i] = defLayerPaths[kvp.Key][i].Reverse();
						}
					}
				}

				try
				{

					// The first boundary polygon is closed by repeating its first vertex and
					// becomes a boundary OffsetPath. It is placed after the zigzag pass, so that
					// pass never changes its direction.
					if (BLISKLayers[kvp.Key].ContourOptions.BoundaryOptions.CreateBoundary)
					{
						if (BLISKLayers[kvp.Key].Result.Boundaries?.Count > 0)
						{
							try
							{
								var pointList = BLISKLayers[kvp.Key].Result.Boundaries.First().Vertices.ToEyeshotPoints();
								pointList.Add(pointList.First());
								var pl = new Eyeshot.Entities.LinearPath(pointList).GetNurbsForm();
								var op = new OffsetPath(BLISKLayers[kvp.Key], pl, ContourTolerance, 50) { IsBoundaryPath = true };

								if (BLISKLayers[kvp.Key].ContourOptions.BoundaryOptions.BoundaryFirst)
								{
									defLayerPaths[kvp.Key].Insert(0, op);
								}
								else
								{
									defLayerPaths[kvp.Key].Add(op);
								}
							}
							catch (Exception ex)
							{
								// The wrapped exception is caught by the empty outer handler, so a
								// layer whose boundary fails just goes without one.
								throw new Exception("Could not add boundary path.", ex);
							}
						}
					}
				}
				catch (Exception)
				{

				}
			}

			return defLayerPaths;
		}

		/// <summary>
		/// True when there are no layers, or any layer is null or lacks one of its meshes, offset,
		/// mesh, start curve or base mesh. The layer null check comes first, so members are only
		/// read on existing layers.
		/// </summary>
		protected bool HasInvalidGeometry()
		{
			var ret = BLISKLayers == null || BLISKLayers.Length == 0;
			if (!ret)
				ret = BLISKLayers.Any(bl => bl == null
				|| bl.DMesh is null
				|| bl.EMesh is null
				|| bl.BrepOffset is null
				|| bl.Mesh.IsNull()
				|| bl.OccStartCurve.IsNull()
				|| bl.UntrimmedBaseDMesh is null);
			return ret;

		}

		/// <summary>
		/// Turns the sorted offset paths of every layer (GetSortedMoveCurves) into moves: one path
		/// per offset curve, its points at least positionTolerance apart (a closed curve ends on
		/// its first point), tool directions from the layer's normal provider
		/// (ComputeTangentsAndNormals), ContourFeed, the side and advancing angles applied, and a
		/// connection path (BuildConnectionMoves) from each path to the next.
		/// </summary>
		protected void BuildMoves(double chordTolerance, double positionTolerance)
		{
			// One counter numbers both paths and connection paths, so their indices interleave.
			var idx = 0;
			// previous carries over between layers, so the last path of one layer is also
			// connected to the first path of the next, using the next layer.
			CAMElements.Path previous = null;
			foreach (var kvp in GetSortedMoveCurves(chordTolerance).OrderBy(k => k.Key))
			{
				var layer = BLISKLayers[kvp.Key];
				foreach (var offsetPath in kvp.Value)
				{
					if (offsetPath.Path == null)
						continue;
					// A vertex is kept only if it is more than positionTolerance from the last
					// kept point. With a tolerance of 0.01, vertices at 0, 0.005 and 0.02 keep 0
					// and 0.02.
					var points = new List<Vector3d>();
					foreach (var v in offsetPath.Path.Vertices)
						if (points.Count == 0 || points[points.Count - 1].Distance(v) > positionTolerance)
							points.Add(v);
					// A closed curve gets its first point appended when its ends are still apart,
					// so the path returns to where it began.
					if (offsetPath.Path.Closed && points.Count > 2 && points[0].Distance(points[points.Count - 1]) > positionTolerance)
						points.Add(points[0]);
					// Fewer than two points give no move, and ComputeTangentsAndNormals needs two.
					if (points.Count < 2)
						continue;

					var (_, normals) = ComputeTangentsAndNormals(points.ToArray(), layer);
					var moves = new List<ACAMMove>();
					for (var i = 1; i < points.Count; i++)
					{
						moves.Add(new LinearMove(Project, points[i - 1].ToEyeshotPoint(), points[i].ToEyeshotPoint(),
							normals[i - 1].ToEyeshotVector(), normals[i].ToEyeshotVector())
						{
							FeedRate = ContourFeed
						});
					}
					if (AdvancingAngle != 0 || SideAngle != 0)
					{
						// Degrees are converted to radians (10° gives about 0.1745), and the same
						// angle is used at both the start and end of each move.
						MoveAdjustmentUtil.RotateNormals(moves, SideAngle / 180 * Math.PI, SideAngle / 180 * Math.PI,
							AdvancingAngle / 180 * Math.PI, AdvancingAngle / 180 * Math.PI);
					}

					var path = new CAMElements.Path("Layer" + kvp.Key + "_", idx++, Project);
					foreach (var move in moves)
						path.Add(move);
					CAMGroup.Add(path);

					if (previous != null)
					{
						// The connection is inserted at the path's own index, so it sits directly
						// in front of the path it leads into.
						var connection = BuildConnectionMoves(CAMGroup.GlobalFrame, previous, path, layer);
						connection.ForEach(m => m.FeedRate = ConnectionFeed);
						if (connection.Count > 0)
							CAMGroup.Insert(CAMGroup.IndexOf(path), (ACAMNode)new ConnectionPath(idx++, Project, connection));
					}
					previous = path;
				}
			}
		}
	}
}
