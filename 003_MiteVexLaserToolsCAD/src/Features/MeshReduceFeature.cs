/*
 * Reduces the triangle count of one mesh body as a model feature. OnCompute reads the body's mesh
 * from the previous state and picks one of four reduction paths by the definition's decimation
 * type; an unknown type throws. It then stores the result for the same body in the result state.
 * Each path converts the mesh to a g3 or VTK mesh, runs the reduction through ExecuteInThread and
 * writes the converted result into a captured local, which it returns once ExecuteInThread comes
 * back. The two VTK decimation paths derive their target reduction from the input triangle count,
 * and the clustering path rejects results that have non-manifold edges.
 */
using g3;
using gs;
using Kitware.VTK;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Eyeshot = devDept.Eyeshot.Entities;
namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshReduceFeature : AModelFeature<MeshReduceDefinition>
    {
        public MeshReduceFeature(string name, Model mdl, MeshReduceDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
        {

            this.Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {


            // If the body's state is not a MeshWithIDs, the cast gives null, and that null is
            // passed on to whichever reduction method is chosen.
            MeshWithIDs meshWithIds = previousState.GetBodyState(Definition.TargetBody) as MeshWithIDs;
            MeshWithIDs resultMesh = null;
            if (Definition.DecimationType.Value == DecimationType.QuadricDecimation)
            {
                resultMesh = QuadricDecimation(meshWithIds);
            }
            else if (Definition.DecimationType.Value == DecimationType.QuadricClustering)
            {
                resultMesh = QuadricClustering(meshWithIds);
            }
            else if (Definition.DecimationType.Value == DecimationType.SimpleDecimation)
            {
                resultMesh = SimpleDecimation(meshWithIds);
            }
            else if (Definition.DecimationType.Value == DecimationType.g3Decimation)
            {
                resultMesh = g3Decimation(meshWithIds);
            }
            else
            {
                throw new NotImplementedException("Decimation type not implemented");
            }

            // The reduced mesh replaces the target body's state in the result state; no new body
            // is created.
            resultState.SetBodyState(Definition.TargetBody, resultMesh);

        }

        private MeshWithIDs g3Decimation(MeshWithIDs meshInput)
        {
            MeshWithIDs resultMesh = null;
            g3.DMesh3 dMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(meshInput, false, true);
            // Records whether the converted mesh had vertex normals, so they can be recomputed
            // after reduction if the reducer drops them.
            var normalsBeforeRemesh = dMesh.HasVertexNormals;

            var remesher = new g3.Reducer(dMesh);
            // With PreserveBoundaries, every boundary edge of the input is fixed in a new
            // constraint set handed to the reducer, so open borders are kept through the
            // reduction.
            if (Definition.PreserveBoundaries)
            {
                remesher.SetExternalConstraints(new g3.MeshConstraints());
                g3.MeshConstraintUtil.FixAllBoundaryEdges(remesher.Constraints, dMesh);
            }
            // Any mode other than NoProjection sets a projection target built from the converted
            // mesh and passes the mode on to the reducer.
            if (Definition.TargetProjectionMode != Reducer.TargetProjectionMode.NoProjection)
            {
                remesher.SetProjectionTarget(g3.MeshProjectionTarget.Auto(dMesh));
                remesher.ProjectionMode = Definition.TargetProjectionMode;
            }

            Action doRun = delegate
            {
                // Unlike the two VTK decimation paths, this path does not check that the target
                // count is below the current count.
                remesher.ReduceToTriangleCount(Definition.TargetTriCount);
                if (normalsBeforeRemesh && !remesher.Mesh.HasVertexNormals)
                {
                    g3.MeshNormals normals = new g3.MeshNormals(remesher.Mesh);
                    normals.Compute();
                    normals.CopyTo(remesher.Mesh);
                }
                // This path tags the result with the target body's ID, while the VTK paths reuse
                // the input mesh's ID.
                resultMesh = new MeshWithIDs(Definition.TargetBody.Body.ID,
                   EyeshotGeometry3.DMesh3ToEyeshotMesh(remesher.Mesh));
            };
            ExecuteInThread(doRun);

            return resultMesh;
        }


        private MeshWithIDs QuadricDecimation(MeshWithIDs meshInput)
        {
            MeshWithIDs resultMesh = null;
            var doRun = new Action(() =>
            {
                vtkPolyData vtkMesh = meshInput.ToVTKMesh();
                vtkMesh.GetPoints();
                var decimate = vtkQuadricDecimation.New();
                decimate.SetInputData(vtkMesh);

                // CalculateReductionFactor gives the fraction of triangles to keep, and one minus
                // it is the fraction to remove. For example, 10000 input triangles with a target
                // of 2500 keep 0.25, which gives a target reduction of 0.75.
                var reductionFactor = 1 - CalculateReductionFactor(meshInput.Triangles.Length, Definition.TargetTriCount.Value);
                decimate.SetTargetReduction(reductionFactor);
                decimate.Update();

                var outpmesh = decimate.GetOutput().ToEyeshotMesh();
                resultMesh = new MeshWithIDs(meshInput.ID, outpmesh);
            });
            ExecuteInThread(doRun);
            return resultMesh;
        }

        private MeshWithIDs SimpleDecimation(MeshWithIDs meshInput)
        {
            MeshWithIDs resultMesh = null;
            var doRun = new Action(() =>
            {
                vtkPolyData vtkMesh = meshInput.ToVTKMesh();
                vtkMesh.GetPoints();
                // Uses vtkDecimatePro with the same target reduction as the quadric path, plus
                // boundary and topology switches.
                var decimate = vtkDecimatePro.New();
                decimate.SetInputData(vtkMesh);



                var reductionFactor = 1 - CalculateReductionFactor(meshInput.Triangles.Length, Definition.TargetTriCount.Value);
                decimate.SetTargetReduction(reductionFactor);

                // PreserveBoundaries forbids deleting boundary vertices; without it, boundary
                // vertices may be removed.
                if (Definition.PreserveBoundaries)
                    decimate.BoundaryVertexDeletionOff();
                else
                    decimate.BoundaryVertexDeletionOn();
                // The g3 projection mode setting serves here only as a topology switch.
                // NoProjection turns topology preservation off, and AfterRefinement and Inline
                // both turn it on; any other value leaves the filter's default.
                if (Definition.TargetProjectionMode.Value == Reducer.TargetProjectionMode.NoProjection)
                {
                    decimate.PreserveTopologyOff();
                }
                else if (Definition.TargetProjectionMode.Value == Reducer.TargetProjectionMode.AfterRefinement)
                {
                    decimate.PreserveTopologyOn();
                }
                else if (Definition.TargetProjectionMode.Value == Reducer.TargetProjectionMode.Inline)
                {
                    decimate.PreserveTopologyOn();
                }

                decimate.Update();
                var outputMesh1 = decimate.GetOutput();
                var outputMesh = outputMesh1.ToEyeshotMesh();
                resultMesh = new MeshWithIDs(meshInput.ID, outputMesh);
            });
            ExecuteInThread(doRun);
            return resultMesh;
        }

        private MeshWithIDs QuadricClustering(MeshWithIDs meshInput)
        {
            MeshWithIDs resultMesh = null;
            var doRun = new Action(() =>
            {
                vtkPolyData vtkMesh = meshInput.ToVTKMesh();
                vtkMesh.GetPoints();

                var decimate = vtkQuadricClustering.New();
                decimate.SetInputData(vtkMesh);
                // The input is binned into a fixed 32 by 32 by 32 grid, so TargetTriCount is not
                // used on this path and the output size follows from the grid.
                decimate.SetNumberOfXDivisions(32); // Set the grid size as needed
                decimate.SetNumberOfYDivisions(32);
                decimate.SetNumberOfZDivisions(32);
                // PreserveBoundaries is mapped onto the filter's feature-edge option.
                if (Definition.PreserveBoundaries)
                    decimate.UseFeatureEdgesOn();
                else
                    decimate.UseFeatureEdgesOff();



                decimate.Update();

                vtkPolyData outputMesh = decimate.GetOutput();
                var isMeshManifold = AllEdgesManifold(outputMesh);

                // A clustered result with any non-manifold edge fails the feature with an
                // exception instead of being stored.
                if (!isMeshManifold)
                    throw new Exception("Mesh is not manifold.");

                Eyeshot.Mesh outputMeshEyeshot = outputMesh.ToEyeshotMesh();
                resultMesh = new MeshWithIDs(meshInput.ID, outputMeshEyeshot);
            });
            ExecuteInThread(doRun);
            return resultMesh;
        }

        private MeshWithIDs BinnedClustering(MeshWithIDs meshInput)
        {
            MeshWithIDs resultMesh = null;
            var doRun = new Action(() =>
            {
                vtkPolyData vtkMesh = meshInput.ToVTKMesh();
                vtkMesh.GetPoints();

                var decimate = vtkBinnedDecimation.New();
                decimate.SetInputData(vtkMesh);
                decimate.SetNumberOfXDivisions(32); // Set the grid size as needed
                decimate.SetNumberOfYDivisions(32);
                decimate.SetNumberOfZDivisions(32);


                decimate.Update();

                vtkPolyData outputMesh = decimate.GetOutput();
                AllEdgesManifold(outputMesh);

                Eyeshot.Mesh outputMeshEyeshot = outputMesh.ToEyeshotMesh();
                resultMesh = new MeshWithIDs(meshInput.ID, outputMeshEyeshot);
            });
            ExecuteInThread(doRun);
            return resultMesh;
        }

        /// <summary>
        /// Restores the definition from the "Definition" child element that ConvertToXElement
        /// writes; the rest of the element goes to the base constructor.
        /// </summary>
        public MeshReduceFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            this.Definition = new MeshReduceDefinition(elmt.Element("Definition"), ctx);

        }

        /// <summary>
        /// Serializing requires a CADModelSerializationContext and throws otherwise. When a
        /// definition is present, it is added as the "Definition" child that the XML constructor
        /// reads back.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext thisContext))
                throw new Exception("MeshReduceFeature can only be serialized in a CADModelSerializationContext!");
            var elmt = base.ConvertToXElement(thisContext);
            if (Definition != null)
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;


        }

        /// <summary>
        /// Runs vtkFeatureEdges with only non-manifold edge extraction switched on, so any output
        /// cell means some edge is shared by more than two faces, and the method returns false. A
        /// message is written to the console in either case.
        /// </summary>
        bool AllEdgesManifold(vtkPolyData polyData)
        {
            vtkFeatureEdges featureEdges = vtkFeatureEdges.New();
            featureEdges.SetInputData(polyData);
            featureEdges.BoundaryEdgesOff();

            featureEdges.ManifoldEdgesOff();

            featureEdges.NonManifoldEdgesOn();
            featureEdges.FeatureEdgesOff();
            featureEdges.ColoringOff();

            featureEdges.Update();

            if (featureEdges.GetOutput().GetNumberOfCells() > 0)
            {
                Console.WriteLine("Das Mesh hat nicht-manifold Kanten.");
                return false;
            }
            else
            {
                Console.WriteLine("Das Mesh hat keine nicht-manifold Kanten.");
                return true;
            }
        }
        /// <summary>
        /// Returns the target count over the original count, the fraction of triangles to keep; for
        /// example, 100 over 400 gives 0.25. A zero original count throws, and so does a target
        /// equal to or above the original count, which stops either VTK decimation path with an
        /// exception.
        /// </summary>
        private double CalculateReductionFactor(int originalTriangleCount, int targetTriangleCount)
        {
            if (originalTriangleCount == 0)
                throw new ArgumentException("Original triangle count cannot be zero.", nameof(originalTriangleCount));
            if (targetTriangleCount >= originalTriangleCount)
                throw new ArgumentException("Target triangle count must be less than the original triangle count.", nameof(targetTriangleCount));

            return (double)targetTriangleCount / originalTriangleCount;
        }
    }
}
