/*
 * Remeshes one mesh body as a model feature. OnCompute runs its whole body through
 * ExecuteInThread: it reads the body's mesh from the previous state, then uses the g3 remesher for
 * the Iterative type or the CM2 remesher for any other type. It then stores the result for the
 * same body in the result state. Both paths tag the new mesh with the target body's ID. The
 * definition is read from and written to a "Definition" child element.
 */
using g3;
using gs;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Xml.Linq;
using Eyeshot = devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshRemeshFeature : AModelFeature<MeshRemeshDefinition>
    {

        public MeshRemeshFeature(string name, Model mdl, MeshRemeshDefinition def)
       : base(name, mdl, new ModelFeatureEntityCollection())
        {

            this.Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            MeshWithIDs resultMesh = null;
            ExecuteInThread(() =>
            {
                MeshWithIDs meshWithIds = previousState.GetBodyState(Definition.TargetBody) as MeshWithIDs;
                if (Definition.RemeshType.Value == RemeshType.Iterative)
                {
                    resultMesh = G3Remesh(meshWithIds);
                }
                else
                {
                    resultMesh = CM2Remesh(meshWithIds);
                }
            });
            resultState.SetBodyState(Definition.TargetBody, resultMesh);
        }

        private MeshWithIDs CM2Remesh(MeshWithIDs inputMesh)
        {
            // All sizes come from TargetEdgeLength. With the default of 0.5, the call receives
            // 0.05, 5, 0.5 and 0.05, followed by two fixed values of -0.01.
            var reMesh = inputMesh.RemeshWithCM2(Definition.TargetEdgeLength *0.1, Definition.TargetEdgeLength*10,
                Definition.TargetEdgeLength, Definition.TargetEdgeLength*0.1, -0.01, -0.01);
            MeshWithIDs resultMesh = new MeshWithIDs(Definition.TargetBody.Body.ID, reMesh);
            return resultMesh;
        }

       private MeshWithIDs G3Remesh(MeshWithIDs imputMesh)
        {
            int iterations = Definition.Iterations;
            DMesh3 dMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(imputMesh, true, true);
            var remesher = new RemesherPro(dMesh);

            remesher.PreventNormalFlips = Definition.PreventNormalFlips;
            remesher.SetTargetEdgeLength(Definition.TargetEdgeLength);
            // Boundary edges are fixed through the remesher's own constraint set.
            if (Definition.PreserveBoundaries)
            {
                MeshConstraintUtil.FixAllBoundaryEdges(remesher);
            }
            if (Definition.TargetProjectionMode != Remesher.TargetProjectionMode.NoProjection)
            {
                // With PreserveSharpEdges on, the Auto target is skipped here because a target
                // built from a copy is set below.
                if (!Definition.PreserveSharpEdges)
                    remesher.SetProjectionTarget(MeshProjectionTarget.Auto(dMesh));
                remesher.ProjectionMode = Definition.TargetProjectionMode;
            }

            if (Definition.PreserveSharpEdges)
            {
                // The target wraps a copy of the mesh taken before any pass, so reprojection aims
                // at the input shape while the remesher changes dMesh.
                remesher.SetProjectionTarget(new MeshProjectionTarget(new DMesh3(dMesh)));
                remesher.SharpEdgeReprojectionRemesh(iterations, iterations);
            }
            else //standard method
            {

                // The standard path runs one basic pass per iteration; an Iterations value of zero
                // or less leaves the mesh as it was converted.
                for (int i = 0; i < iterations; ++i)
                {
                    remesher.BasicRemeshPass();
                }
            }



            var resultMesh = new MeshWithIDs(Definition.TargetBody.Body.ID,
               EyeshotGeometry3.DMesh3ToEyeshotMesh(remesher.Mesh));

            return resultMesh;
        }

        public MeshRemeshFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            this.Definition = new MeshRemeshDefinition(elmt.Element("Definition"), ctx);

        }

        /// <summary>
        /// Serializing requires a CADModelSerializationContext and throws otherwise; when a
        /// definition is present, it becomes the "Definition" child element.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext thisContext))
                throw new Exception("MeshRemeshFeature can only be serialized in a CADModelSerializationContext!");
            var elmt = base.ConvertToXElement(thisContext);
            if (Definition != null)
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));
            return elmt;


        }
    }
}
