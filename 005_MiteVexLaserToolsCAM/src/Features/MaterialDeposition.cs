/*
 * Builds a simulated deposited-material body from the CAM moves under a CAM element. Compute
 * splits the moves into runs that break at rapid moves or a change of parent. It samples each run
 * into points, normals and tangents in the CAM element's frame and makes one DynamicSweep per run
 * with the current Profile. Results are built in the m_New fields, and UpdateEntities swaps them
 * into the live fields, so Compute(false) can run first and the swap can happen later. SetProgress
 * uses the move-to-sweep map and the per-move parameter bounds to show material up to a point on
 * the path, and GetResultMesh merges all sweeps into one mesh through distance grids and marching
 * cubes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Path = System.IO.Path;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using Serilog;

namespace MiteVex.LaserTools.CAM.Features
{
	public class MaterialDeposition : AFeature, IFeatureParent, IAttachable, ITransformable, IGlobalFrameProvider
	{
		/// <summary>
		/// Live state, read by SetProgress and cleared by RemoveSweeps. Each m_New field is its
		/// counterpart, built by Compute and moved into the live field by UpdateEntities.
		/// </summary>
		private List<DynamicSweep> m_Sweeps;
		private List<DynamicSweep> m_NewSweeps;
		private Dictionary<ACAMMove, DynamicSweep> m_MovesToSweeps;
		private Dictionary<ACAMMove, DynamicSweep> m_NewMovesToSweeps;
		/// <summary>
		/// Holds the start and end sweep parameter of each move, counted in kept sample points
		/// along its sweep. If the first move keeps 5 points it gets {0, 4}, and if the next adds
		/// 10 more it gets {4, 14}.
		/// </summary>
		private Dictionary<ACAMMove, double[]> m_MovesToParamBounds;
		private Dictionary<ACAMMove, double[]> m_NewMovesToParamBounds;
		private Dictionary<DynamicSweep, List<ACAMMove>> m_SweepsToMoves;
		private Dictionary<DynamicSweep, List<ACAMMove>> m_NewSweepsToMoves;
		private double m_NewTotalPathLength;
		private List<ACAMMove> m_NewAllUsedMoves;
		private ACAMParentNode m_CAMDef;
		private CompositeCurve m_Profile;

		public ProfileType ProfileType { get; private set; } = ProfileType.HalfEllipse;

		public double ProfileWidth { get; private set; } = 1.0;

		public double ProfileHeight { get; private set; } = 0.3;

		/// <summary>
		/// No profile curve exists until SetProfileData or the Profile setter runs, so ProfileArea
		/// starts at 0 even though ProfileType defaults to HalfEllipse.
		/// </summary>
		public MaterialDeposition(string n, DocumentWrapper doc) : base(n, doc, new TransformableFeatureEntityCollection(doc, n))
		{
			m_Sweeps = new List<DynamicSweep>();
			m_SweepsToMoves = new Dictionary<DynamicSweep, List<ACAMMove>>();
			m_MovesToSweeps = new Dictionary<ACAMMove, DynamicSweep>();
			m_MovesToParamBounds = new Dictionary<ACAMMove, double[]>();
			AllUsedMoves = new List<ACAMMove>();
			Attachment = new Attachment(this);
		}

		public MaterialDeposition(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new TransformableFeatureEntityCollection(serData.Doc))
		{
			throw new NotImplementedException("Deserializiation of MaterialDeposition not implemented.");
		}

		/// <summary>
		/// Copies only the name, the document and the profile settings; the CAM element and any
		/// sweeps are not carried over.
		/// </summary>
		public MaterialDeposition(MaterialDeposition other) : this(other.Name, other.Doc)
		{
			SetProfileData(other.ProfileType, other.ProfileWidth, other.ProfileHeight);
		}
		public List<ACAMMove> AllUsedMoves { get; private set; }

		public ACAMParentNode CAMElement
		{
			get
			{
				return m_CAMDef;
			}
			set
			{
				// Only stores the reference; sweeps are rebuilt only by a later Compute.
				if (m_CAMDef != value)
				{
					m_CAMDef = value;
				}
			}
		}

		public ACAMNode CurrentPathFeature { get; private set; }

		public double EstimatedVolume { get; private set; }

		public CompositeCurve Profile
		{
			get
			{
				return m_Profile;
			}
			// Pushes the new curve to every existing sweep, then measures its area from a 0.05
			// tessellation. EstimatedVolume becomes path length times cross-section area using the
			// current TotalPathLength; a null profile zeroes the area but leaves EstimatedVolume
			// as it was.
			set
			{
				m_Profile = value;
				foreach (var s in m_Sweeps)
				{
					s.Profile = value;
				}
				if (m_Profile is not null)
				{
					var tess = m_Profile.ComputeTessellation(0.05);
					AreaProperties ap = new AreaProperties(null);
					ap.Add(tess);
					ProfileArea = ap.Area;
					EstimatedVolume = TotalPathLength * ProfileArea;
				}
				else
				{
					ProfileArea = 0.0;
				}
			}
		}

		public double ProfileArea { get; private set; }

		public double ProgressAlongFeature { get; private set; }

		public DynamicSweep[] Sweeps
		{
			get
			{
				return m_Sweeps.ToArray();
			}
		}

		public double TotalPathLength { get; private set; }

		public Attachment Attachment { get; }

		public void SetProfileData(ProfileType pt, double width, double height)
		{
			ProfileType = pt;
			ProfileWidth = width;
			ProfileHeight = height;
			// Half-extents are used by the centred elliptical profile.
			var hw = width * 0.5;
			var hh = height * 0.5;
			switch (pt)
			{
				case ProfileType.Elliptical:
					Profile = new CompositeCurve(new Ellipse(new Point3D(), hw, hh));
					break;
				case ProfileType.HalfEllipse:
					// The flat side lies on the local X axis from -hw to +hw and the arc rises to
					// the full height, so the bead sits on the path rather than being centred on
					// it.
					Profile = new CompositeCurve(new EllipticalArc(new Point3D(), hw, height, 0, Math.PI), new Line(new Point3D(-hw, 0, 0), new Point3D(hw, 0, 0)));
					break;
				case ProfileType.Rectangle:
					Profile = CompositeCurve.CreateRectangle(width, height, true);
					break;
				// Any profile type not listed above falls back to the rectangle.
				default:
					Profile = CompositeCurve.CreateRectangle(width, height, true);
					break;
			}
		}


		public override void Compute()
		{
			Compute(true);
		}

		public void Compute(bool updateEntities)
		{
			// The m_New fields are reset before the null check, so with no CAM element Compute
			// returns early and UpdateEntities is not called, leaving the live sweeps unchanged.
			m_NewTotalPathLength = 0.0;
			m_NewSweeps = new List<DynamicSweep>();
			m_NewMovesToParamBounds = new Dictionary<ACAMMove, double[]>();
			m_NewMovesToSweeps = new Dictionary<ACAMMove, DynamicSweep>();
			m_NewSweepsToMoves = new Dictionary<DynamicSweep, List<ACAMMove>>();
			m_NewAllUsedMoves = new List<ACAMMove>();

			if (CAMElement == null)
			{
				return;
			}

			var connectedSets = BuildConnectedSets();
			// These arrays are indexed by set, so sweeps and used moves keep the order of the
			// connected sets.
			var newSweeps = new DynamicSweep[connectedSets.Count];
			var newAllUsedMoves = new List<ACAMMove>[connectedSets.Count];

			for (int s = 0; s < connectedSets.Count; s++)
			{
				var currSet = connectedSets[s];
				newAllUsedMoves[s] = new List<ACAMMove>();
				List<Point3D> pts = new List<Point3D>();
				List<Vector3D> nrmls = new List<Vector3D>();
				List<Vector3D> tans = new List<Vector3D>();
				// Reset for each set so that the first sample of every sweep is always kept.
				Point3D prevPt = null;
				Vector3D prevTan = null;
				Vector3D prevNrml = null;
				double startParam = 0;

				for (int i = 0; i < currSet.Count; i++)
				{
					var move = currSet[i];

					if (move.MoveCurve is not null)
					{
						move.GetPointsNormalsAndTangents(0.05, false, out var currPts, out var currNrmls, out var currTans);

						// Samples are taken in the move's parent group frame; mapping them through
						// global coordinates into the CAM element's local frame puts all sweeps in
						// one frame.
						if (move.ParentGroup != null)
						{
							for (int j = 0; j < currPts.Length; j++)
							{
								currPts[j] = CAMElement.GlobalFrame.ToLocalPoint(move.ParentGroup.GlobalFrame.ToGlobalPoint(currPts[j]));
								currTans[j] = CAMElement.GlobalFrame.ToLocalVector(move.ParentGroup.GlobalFrame.ToGlobalVector(currTans[j]));
								currNrmls[j] = CAMElement.GlobalFrame.ToLocalVector(move.ParentGroup.GlobalFrame.ToGlobalVector(currNrmls[j]));
							}
						}

						for (int j = 0; j < currPts.Length; j++)
						{
							// A sample is kept only if it is the first one, if the normal or
							// tangent has turned (dot product below 0.95), or if it lies more than
							// 0.1 from the last kept point. On a straight run with a fixed normal,
							// a point 0.08 away is dropped and one 0.12 away is kept. prevPt
							// carries over between moves, so a move's start that repeats the
							// previous end is dropped.
							if (prevPt == null || Vector3D.Dot(prevNrml, currNrmls[j]) < 0.95 || Vector3D.Dot(prevTan, currTans[j]) < 0.95 || prevPt.DistanceTo(currPts[j]) > 0.1)
							{
								pts.Add(currPts[j]);
								nrmls.Add(currNrmls[j]);
								tans.Add(currTans[j]);
								prevPt = currPts[j];
								prevTan = currTans[j];
								prevNrml = currNrmls[j];
							}
						}

						// endParam is the index of the last kept point counted over the whole set,
						// so a move that added no points gets equal start and end.
						var len = pts.Count - 1;
						double endParam = len;
						lock (this)
						{
							m_NewMovesToParamBounds.Add(move, new double[] { startParam, endParam });
						}
						// The next move's range begins where this one ended, so the ranges tile
						// the sweep without gaps.
						startParam = endParam;
					}
				}

				var sweep = new DynamicSweep("Sweep", Doc);
				sweep.Profile = Profile;
				sweep.SetData(pts.ToArray(), nrmls.ToArray(), tans.ToArray());

				lock (this)
				{
					newSweeps[s] = sweep;
					// The full set, including moves with no curve, is stored per sweep; only moves
					// with a curve enter the move-to-sweep map, the path length and the used-move
					// list.
					m_NewSweepsToMoves.Add(sweep, currSet);

					foreach (var move in currSet)
					{
						if (move.MoveCurve is null)
						{
							continue;
						}
						m_NewMovesToSweeps.Add(move, sweep);
						m_NewTotalPathLength += move.MoveCurve.Length();
						newAllUsedMoves[s].Add(move);
					}
				}
			}

			m_NewSweeps = newSweeps.ToList();
			// The flattening keeps set order, so the last element is the final move drawn, which
			// UpdateEntities makes the current feature.
			m_NewAllUsedMoves = newAllUsedMoves.SelectMany(l => l).ToList();

			if (updateEntities)
			{
				UpdateEntities();
			}
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			return null;
		}

		public void DeleteDefaultParametersFile(string targetFolder)
		{
			try
			{
				// The file name is the type's full name plus ".xml", the same name the read and
				// write methods use.
				var fn = Path.Combine(targetFolder, GetType().FullName + ".xml");
				try
				{
					File.Delete(fn);
				}
				catch (Exception)
				{
				}
			}
			catch (Exception e)
			{
				throw new Exception("Failed to delete default parameters file for " + GetType().FullName + ": " + e.Message, e);
			}
		}

		/// <summary>
		/// If the file is missing, the current settings stay as they are. Otherwise the attributes
		/// go through SetProfileData, which rebuilds the profile curve.
		/// </summary>
		public void ReadDefaultParametersFile(string folder)
		{
			try
			{
				var fn = Path.Combine(folder, GetType().FullName + ".xml");
				if (!File.Exists(fn))
				{
					return;
				}

				var elmt = XElement.Load(fn);
				ReadPropertiesFromXElement(elmt);
			}
			catch (Exception e)
			{
				throw new Exception("Failed to read default parameters file for " + GetType().FullName + ": " + e.Message, e);
			}
		}

		public void WriteDefaultParametersFile(string targetFolder)
		{
			try
			{
				var fn = Path.Combine(targetFolder, GetType().FullName + ".xml");
				var elmt = new XElement(GetType().FullName);

				WritePropertiesToXElement(elmt);

				elmt.Save(fn);
			}
			catch (Exception e)
			{
				throw new Exception("Failed to save default parameters file for " + GetType().FullName + ": " + e.Message, e);
			}
		}

		public void ReadPropertiesFromXElement(XElement elmt)
		{
			if (elmt == null)
			{
				throw new ArgumentNullException(nameof(elmt));
			}

			// Current values are passed as fallbacks, so a missing attribute leaves that setting
			// unchanged.
			SetProfileData(elmt.EnumAttribute("ProfileType", ProfileType), elmt.DoubleAttribute("ProfileWidth", ProfileWidth), elmt.DoubleAttribute("ProfileHeight", ProfileHeight));
		}

		public void WritePropertiesToXElement(XElement elmt)
		{
			if (elmt == null)
			{
				throw new ArgumentNullException(nameof(elmt));
			}

			elmt.SetAttributeValue("ProfileType", ProfileType);
			elmt.SetAttributeValue("ProfileWidth", ProfileWidth);
			elmt.SetAttributeValue("ProfileHeight", ProfileHeight);
		}

		/// <summary>
		/// The ellipse is centred on the origin with semi-axes of half the width and half the
		/// height.
		/// </summary>
		public static CompositeCurve EllipticalProfile(double width, double height)
		{
			return new CompositeCurve(new Ellipse(new Plane(), width / 2, height / 2));
		}

		/// <summary>
		/// Each sweep mesh becomes a signed distance grid. The grids are combined as an implicit
		/// union and polygonised with marching cubes into one mesh in the CAM element's frame.
		/// </summary>
		public Mesh GetResultMesh(out List<Line> boundaryEdges, out Mesh debugMesh)
		{
			Stopwatch swTotal = new Stopwatch(), swTmp = new Stopwatch();
			swTotal.Start();
			boundaryEdges = new List<Line>();
			debugMesh = null;
			try
			{
				double cellSize = 0.05;
				swTmp.Start();
				List<Mesh> meshes = new List<Mesh>();
				int idx = 0;
				foreach (var s in m_Sweeps)
				{
					meshes.Add(s.GetCompleteMesh());
					++idx;
				}
				swTmp.Stop();
				Log.Debug("Getting {0} sub-meshes took {1:F3} ms", m_Sweeps.Count, swTmp.Elapsed.TotalMilliseconds);
				swTmp.Restart();

				// Leaves two cores free when there are more than two, so 8 cores give 6 threads
				// and 2 cores give 2.
				int numThreads = Environment.ProcessorCount <= 2 ? Environment.ProcessorCount : Environment.ProcessorCount - 2;
				var dMeshes = meshes.AsParallel().WithDegreeOfParallelism(numThreads).Select((m) => m.ToDMesh3(false, true)).ToList();

				swTmp.Stop();
				Log.Debug("DMesh conversion of {0} sub-meshes took {1:F3} ms", m_Sweeps.Count, swTmp.Elapsed.TotalMilliseconds);
				swTmp.Restart();

				var aabbTrees = new List<DMeshAABBTree3>();
				// With no sweeps this indexing throws, and the catch below returns null.
				var allBbox = new AxisAlignedBox3d(dMeshes[0].CachedBounds.Min, dMeshes[0].CachedBounds.Max);
				idx = 0;
				foreach(var m in dMeshes)
				{
					try
					{
						aabbTrees.Add(new DMeshAABBTree3(m, true));
					} catch (Exception)
                    {
                    }
					++idx;
					allBbox.Contain(m.CachedBounds);
				}
				swTmp.Stop();
				Log.Debug("{0} trees took {1:F3} ms", m_Sweeps.Count, swTmp.Elapsed.TotalMilliseconds);
				swTmp.Restart();
				// The cell size is the largest bounding-box dimension divided by 256, so the grid
				// is about 256 cells across that axis. A 51.2 box gives cells of 0.2, replacing
				// the initial 0.05.
				cellSize = Math.Abs(allBbox.MaxDim) / 256.0;

				var dMeshDistGrids = new List<MeshSignedDistanceGrid>();
				for (int i = 0; i < dMeshes.Count; i++)
				{
					// Meshes and AABB trees are paired by list index.
					dMeshDistGrids.Add(new MeshSignedDistanceGrid(dMeshes[i], cellSize, aabbTrees[i]));
				}
				// Each grid depends only on its own mesh, so the grids are computed in parallel.
				dMeshDistGrids.AsParallel().ForAll(g => g.Compute());

				swTmp.Stop();
				Log.Debug("{0} distance grids took {1:F3} ms", m_Sweeps.Count, swTmp.Elapsed.TotalMilliseconds);
				swTmp.Restart();

				// Each grid is sampled by trilinear interpolation, and the functions are folded
				// left to right into nested pairwise unions covering every sweep.
				var trilinearFunctions = dMeshDistGrids.Select(g => new DenseGridTrilinearImplicit(g.Grid, g.GridOrigin, g.CellSize)).ToList();
				BoundedImplicitFunction3d union = trilinearFunctions[0];
				for (int i = 1; i < trilinearFunctions.Count; i++)
				{
					union = new ImplicitUnion3d() { A = union, B = trilinearFunctions[i] };
				}

				swTmp.Stop();
				Log.Debug("Constructing union took {0:F3} ms", swTmp.Elapsed.TotalMilliseconds);
				swTmp.Restart();

				MarchingCubes March = new MarchingCubes();
				// After finding a sign change along a cube edge, the root is refined in 5
				// interpolation steps rather than one.
				March.RootMode = MarchingCubes.RootfindingModes.LerpSteps;
				March.RootModeSteps = 5;

				March.CubeSize = cellSize;

				// extend bounds by 3 cube sizes, so we go past the isosurface in all directions, enabling us to close it
				March.Bounds = allBbox.Expanded(3 * March.CubeSize);

				March.Implicit = union;
				March.Generate();
				MeshNormals.QuickCompute(March.Mesh);

				swTmp.Stop();
				Log.Debug("Marching cubes took {0:F3}ms", swTmp.Elapsed.TotalMilliseconds);
				swTmp.Restart();

				var mesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(March.Mesh, false);

				swTmp.Stop();
				Log.Debug("Mesh conversion took {0:F3}ms", swTmp.Elapsed.TotalMilliseconds);
				swTmp.Restart();

				// The volume is only computed for the debug log and is not returned.
				var vol = new VolumeProperties(null);
				vol.Add(mesh);
				swTmp.Stop();
				Log.Debug("Volume props took {0:F3}ms", swTmp.Elapsed.TotalMilliseconds);

				Log.Debug("Volume = {0:F3}", vol.Volume);

				return mesh;
			}
			catch 
			{
				// Any failure in the pipeline gives a null mesh; the finally block still logs the
				// total time.
				return null;
			}
			finally
			{
				swTotal.Stop();
				Log.Debug("Complete result mesh took {0:F3}s", swTotal.Elapsed.TotalSeconds);
			}
		}

		public static CompositeCurve HalfEllipseProfile(double width, double height)
		{
			return new CompositeCurve(
				new EllipticalArc(new Point3D(), width / 2, height, Math.PI),
				new Line(new Point3D(-width / 2, 0, 0), new Point3D(width / 2, 0, 0)));
		}

		/// <summary>
		/// The rectangle is centred on the origin, with four lines running from the bottom-left
		/// corner through bottom-right and top-right to top-left.
		/// </summary>
		public static CompositeCurve RectangularProfile(double width, double height)
		{
			var hw = width / 2;
			var hh = height / 2;
			Point3D[] pts = { new Point3D(-hw, -hh, 0), new Point3D(hw, -hh, 0), new Point3D(hw, hh, 0), new Point3D(-hw, hh, 0) };
			return new CompositeCurve(new Line(pts[0], pts[1]),
				new Line(pts[1], pts[2]),
				new Line(pts[2], pts[3]),
				new Line(pts[3], pts[0]));
		}

		/// <summary>
		/// Unlike the Profile setter, this does not push the curve to existing sweeps, and
		/// EstimatedVolume uses the path length from the last UpdateEntities.
		/// </summary>
		public void SetData(ACAMParentNode camElmt, CompositeCurve profileCurve)
		{
			m_Profile = profileCurve;

			if (m_Profile is not null)
			{
				var tess = m_Profile.ComputeTessellation(0.05);
				AreaProperties ap = new AreaProperties(null);
				ap.Add(tess);
				ProfileArea = ap.Area;
				EstimatedVolume = TotalPathLength * ProfileArea;
			}
			else
			{
				ProfileArea = 0.0;
			}

			m_CAMDef = camElmt;
		}

		public void SetProgress(ACAMNode currentFeature, double progressAlongFeature)
		{
			// Skips the work when the feature is unchanged and the progress moved by less than
			// 0.01.
			if (currentFeature == CurrentPathFeature && Math.Abs(ProgressAlongFeature - progressAlongFeature) < 0.01)
			{
				return;
			}

			// Anything that is not a move, or a move with no sweep, is ignored and leaves the
			// display as it was.
			ACAMMove move = currentFeature as ACAMMove;
			if (move == null)
			{
				return;
			}

			DynamicSweep s;
			if (!m_MovesToSweeps.TryGetValue(move, out s))
			{
				return;
			}

			// Show the sweeps that precede this one completely
			int idx = m_Sweeps.IndexOf(s);
			for (int i = 0; i < idx; i++)
			{
				m_Sweeps[i].Visible = true;
				if (m_Sweeps[i].CurrentParam < m_Sweeps[i].MaxParam)
				{
					m_Sweeps[i].CurrentParam = m_Sweeps[i].MaxParam;
					m_Sweeps[i].UpdateGeometry();
				}
			}

			// Turn off the visibility of the sweeps that follow this one
			for (int i = idx + 1; i < m_Sweeps.Count; i++)
			{
				m_Sweeps[i].Visible = false;
				if (m_Sweeps[i].CurrentParam > 0)
				{
					m_Sweeps[i].CurrentParam = 0;
					m_Sweeps[i].UpdateGeometry();
				}
			}

			// Let's find which move I am...
			var moves = m_SweepsToMoves[s];
			var myMoveIdx = moves.IndexOf(move);

			// Compute the progress I'm going
			progressAlongFeature = Math.Max(0, Math.Min(progressAlongFeature, 1));
			var slope = 1.0 - progressAlongFeature;
			s.CurrentParam = m_MovesToParamBounds[move][0] * slope + +m_MovesToParamBounds[move][1] * progressAlongFeature;
			s.Visible = true;
			s.UpdateGeometry();

			CurrentPathFeature = currentFeature;
			ProgressAlongFeature = progressAlongFeature;
		}
		/// <summary>
		/// Old sweeps are removed from Features before the new ones replace them and are added.
		/// Setting the last used move with progress 1.0 marks the whole deposit as reached.
		/// </summary>
		public void UpdateEntities()
		{
			RemoveSweeps();
			m_Sweeps = m_NewSweeps;
			m_SweepsToMoves = m_NewSweepsToMoves;
			m_MovesToParamBounds = m_NewMovesToParamBounds;
			TotalPathLength = m_NewTotalPathLength;
			AllUsedMoves = m_NewAllUsedMoves;
			m_MovesToSweeps = m_NewMovesToSweeps;
			Features.AddRange(m_Sweeps);
			CurrentPathFeature = m_NewAllUsedMoves.LastOrDefault();
			ProgressAlongFeature = 1.0;
			EstimatedVolume = TotalPathLength * ProfileArea;
		}

		/// <summary>
		/// Rapid moves close the current set and are never part of any set; a change of Parent also
		/// starts a new set. With parents a and b, the sequence A1, A2, rapid, A3, B1 gives {A1,
		/// A2}, {A3} and {B1}.
		/// </summary>
		private List<List<ACAMMove>> BuildConnectedSets()
		{
			var all = CAMElement.GetElements<ACAMMove>(true, false);
			ACAMParentNode currParent = null;
			List<List<ACAMMove>> sets = new List<List<ACAMMove>>();
			List<ACAMMove> currSet = new List<ACAMMove>();
			for (int i = 0; i < all.Count; i++)
			{
				if (all[i].Rapid)
				{
					if (currSet.Count > 0)
					{
						sets.Add(currSet);
						currSet = new List<ACAMMove>();
					}
				}
				else if (all[i].Parent != currParent)
				{
					if (currSet.Count > 0)
					{
						sets.Add(currSet);
					}
					currSet = new List<ACAMMove>() { all[i] };
				}
				else
				{
					currSet.Add(all[i]);
				}
				// currParent is updated on rapid moves as well, so a move after a rapid either
				// joins the fresh empty set or starts a new one.
				currParent = all[i].Parent;
			}
			if (currSet.Count > 0)
			{
				sets.Add(currSet);
			}
			return sets;
		}

		/// <summary>
		/// Detaches the live sweeps from Features and empties the live maps and lists.
		/// </summary>
		private void RemoveSweeps()
		{
			foreach (var s in m_Sweeps)
			{
				Features.Remove(s);
			}
			m_MovesToParamBounds.Clear();
			m_MovesToSweeps.Clear();
			m_SweepsToMoves.Clear();
			m_Sweeps.Clear();
			AllUsedMoves.Clear();
		}
	}
}
