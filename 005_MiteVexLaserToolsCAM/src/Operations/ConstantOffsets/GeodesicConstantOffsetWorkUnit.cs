/*
 * Computes geodesic constant-offset toolpaths for one operation on a background worker. Work
 * rebuilds the offset layers only when a dirty flag is set, then optionally builds moves and
 * writes a diagnostic dump, and finally records an OK, warning or error status on the operation.
 * BuildGeodesicLayers first gets a working mesh, either from the part mesh or from a B-rep of the
 * contour faces. It then samples or derives the base curves and builds a field surface with its
 * over-hole triangles. Finally it fills Operation.OffsetLayers layer by layer. The m_Dump* fields
 * are filled during the build and kept for the dump, and the progress fields track the current
 * weighted step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.ErrorMessages;
using Serilog;
using MiteVex.LaserTools.Core.Geodesics;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
	/// <summary>
	/// Geodesic constant offset: the surface is meshed and every pass of a layer
	/// lies at a constant distance along the surface from the base curve.
	/// </summary>
	public partial class GeodesicConstantOffsetWorkUnit : AWorkUnitEx
	{
		const double VerticesPerAreaOverH2 = 1.15;

        public ConstantOffsetGeodesicOperation Operation { get; set; }
		/// <summary>
		/// When true, Work calls Operation.BuildMoves after the layers exist, whether or not they
		/// were rebuilt in this run.
		/// </summary>
		public bool BuildMoves { get; set; }
		public bool UpdateRenderData { get; set; }

		Mesh m_DumpMesh;
		HashSet<int> m_DumpBridge;
		string m_DumpFieldMeshKind;
		bool m_FieldMeshIsCarrier;
		List<Point3D[]> m_DumpCurves;
		List<Point3D[]> m_DumpBoundaryCurves;
		/// <summary>
		/// Each result holds "ok" or the chained exception text ("Type: message  |  " per level);
		/// each stack field holds the stack trace of the innermost exception.
		/// </summary>
		string m_BuildMovesResult, m_BuildMovesStack;
		string m_BuildOffsetsResult, m_BuildOffsetsStack;
		GeodesicOffsetParameters m_DumpParams;
		int m_DumpMaxRings;
		List<List<GeodesicOffsetSegment>> m_DumpRawRings;

		/// <summary>
		/// Spacing substituted for a zero offset (contour-only machining); it only
		/// sets the meshing density.
		/// </summary>
		const double s_ContourOnlySubstituteSpacing = 1000.0;

		/// <summary>
		/// Generation telemetry: paths dropped along the way.
		/// </summary>
		int m_DropOverHole, m_DropShortPath, m_DropZeroLength, m_DropNurbsNull, m_DropDegenerate, m_DropBeyondMaxRings;
		/// <summary>
		/// Paths fixed after generation: trimmed back to a wall or merged into a
		/// neighbouring path.
		/// </summary>
		int m_HoleTrimCuts, m_HoleMerges;
		bool m_ContourPassExtended;
		double m_ContourPassGrowth;
		double m_DumpHoleDeadband;
		HoleTester m_HoleTester;

		#region progress phases
		const string StepGeometry = "geometry";       // contour / base curve
		const string StepMesh = "mesh";               // working mesh
		const string StepFieldMesh = "fieldMesh";
		const string StepBaseCurve = "baseCurve";
		const string StepOffsets = "offsets";
		const string StepMoves = "moves";
		const string StepDump = "dump";

		/// <summary>
		/// Progress steps with their weight relative to the other steps.
		/// </summary>
		List<KeyValuePair<string, double>> m_ProgressSteps;
		/// <summary>
		/// State of the step opened by the last BeginStep call; the index starts at -1 so no step
		/// is current before the first call.
		/// </summary>
		double m_ProgressTotalWeight;
		int m_ProgressStepIndex = -1;
		double m_ProgressStepStart;
		double m_ProgressStepWeight;
		string m_ProgressStepText;
		readonly Dictionary<Mesh, double[]> m_DirectionFields = new Dictionary<Mesh, double[]>();
		BackgroundWorker m_ProgressWorker;
		/// <summary>
		/// Fraction of the offsets step taken by the current layer, from 0 to 1.
		/// BuildGeodesicLayers sets it before each LayerProgress call; the defaults cover the whole
		/// span.
		/// </summary>
		double m_LayerSpanFrom;
		double m_LayerSpanTo = 1.0;
		#endregion

		#region diagnostic dump
		/// <summary>
		/// Started at the beginning of the layer build, before the first LogPhase call.
		/// </summary>
		Stopwatch m_PhaseWatch;
		#endregion

		/// <summary>
		/// The base class receives the project's viewport; the operation supplies every input of
		/// the build.
		/// </summary>
		public GeodesicConstantOffsetWorkUnit(ConstantOffsetGeodesicOperation operation)
			: base(operation.Project.Viewport) { Operation = operation; }

		protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
		{
			var restoreTextToPercentRange = true;
			var hadProgressBar = false;

			try
			{
				var watch = Stopwatch.StartNew();
				// Any one of the three dirty flags forces a full rebuild; otherwise the existing
				// layers are reused and only moves, dump and status run.
				var rebuild = Operation.Dirty || Operation.GeometryIsDirty || Operation.OffsetOptions.Dirty;
				// Planned first so the step weights are known before any BeginStep call.
				PlanProgress(worker, rebuild, BuildMoves, DumpDiagnostics);

				if (rebuild)
				{
					// Fresh containers replace the earlier results before building, so layers from
					// a previous run are never mixed with new ones.
					Operation.OffsetLayers = new Dictionary<int, LayerData>();
					Operation.Sets = new List<ConstantOffsetLayer>();

					// The contour may be null; that passes only in mesh-surface mode, and each
					// missing input raises its own readable failure.
					var contour = Operation.Contours.FirstOrDefault();
					if (!Operation.UsesMeshSurface && contour == null)
						throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.ContourMissing));
					if (Operation.UsesMeshSurface && !Operation.HasMeshCurveSource)
						throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.MeshMissing));
					if (Operation.GeometrySource == GeometrySourceMode.BrepAndCurve && !Operation.HasSketchBaseCurve)
						throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.BaseCurveMissing));
					if (Cancelled(worker, doWorkEventArgs))
						return;

					try
					{
						BuildGeodesicLayers(contour, worker, doWorkEventArgs);
					}
					catch (Exception ex)
					{
						// Keep the exception chain for the diagnostic dump.
						var n = new StringBuilder();
						var root = ex;
						for (var e = ex; e != null; e = e.InnerException)
						{
							n.Append(e.GetType().Name + ": " + e.Message + "  |  ");
							root = e;
						}
						m_BuildOffsetsResult = n.ToString();
						m_BuildOffsetsStack = root.StackTrace;
						if (DumpDiagnostics)
							WriteDump();
						throw;
					}

					// Returning on cancel leaves the dirty flags set, so the next run rebuilds
					// from scratch.
					if (Cancelled(worker, doWorkEventArgs))
						return;

					// Flags are cleared only after a complete, uncancelled build.
					Operation.GeometryIsDirty = false;
					Operation.NeedsCompleteReCalculation = false;
					Operation.OffsetOptions.Dirty.Value = false;
					Operation.Dirty.Value = false;
					watch.Stop();
					Serilog.Log.Debug("Building geodesic offset curves took, overall: {0:F2}ms", watch.Elapsed.TotalMilliseconds);
				}

				if (Cancelled(worker, doWorkEventArgs))
					return;

				// A moves failure is held back until the dump is written, so the dump records it;
				// it is thrown afterwards.
				Exception movesa = null;
				if (BuildMoves)
				{
					BeginStep(StepMoves, MiteVex.LaserTools.Resources.Resources.sCAMBuildingMoves);
					try
					{
						Operation.BuildMoves(Operation.OffsetOptions.ChordTolerance, Operation.OffsetOptions.PositionTolerance);
						m_BuildMovesResult = "ok";
						LogPhase("BuildMoves (sorting, links, arc fit)", null);
					}
					catch (Exception ex)
					{
						movesa = ex;
						var z = new StringBuilder();
						var root = ex;
						for (var e = ex; e != null; e = e.InnerException)
						{
							z.Append(e.GetType().Name + ": " + e.Message + "  |  ");
							root = e;
						}
						m_BuildMovesResult = z.ToString();
						m_BuildMovesStack = root.StackTrace;
					}
				}

				if (DumpDiagnostics)
				{
					BeginStep(StepDump, MiteVex.LaserTools.Resources.Resources.sCAMWritingDiagnostics);
					WriteDump();
					LogPhase("diagnostic dump", null);
				}

				// The error message names the failing phase with its deepest exception
				// message, so the user sees why it failed.
				if (movesa != null)
				{
					// Thrown as a GeodesicException, so the matching catch below sets the error
					// status and rethrows it unchanged.
					throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.MovesFailed, DeepestMessage(movesa)), movesa);
				}

				StopContinuousAnimation(worker);

				// Resolution problems of the build are non-blocking: a warning status with
				// a visible reason, no thrown exception.
				var warning = Operation?.GeodesicResolutionWarning();
				if (string.IsNullOrEmpty(warning))
					SetOperationStatus(FeatureStatusEnum.OK, string.Empty, null);
				else
				{
					Serilog.Log.Warning("Geodesic offset resolution: {0}", warning);
					SetOperationStatus(FeatureStatusEnum.Warning, warning, null);
				}
				return;
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (GeodesicException gex)
			{
				SetOperationStatus(FeatureStatusEnum.Error, gex.Message, gex);
				throw;
			}
			catch (Exception e)
			{
				Serilog.Log.Debug(e, "Error in GeodesicConstantOffsetWorkUnit.Work()");
				var failure = IsBaseCurveOffSurface(e)
					? new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.BaseCurveOffSurface), e)
					:                    new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.GenerationFailed, DeepestMessage(e)), e);
				SetOperationStatus(FeatureStatusEnum.Error, failure.Message, failure);
				throw failure;
			}
			finally
			{
				// Failures while stopping the animation are swallowed so they cannot replace the
				// exception being propagated.
				try
				{
					StopContinuousAnimation(worker);
				}
				catch
				{
				}

				if (hadProgressBar && Viewport != null && ((Workspace)Viewport).ProgressBar != null)
					((Workspace)Viewport).ProgressBar.ShowPercentText = restoreTextToPercentRange;
			}
		}

		#region failure status

		/// <summary>
		/// Does nothing without an operation; a null message is stored as empty. Error and
		/// InputError also clear the CAM group, ignoring any failure there, so no moves from an
		/// earlier run stay visible.
		/// </summary>
		void SetOperationStatus(FeatureStatusEnum status, string message, Exception ex)
		{
			if (Operation == null)
				return;

			Operation.Status.Exception = ex;
			Operation.Status.Message = message ?? string.Empty;
			Operation.Status.Status = status;

			// No valid paths could be generated: never leave stale moves in the viewport.
			if (status == FeatureStatusEnum.Error || status == FeatureStatusEnum.InputError)
			{
				try { Operation.CAMGroup?.Clear(); }
				catch { }
			}
		}

		/// <summary>
		/// Follows InnerException to the last link and returns its message; a null exception gives
		/// an empty string.
		/// </summary>
		static string DeepestMessage(Exception ex)
		{
			Exception cur = ex;
			while (cur?.InnerException != null)
				cur = cur.InnerException;
			return cur == null ? string.Empty : cur.Message;
		}

		/// <summary>
		/// True when a message in the exception chain mentions the seed band or the seed
		/// vertices, i.e. the base curve could not be placed on the part.
		/// </summary>
		static bool IsBaseCurveOffSurface(Exception ex)
		{
			for (Exception cur = ex; cur != null; cur = cur.InnerException)
			{
				string m = cur.Message;
				if (!string.IsNullOrEmpty(m)
					&& (m.IndexOf("Seed-Band", StringComparison.OrdinalIgnoreCase) >= 0
						|| m.IndexOf("seedVertices", StringComparison.OrdinalIgnoreCase) >= 0
						|| m.IndexOf("seed band", StringComparison.OrdinalIgnoreCase) >= 0))
					return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Builds all layers in a fixed order: offsets and spacing, working mesh, base curves,
		/// field surface, optional derived base curve, start curve and normals, boundary loops,
		/// then layers. Several steps read state stored on Operation by earlier steps, so the order
		/// matters.
		/// </summary>
		void BuildGeodesicLayers(Contour contour, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			// Negative settings clamp to 0, and the larger of the two offsets wins. For example,
			// FillBoundaryOffset 2 with GeodesicFirstOffset 0.5 gives 2; with the boundary side
			// excluded it gives 0.5.
			var firstOffset = Operation.BoundaryOffsetExcludeBaseCurveSide
				? 0.0
				: Math.Max(0.0, Operation.OffsetOptions.FillBoundaryOffset);
			firstOffset = Math.Max(Math.Max(0.0, Operation.GeodesicFirstOffset), firstOffset);
			// The sign of the offset is ignored; a spacing at or below 1e-9 counts as zero.
			var spacing = Math.Abs(Operation.OffsetOptions.Offset);
			if (spacing <= 1e-9)
			{
				// Zero spacing is only accepted when cladding is off or only the contour pass is
				// machined.
				if (Operation.CreateCladdingPaths && !Operation.MachinesContourPassOnly)
					throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.ContourOnlyMachiningRequiresCladding));

				// Contour-only machining: no offset spacing exists, so the fixed
				// substitute only sets the meshing density.
				spacing = s_ContourOnlySubstituteSpacing;
			}

			// Direct-field passes start half a spacing inside the part unless a
			// positive first offset is given.
			if (Operation.UsesDirectFieldPasses)
				firstOffset = Operation.GeodesicFirstOffset > 1e-6
					? Operation.GeodesicFirstOffset : 0.5 * spacing;

			// Derived base curve: only the first offset counts.
			else if (Operation.UsesDerivedBaseCurve)
				firstOffset = Math.Max(0.0, Operation.GeodesicFirstOffset);

			// While LimitedGeodesicElementSize is 0, ApproximateCurve falls back to the effective
			// element size.
			var elementSize = Operation.EffectiveGeodesicElementSize;
			Operation.LimitedGeodesicElementSize = 0.0;

			// The deviation is at least 1e-4. The offset count is 0 without cladding paths.
			var inputDeviation = Math.Max(1e-4, Operation.OffsetOptions.TriangulationDeviation);
			var chordTol = Operation.OffsetOptions.ChordTolerance;
			var cladding = Operation.CreateCladdingPaths;
			var oc = cladding ? Operation.OffsetOptions.OffsetCount : 0;

			BeginStep(StepGeometry, MiteVex.LaserTools.Resources.Resources.sCAMPreparingGeometry);
			// Sampling step is min(deviation, half the element size), at least 0.001. Element size
			// 2 with deviation 0.05 gives 0.05; element size 0.04 gives 0.02. It is recomputed
			// after each element-size limit with the same formula ApproximateCurve uses.
			var step = Math.Max(0.001, Math.Min(inputDeviation, elementSize * 0.5));

			m_PhaseWatch = Stopwatch.StartNew();
			LogPhase("start", string.Format(CultureInfo.InvariantCulture,
				"elementSize={0:G4} chordal(Max deviation)={1:G4} spacing={2:G4} layers={3} recomputePerLayer={4} useBaseCurve={5} autoBaseCurve={6} passAngle={7:G4}",
				elementSize, inputDeviation, spacing,
				Operation.OffsetOptions.LayerCount, Operation.GeodesicRecomputeFieldPerLayer,
				Operation.UseBaseCurve, Operation.GenerateAutoBaseCurve, Operation.GeodesicPassAngleDeg));

			Mesh workMesh;
			if (Operation.UsesMeshSurface)
			{
				// Mesh mode clears the B-rep, so BuildFieldSurface neither starts a hole tester
				// task nor meshes untrimmed faces. A missing part defaults to the project's first
				// part.
				Operation.Brep = null;
				if (Operation.Part == null)
					Operation.Part = Operation.Project?.Parts?.FirstOrDefault();
				if (Operation.Part == null)
					throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.MeshPartMissing));

				var sourceMesh = Operation.GetPartLocalSourceMesh();
				if (sourceMesh?.Vertices == null || sourceMesh.Vertices.Length == 0)
					throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.MeshSourceEmpty));

				BeginStep(StepMesh, MiteVex.LaserTools.Resources.Resources.sCAMPreparingMesh);
				// Element size is limited by the total area of the source mesh before the field
				// mesh is prepared.
				elementSize = LimitElementSize(elementSize, MeshArea(sourceMesh));
				step = Math.Max(0.001, Math.Min(inputDeviation, elementSize * 0.5));

				workMesh = PrepareMeshForField(sourceMesh, elementSize);
			}
			else
			{
				// The B-rep is moved into part-local coordinates and stored on the operation;
				// BuildFieldSurface reads it from there, so it must be set before that call.
				var brep = contour.BuildContourFacesBRep(worker, doWorkEventArgs, true);
				Operation.FeatureToPartLocal(brep, contour.SourceFeature);
				Operation.Brep = brep;
				if (Cancelled(worker, doWorkEventArgs))
					return;

				LogPhase("coating faces brep", null);
				BeginStep(StepMesh, MiteVex.LaserTools.Resources.Resources.sCAMMeshingSurface);

				// Size on the area of the brep at the requested element size.
				elementSize = LimitElementSize(elementSize,
					BrepArea(brep, elementSize));
				step = Math.Max(0.001, Math.Min(inputDeviation, elementSize * 0.5));
				workMesh = BuildWorkingMesh(brep, elementSize, inputDeviation);
			}
			// Both branches must yield a mesh with vertices.
			if (workMesh == null || workMesh.Vertices == null || workMesh.Vertices.Length == 0)
				throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.WorkingMeshFailed));
			LogPhase("working mesh", MeshStats(workMesh));

			List<Point3D[]> curves;
			// Sketch base curves are sampled at the step and used as given. Contour curves are
			// sampled through ApproximateCurve and reversed where needed to follow the start
			// curve. In both paths, polylines with fewer than two points are dropped.
			if (Operation.UsesSketchBaseCurve)
			{
				curves = Operation.GetPartLocalSourceBaseCurves(step).Where(p => p != null && p.Length >= 2).ToList();
				if (curves.Count == 0)
					throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.BaseCurveSamplingFailed));
			}

			else
			{
				curves = contour.GetCurves()
								.Select(c => ApproximateCurve(c))
								.Where(p => p != null && p.Length >= 2)
								.Select(p => OrientBaseCurveToScurve(p))
								.ToList();
				if (curves.Count == 0)
					throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.BaseCurveSamplingFailed));
			}

			LogPhase("base curves", curves.Count + " curves, " + curves.Sum(c => c.Length) + " points");

			BeginStep(StepFieldMesh, MiteVex.LaserTools.Resources.Resources.sCAMPreparingFieldMesh);
			var surface = BuildFieldSurface(workMesh, elementSize, inputDeviation);
			Mesh fieldMesh = surface.Mesh;
			var overHoleTris = surface.OverHoleTris;
			// For example "untrimmed+filled" means faces meshed without inner loops, some
			// triangles over a hole, and remaining holes bridged.
			m_DumpFieldMeshKind = (m_FieldMeshIsCarrier ? "carrier" : surface.BaseOverHoleTris.Count > 0 ? "untrimmed" : "trimmed") + (surface.ReBridgePerLayer ? "+filled" : "");
			LogPhase("field mesh (" + m_DumpFieldMeshKind + ", hole tester)", MeshStats(fieldMesh) + ", overHole=" + overHoleTris.Count);

			BeginStep(StepBaseCurve, MiteVex.LaserTools.Resources.Resources.sCAMDeterminingBaseCurve);
			// Cleared first so a derived curve from an earlier run does not survive when
			// derivation is off or fails.
			Operation.DerivedBaseCurve = null;
			if (Operation.UsesDerivedBaseCurve)
			{
				var sw = Stopwatch.StartNew();
				Point3D[] derived;
				string derivedInfo;
				// Without a picked curve, the curve is built from the field mesh's minor PCA axis
				// and the pass angle. With one, the picked curves are rotated on the surface by
				// that angle, with tolerance max(2 × element size, deviation). Either way the
				// single derived curve replaces all base curves.
				if (!Operation.UseBaseCurve)
				{
					// Curve-free path: the base curve is derived from the field mesh.
					derived = GeodesicOffsetService.BuildCurveFreeBaseCurve(fieldMesh, DirectionField.PcaAxis.Minor, Operation.GeodesicPassAngleDeg, out derivedInfo);
				}
				else // With a picked / sketch base curve: rotate it.
				{
					derived = BaseCurveRotation.RotateOnSurface(fieldMesh, curves, Operation.GeodesicPassAngleDeg, Math.Max(2.0 * elementSize, inputDeviation), out _, out derivedInfo);
				}
				Serilog.Log.Debug("Geodesic offsets: derived base curve ({0}) on {1} vertices in {2:F0} ms; {3}",
					Operation.UseBaseCurve ? "rotated picked curve" : "automatic", fieldMesh.Vertices.Length, sw.Elapsed.TotalMilliseconds, derivedInfo);
				if (derived == null || derived.Length < 2)
					throw new GeodesicException(ErrorMessages.GetReadable(GeodesicOffsetFailure.BaseCurveSamplingFailed));
				Operation.DerivedBaseCurve = derived;
				curves = new List<Point3D[]> { derived };
				LogPhase("derived base curve", derived.Length + " points");
			}

			// Keep the input for the diagnostic dump.
			m_DumpMesh = fieldMesh;
			m_DumpBridge = overHoleTris;
			m_DumpCurves = curves;

			// Start curve and normal providers are set up once the curves are final; the layer
			// bases below read OffsetStartCurve.
			Operation.UpdateStartCurve();
			Operation.InitializeNormalsProviders();

			if (Cancelled(worker, doWorkEventArgs))
				return;

			StepProgress(0.6);
			var hasBoundarySurroundingFrame = Operation.OffsetOptions.BoundaryOptions != null && Operation.OffsetOptions.BoundaryOptions.CreateBoundary;

			// The boundary loops drive the boundary offset passes and the optional
			// boundary frame.
			List<Point3D[]> completeLoops = null;
			List<Vector3D[]> frameOutward = null;
			// Boundary loops are built only for a positive fill boundary offset or a boundary
			// frame. The frame gets the same loops with their outward vectors only when it is
			// requested.
			if (Operation.OffsetOptions.FillBoundaryOffset > 0.0 || hasBoundarySurroundingFrame)
			{
				completeLoops = BuildBoundaryLoops(workMesh, Operation.OffsetOptions.BoundaryOptions, out frameOutward);
			}

			var frameCurves = hasBoundarySurroundingFrame ? completeLoops : null;
			var frameOutwardCurves = hasBoundarySurroundingFrame ? frameOutward : null;
			LogPhase("start curve, normals provider, boundary loops", completeLoops != null ? completeLoops.Count + " loops" : "no loops");

			// The base of each layer is cached by base-curve index, so a curve that
			// recurs in a later layer reuses its passes.
			BeginStep(StepOffsets, MiteVex.LaserTools.Resources.Resources.sCAMCalculatingGeodesicOffsets);
			// Alternating contours give one base per contour, but only with a picked base curve
			// and no derived curve; otherwise every layer shares base 0.
			var sourceCurveCount = !Operation.UsesDerivedBaseCurve && Operation.UseBaseCurve && Operation.UsesAlternatingContours ? Operation.Contours.Count : 1;
			var contourBases = new Dictionary<int, ContourBase>();
			// Builds each base lazily and caches it by index. Base 0 is always built at once so
			// its boundary curves reach the dump.
			ContourBase layerBase(int baseIndex)
			{
				if (!contourBases.TryGetValue(baseIndex, out var bd))
				{
					bd = BuildContourBase(curves, baseIndex, firstOffset, spacing, elementSize, chordTol, completeLoops, frameCurves, frameOutwardCurves);
					contourBases[baseIndex] = bd;
				}
				return bd;
			}
			m_DumpBoundaryCurves = layerBase(0).Params.BoundaryCurves;

			// At least one layer. Without a start curve only a single layer is built, lying on the
			// surface.
			var layers = (int)Math.Max(1.0, Operation.OffsetOptions.LayerCount);
			var normalSign = Operation.OffsetOptions.FlipNormals ? -1.0 : 1.0;
			var firstSurfaceOffset = Operation.OffsetOptions.InitialSurfaceOffset;
			var layerStep = Operation.OffsetOptions.LayerHeight;
			var toolpathNormalProvider = Operation.ToolpathNormalProvider;
			if (Operation.OffsetStartCurve == null)
			{
				layers = 1;
				firstSurfaceOffset = 0.0;
			}


			// Each layer gets an equal share of the bar: with 4 layers, layer 1 spans 0.25–0.5.
			// Bases cycle by layer index, so with 2 bases layers 0, 2 and 4 use base 0. Layers on
			// the surface use BuildLayerData and the others are recomputed; only layer 0 is
			// checked for empty offsets.
			if (Operation.GeodesicRecomputeFieldPerLayer)
			{
				for (var layer = 0; layer < layers; layer++)
				{
					if (Cancelled(worker, doWorkEventArgs))
						return;

					m_LayerSpanFrom = (double)layer / layers;
					m_LayerSpanTo = (double)(layer + 1) / layers;
					LayerProgress(0.0);
					var bd = layerBase(layer % sourceCurveCount);
					var displacement = LayerDisplacement(firstSurfaceOffset, layerStep, normalSign, layer);
					Operation.OffsetLayers[layer] = SitsOnSurface(displacement) ? BuildLayerData(surface, bd.Curves, bd.StartPath, bd.Params, chordTol, oc, layer == 0)
						: BuildRecomputedLayer(surface, bd, toolpathNormalProvider, chordTol, oc, displacement, layer == 0);
					LogPhase("layer " + (layer + 1) + "/" + layers + " (recomputed)", null);
					if (layer == 0)
						ThrowIfNoOffsets(Operation.OffsetLayers[0], oc);
				}
				return;
			}
			else
			{
				// Each base's layer data is built once and reused by every layer that cycles onto
				// it.
				var cachedLayers = new LayerData[sourceCurveCount];
				var cachedLayersBuilt = new bool[sourceCurveCount];

				// The reference layer carries 70% of the bar when more layers follow.
				var displacedSpan = layers > 1 ? 0.7 : 1.0;
				m_LayerSpanFrom = 0.0;
				m_LayerSpanTo = displacedSpan;
				var zero = layerBase(0);
				cachedLayers[0] = BuildLayerData(surface, zero.Curves, zero.StartPath, zero.Params, chordTol, oc, true);
				cachedLayersBuilt[0] = true;
				ThrowIfNoOffsets(cachedLayers[0], oc);
				for (var layer = 0; layer < layers; layer++)
				{
					if (Cancelled(worker, doWorkEventArgs))
						return;

					// The remaining 30% is split evenly: with 3 layers, layer 0 spans 0.7–0.8,
					// layer 1 0.8–0.9 and layer 2 0.9–1.0.
					m_LayerSpanFrom = displacedSpan + (1.0 - displacedSpan) * layer / layers;
					m_LayerSpanTo = displacedSpan + (1.0 - displacedSpan) * (layer + 1) / layers;
					LayerProgress(0.0);
					var cachedIndex = layer % sourceCurveCount;
					var bd = layerBase(cachedIndex);
					if (!cachedLayersBuilt[cachedIndex])
					{
						cachedLayers[cachedIndex] = BuildLayerData(surface, bd.Curves, bd.StartPath, bd.Params, chordTol, oc, false);
						cachedLayersBuilt[cachedIndex] = true;
					}

					// Layers off the surface get their passes displaced along the normals.
					Operation.OffsetLayers[layer] = SitsOnSurface(LayerDisplacement(firstSurfaceOffset, layerStep, normalSign, layer))
						? cachedLayers[cachedIndex]
						: BuildDisplacedLayer(cachedLayers[cachedIndex], bd, toolpathNormalProvider, chordTol,
							LayerDisplacement(firstSurfaceOffset, layerStep, normalSign, layer));
					LogPhase("layer " + (layer + 1) + "/" + layers + " (displaced)", null);
					LayerProgress(1.0);
				}
			}
		}

		/// <summary>
		/// The hole tester task runs only for a B-rep face with more than one loop, alongside the
		/// carrier and untrimmed meshing. A carrier mesh wins over untrimmed faces, and the holed
		/// mesh is the fallback base. Remaining holes of the base are bridged; when fill triangles
		/// exist, the bridged mesh becomes the field mesh, the fill triangles join the over-hole
		/// set, and a tester is created if none exists.
		/// </summary>
		FieldSurface BuildFieldSurface(Mesh holedMesh, double elementSize, double chordal)
		{
			var deadband = ComputeHoleDeadband(elementSize, chordal);
			m_DumpHoleDeadband = deadband;

			// The hole tester is built alongside the meshing, but only when a face has inner loops.
			var testerTask = !Operation.UsesMeshSurface && Operation.Brep != null && Operation.Brep.Faces != null
				&& Operation.Brep.Faces.Any(f => f != null && f.Loops != null && f.Loops.Length > 1)
				? Task.Run(() => HoleTester.TryCreate(holedMesh, deadband))
				: null;

			var carrier = BuildCarrierFieldMesh(holedMesh, elementSize);
			m_FieldMeshIsCarrier = carrier != null;
			var untrimmed = carrier ?? (Operation.UsesMeshSurface ? null : BuildUntrimmedFieldMesh(Operation.Brep, elementSize, chordal));
			var baseMesh = untrimmed ?? holedMesh;
			LogPhase(carrier != null ? "    carrier surface meshed" : "    faces without inner loops meshed",
				untrimmed != null ? MeshStats(untrimmed) : "not needed (no holes / mesh mode)");
			StepProgress(0.5);

			// A tester is used only with an untrimmed mesh. Waiting on the task blocks here, and
			// Result wraps a task failure in an AggregateException.
			var tester = untrimmed == null ? null : testerTask != null ? testerTask.Result : HoleTester.TryCreate(holedMesh, deadband);
			LogPhase("    hole tester (AABB tree of the trimmed mesh, overlapped with the meshing; wait)", null);
			StepProgress(0.7);

			var baseOverHoleTris = FindOverHoleTriangles(untrimmed, tester);
			LogPhase("    over-hole triangles (parallel)", baseOverHoleTris.Count + " over a hole");
			StepProgress(0.75);

			HashSet<int> fillTris;
			var bridged = GeodesicHoleBridging.BridgeHoles(baseMesh, out fillTris, elementSize);
			var reBridge = fillTris != null && fillTris.Count > 0;
			LogPhase("    remaining holes bridged", (fillTris != null ? fillTris.Count : 0) + " fill triangles");
			StepProgress(1.0);

			var overHoleTris = new HashSet<int>(baseOverHoleTris);
			if (reBridge)
			{
				overHoleTris.UnionWith(fillTris);
				if (tester == null)
					tester = HoleTester.TryCreate(holedMesh, deadband);
			}

			Serilog.Log.Debug("Geodesic offsets: field mesh = {0} ({1} triangles); {2} over a hole from inner loops, {3} bridged.",
				carrier != null ? "carrier surface" : untrimmed != null ? "faces without inner loops" : "trimmed faces",
				baseMesh.Triangles != null ? baseMesh.Triangles.Length : 0, baseOverHoleTris.Count, fillTris != null ? fillTris.Count : 0);

			return new FieldSurface
			{
				Mesh = reBridge ? bridged : baseMesh,
				OverHoleTris = overHoleTris,
				Base = baseMesh,
				BaseOverHoleTris = baseOverHoleTris,
				ReBridgePerLayer = reBridge,
				TargetEdgeLength = elementSize,
				Trimmed = holedMesh,
				Tester = tester,
				HoleDeadband = deadband
			};
		}


		/// <summary>
		/// Samples a contour curve for the seed at the layer build's step: half the element size
		/// in effect, at most the triangulation deviation, at least 0.001.
		/// </summary>
		Point3D[] ApproximateCurve(ICurve curve)
		{
			// Uses the limited element size once it is positive, otherwise the effective one. A
			// null curve returns null, which callers filter out.
			var elementSize = Operation.LimitedGeodesicElementSize > 0 ? Operation.LimitedGeodesicElementSize : Operation.EffectiveGeodesicElementSize;
			var deviation = Math.Max(1e-4, Operation.OffsetOptions.TriangulationDeviation);
			return curve == null ? null : SampleCurve(curve, Math.Max(0.001, Math.Min(deviation, elementSize * 0.5)));
		}

		/// <summary>
		/// Turns a sampled base curve to run the way the start curve runs (its start nearer the start
		/// curve's start than its end is), so every ring walks in the start curve's sense.
		/// </summary>
		Point3D[] OrientBaseCurveToScurve(Point3D[] pts)
		{
			// Compares the two pairings of endpoints. A polyline from (0,0) to (10,0) against a
			// start curve from (10,0) to (0,0) scores 20 kept and 0 reversed, so it is reversed.
			// Ties keep the original. The clone leaves the caller's array unchanged.
			var start = Operation.OffsetStartCurve;
			if (start == null || pts == null || pts.Length < 2)
				return pts;
			var a = start.StartPoint;
			var b = start.EndPoint;
			if (pts[0].DistanceTo(a) + pts[pts.Length - 1].DistanceTo(b) <= pts[0].DistanceTo(b) + pts[pts.Length - 1].DistanceTo(a))
				return pts;
			var reversed = (Point3D[])pts.Clone();
			Array.Reverse(reversed);
			return reversed;
		}

		/// <summary>
		/// The seed of one base: base 0 is the sampled (or derived) base curve with the operation's
		/// start curve; a further base of alternating contours is that contour sampled, its longest
		/// curve the start curve. The rings keep the boundary offset from the boundary loops less the
		/// stretches the base curve itself runs along.
		/// </summary>
		ContourBase BuildContourBase(List<Point3D[]> curves, int baseIndex, double firstOffset, double spacing, double elementSize, double chordTol,
			List<Point3D[]> completeLoops, List<Point3D[]> frameCurves, List<Vector3D[]> frameOutward)
		{
			// A base above 0 with no sampled curves falls back to the base-0 curves and the
			// operation's start curve. These contour samples are not reoriented.
			var baseCurves = curves;
			Curve startCurve = Operation.OffsetStartCurve;
			if (baseIndex > 0)
			{
				var contour = Operation.ContourForLayer(baseIndex);
				var sampled = contour == null ? new List<Point3D[]>() : contour.GetCurves()
					.Select(c => ApproximateCurve(c))
					.Where(p => p != null && p.Length >= 2)
					.ToList();
				if (sampled.Count > 0)
				{
					baseCurves = sampled;
					var longest = sampled.OrderByDescending(p => PolylineLength(p)).First();
					startCurve = new LinearPath(longest).GetNurbsForm();
				}
			}

			// Stretches are matched with tolerance max(element size, chord tolerance). Without a
			// start curve, StartPath is the default OffsetPath.
			var boundary = RemoveBaseCurveFromBoundary(completeLoops, baseCurves, Math.Max(elementSize, chordTol));
			return new ContourBase
			{
				Curves = baseCurves,
				StartCurve = startCurve,
				StartPath = startCurve != null ? new OffsetPath(Operation, startCurve, chordTol, 50, 0) : default(OffsetPath),
				Params = BuildGeoParams(firstOffset, spacing, elementSize, boundary, frameCurves, frameOutward)
			};
		}
	}

}
