/*
 * Builds one layer per index for the BLISK build. Each layer's cylinder, offset outward from the
 * build surface diameter, is intersected with the build body and reduced to its smallest-radius
 * cylindrical face. That face is meshed, split by a plane turned by the layer angle, given a start
 * curve and finally processed in parallel. Four passes run in order over the same layers array,
 * and each later pass skips a layer whose fields were not filled by the earlier one. Failures are
 * stored per layer index in a dictionary for each pass, so the returned array still holds every
 * index.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Geometry.CM2;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.OCCT.Extensions;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;
using Plane = devDept.Geometry.Plane;
using Color = System.Drawing.Color;

namespace MiteVex.LaserTools.CAM.Operations
{
	public partial class BuildBLISKOperation : FaceSetOperation, ICloneable, IGeometryAxisOperation

	{
		public BLISKLayer[] BuildLayersSurfaceBased(Curve baseCurve, int layerCount, double layerOffset)
		{
			PrepareCAMLibrary();

			RotationCenterFrame.DebugView("RotationCenterFrame");


			var building = FaceSetsByName[BaseBodyFaceSetName].OriginalBody.Clone() as Brep;
			var buildBody =FaceSetsByName[BuildBodyFaceSetName].OriginalBody.Clone() as Brep;

			building.Rebuild();
			buildBody.Rebuild();

			building.Regen(0.01);
			buildBody.Regen(0.01);

			var allFaces = buildBody.ConvertToSurfaces().ToList();

			buildBody.DebugView(Color.Blue, "BuildBody");
			building.DebugView(Color.Green, "OriginalBaseBody");


			var layers = new BLISKLayer[layerCount];

			//1.)make Layers
			var debugBasesDictMaked = new ConcurrentDictionary<int, Exception>();
			// If this setup throws, layers[i] may stay null or half-filled; later passes then fail
			// or skip at that index and record the failure there.
			for (int i = 0; i < layerCount; i++)
			{
                try
                {
					layers[i] = new BLISKLayer(this);
					layers[i].LayerIndex = i;


					layers[i].ContourOptions = new ConstantOffsetSettings(OffsetOptions);
					layers[i].ContourOptions.StraighteningMode = StraighteningMode.Linear | StraighteningMode.LinearDecrease;
					layers[i].ContourOptions.FillBoundaryOffset = 0; //base offset
					layers[i].ContourOptions.BoundaryOptions.Amount = .02; //base
					layers[i].ContourOptions.BoundaryOptions.Iterations = 100; //base

					// Layer 0 gets the correction offset instead of zero; later layers grow
					// linearly, e.g. layerOffset 0.5 and i = 3 give 1.5.
					var tipOffsetPert = i == 0 ? LayerOffsetCorrectionPertubation : layerOffset * i;

					// The angle grows linearly per layer, e.g. base 10 and increment 5 give 20 for
					// layer 2.
					layers[i].LayerAngle = LayerAngle + LayerAngleIncrement * i;

                    // With BuildSurfaceDiameter 100 and offset 1.5 the radius is 51.5; the
                    // cylinder height follows the base curve length.
                    var miniSurfaceCyl = Brep.CreateCylinder(BuildSurfaceDiameter * 0.5 + tipOffsetPert, baseCurve.Length());

					layers[i].AnalyticBaseGeometry = miniSurfaceCyl;
					layers[i].ToolpathNormalProvider = new CylinderNormalProvider(RotationCenterFrame.Copy(), .1);
				}
				catch (Exception e)
                {
					debugBasesDictMaked[i] = e;
				}
								
			}

			var basesDictMaked = new ConcurrentDictionary<int, Exception>();


			//2.) Do calculations in layers
			for (int i = 0; i < layerCount; i++)
			{
				try
				{
					if (layers[i].AnalyticBaseGeometry == null)
					{
						basesDictMaked[i] = new Exception($"layer{i} base geometry is empty.");
						continue;
					}


					layers[i].AnalyticBaseGeometry.Rebuild();
					layers[i].AnalyticBaseGeometry.Regen(0.01);

					// Several intersection pieces are stitched into one Brep; if the list is
					// empty, First throws and the exception is recorded for this layer.
					var surfaceIntersCurves = Brep.Intersection(buildBody, layers[i].AnalyticBaseGeometry).ToList();
					Brep baseIntersCurve = null;
					if (surfaceIntersCurves.Count > 1)
					{

						var path = new BrepStitcher(surfaceIntersCurves.ToArray() ) { AutoRebuildInputs = true };
						baseIntersCurve = path.Compute();
					}
					else
					{
						baseIntersCurve = surfaceIntersCurves.First();
					}

					baseIntersCurve.Rebuild();
					baseIntersCurve.Regen(0.01);

					var cylindicalFaces = baseIntersCurve.Faces.Where(fac => fac.Surface is CylindricalSurf).ToList();
					var cylindricalSurfaces = cylindicalFaces.Select(fac => fac.Surface as CylindricalSurf).ToList();


					Brep.Face minRadFace = null;
					if (cylindicalFaces.Count > 0)
					{
						// Keeps the face with the smaller radius, e.g. radii 50 and 51.5 give 50;
						// on equal radii the later face wins because the comparison is strict.
						minRadFace = cylindicalFaces.Aggregate((currCS, cs) => (currCS.Surface as CylindricalSurf).Radius < (cs.Surface as CylindricalSurf).Radius ? currCS : cs);
					}
					else
                    {
						throw new InvalidOperationException("Could not extract build surface.");
                    }

					var surfaces = minRadFace.ConvertToSurface();

					// The analytic geometry is replaced by the single selected face, so meshing
					// and later passes work only on that surface.
					layers[i].AnalyticBaseGeometry = surfaces.First().ConvertToBrep();
					
					var trimmedBody = layers[i].AnalyticBaseGeometry;
					trimmedBody.DebugView(Color.Empty, $@"Trimmd build surfaces_Layer{i}_");

					// The tolerance is three times the setting, capped at 0.01 and then negated,
					// e.g. 0.005 gives 0.015, which is capped to 0.01 and passed as -0.01.
					layers[i].EMesh = layers[i].AnalyticBaseGeometry.ConvertToCM2Mesh(MeshConversionSettings.MaxEdgeLength,
							-Math.Min(MeshConversionSettings.MeshTesselationTolerance * 3/*Tolerance needs to be tighter here. Other wise faces will be skipped, leading to non manifold tris*/, .01),
							fixTol: .06,
							minElementSize: -.001,
							maxGradation: 0.2,
							chordalControl: ChordalShapeControl.ApproximateAnisotropic,
							optimLevel: 3,
							numThreads: 0);


					// A null or vertex-less mesh ends this layer here, so SplitPlane, SplitCurve
					// and DMesh stay unset.
					if (layers[i].EMesh == null || layers[i].EMesh?.Vertices?.Length == 0)
					{
						basesDictMaked[i] = new Exception("There was no intersection between offset base and build body.");
						continue;
					}
					var sumX = layers[i].EMesh?.Vertices.Select(vt => vt.X);
					var sumY = layers[i].EMesh?.Vertices.Select(vt => vt.Y);
					var sumZ = layers[i].EMesh?.Vertices.Select(vt => vt.Z);

					// The mesh centre is the plain average of all vertex coordinates, not an
					// area-weighted centroid.
					var meshCenter = new Point3D(sumX.Sum() / sumX.Count(), sumY.Sum() / sumY.Count(), sumZ.Sum() / sumZ.Count());
					var axisPoint = meshCenter.Projected(RotationAxisVector);
					// The rotation axis for the plane points from the projected point toward the
					// mesh centre.
					layers[i].PlaneRotationAxis = (meshCenter - axisPoint).AsVector.NormalizedCopy();
					layers[i].SplitPlane = new Plane(meshCenter, RotationCenterFrame.Z, layers[i].PlaneRotationAxis); //The aligned planes for better cutting

					//Rotate
					layers[i].SplitPlane.Rotate(layers[i].LayerAngle, layers[i].PlaneRotationAxis);
					// The origin is reset after the rotation so the plane still passes through the
					// mesh centre.
					layers[i].SplitPlane.Origin = meshCenter;


					// The debug plane's size is twice the distance from the projected point to the
					// mesh centre.
					var ps = new PlanarEntity(layers[i].SplitPlane, (float)((meshCenter - axisPoint).AsVector.Length * 2));
					AddDebugEntity(ps, Color.Blue);
					var meshCenterp = new devDept.Eyeshot.Entities.Point(layers[i].SplitPlane.Origin, 5);
					AddDebugEntity(meshCenterp, Color.Red);




					// The intersection Brep is sectioned at 0.003 tolerance, and the pieces are
					// merged into one split curve.
					var entities = baseIntersCurve.Section(layers[i].SplitPlane, .003);
					layers[i].SplitCurve = Curve.Merge(entities);

					layers[i].SplitCurve.DebugView(Color.Red, $"SplitCurve_Layer{i}_");

					var splitResult = layers[i].EMesh.SplitBy(layers[i].SplitPlane, false, out Mesh[] output);

					output.DebugView(Color.LightSeaGreen, $@"Split layer Meshes_Layer{i}_");

					// Only a partial success merges all pieces back into the first mesh; any other
					// result leaves EMesh as it was before the split.
					if (splitResult == booleanFailureType.PartiallySucceeded)
					{
						for (int k = 1; k < output.Length; k++)
						{
							output[0].MergeWith(output[k], true);
						}
						layers[i].EMesh = output[0];
					}
					layers[i].DMesh =  layers[i].EMesh.ToDMesh3(false);
				}
				catch (Exception e)
				{
					basesDictMaked[i] = e;
				}

			}

			//3.) create start procedures
			var startCurvesDictMaked = new ConcurrentDictionary<int, Exception>();
			for (int i = 0; i < layerCount; i++)
			{
				try
				{
					// Skips layers whose mesh was never built or whose split removed all
					// triangles.
					if (layers[i].EMesh == null || layers[i].EMesh.Triangles == null || 
					    layers[i].EMesh.Triangles.Length == 0)
					{
						startCurvesDictMaked[i] = new Exception("Untrimmed base mesh is empty.");
						continue;
					}

					if (layers[i].DMesh == null)
					{
						startCurvesDictMaked[i] = new Exception("Dmesh is empty.");
						continue;
					}

					layers[i].Mesh = layers[i].DMesh.ToOccMesh(0.001);


					// The frame is built from the split plane's axes, and the call returns a pair:
					// Item1 is kept as the OCC start curve and Item2 as the displayed start curve.
					var startCurve = MakeOffsetStartCurve(layers[i].Mesh, layers[i].SplitCurve,
														  new Frame(layers[i].SplitPlane.Origin,
														  layers[i].SplitPlane.AxisX, layers[i].SplitPlane.AxisY,
														  layers[i].SplitPlane.AxisZ, true), layers[i].SplitPlane);
					startCurve.Item2.LineWeight = 2;
					startCurve.Item2.LineWeightMethod = colorMethodType.byLayer;
					startCurve.Item2.DebugView(Color.Magenta, "StartESCurve" + i);

					layers[i].OccStartCurve = startCurve.Item1;
					layers[i].StartCurve = startCurve.Item2;
				}
				catch (Exception e)
				{
					startCurvesDictMaked[i] = e;
				}
			}
		


			//5.) Core Toolpath Calcs
			var offsetComputationErrors = new ConcurrentDictionary<int, Exception>();
			// Each iteration writes only its own layer and a concurrent dictionary, so layers can
			// be processed at the same time.
			Parallel.For(0, layerCount, i =>
			{
                try
                {
					if (layers[i].Mesh == null || layers[i].Mesh.IsNull())
					{
						offsetComputationErrors[i] = new Exception("Untrimmed base mesh is empty.");
						return;
					}

					if (layers[i].Mesh == null)
					{
						offsetComputationErrors[i] = new Exception("OCC Mesh is empty.");
						return;
					}
					
					// Process runs only for layers that reached a non-null OCC mesh in pass three.
					layers[i].Process();
                }
                catch (Exception e)
                {
						offsetComputationErrors[i] = e;
				}
			});


			// Failed layers are returned too, with their later fields left unset.
			return layers;
		}
	}
}
