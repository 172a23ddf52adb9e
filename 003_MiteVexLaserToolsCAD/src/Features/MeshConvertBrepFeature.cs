/*
 * Turns boundary-representation bodies into triangle mesh bodies. OnCompute first collects the
 * previous brep state of every body listed in the definition. It then meshes each one inside
 * ExecuteInThread with one of three strategies chosen by the meshing option, and copies the brep's
 * display properties onto each mesh. Once that call returns, it optionally clears the input bodies
 * and then stores every mesh in its own mesh body. Serialization stores the definition as a
 * "Definition" child element, which the XML constructor reads back by that name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Serialization;
using MeshingOptions = MiteVex.LaserTools.Core.UI.Controls.MeshingOptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Geometry.CM2;

namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshConvertBrepFeature : AModelFeature<MeshConvertBrepDefinition>
    {
        public MeshConvertBrepFeature(string name, Model mdl, MeshConvertBrepDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Brep states are gathered in BodyIDs order before meshing starts; the meshes list is
            // later filled in that same order.
            List<BrepWithIDs> inputBreps = new List<BrepWithIDs>();
            {
                foreach (string id in Definition.BodyIDs)
                {
                    Body b = Model.Bodies[id];
                    // The "as" cast gives null for a body whose previous state is not a
                    // BrepWithIDs.
                    BrepWithIDs brep = previousState.GetBodyState(b) as BrepWithIDs;
                    inputBreps.Add(brep);
                }
            }

            List<Mesh> meshes = new List<Mesh>();
            // The meshes list is filled inside this delegate and read only after ExecuteInThread
            // returns.
            ExecuteInThread(() =>
            {
                foreach (BrepWithIDs brep in inputBreps)
                {
                    Mesh m;
                    // CM2 derives its first size argument from the tolerance, so a tolerance of
                    // 0.01 gives 10 there. Adaptive: the chordal tolerance sets the sizes;
                    // ConstantEdgeLength: the minimum edge length does (the settings control shows
                    // that length only for it); Regular: the plain conversion. Both CM2 calls use
                    // the mesher's default chordal control (BrepExtensions' default).
                    if (Definition.MeshingOptions == MeshingOptions.Adaptive)
                    {
                        m = ((Brep)brep).ConvertToCM2Mesh(
                                                Definition.MeshTolerance.Value * 1000,
                                                Definition.MeshTolerance.Value,
                                                0.1,
                                                -0.001,
                                                0.5,
                                                ChordalShapeControl.ApproximateAnisotropic,
                                                1,
                                                0,
                                                true
                                                );
                    }
                    else if(Definition.MeshingOptions == MeshingOptions.ConstantEdgeLength)
                    {
                        // Traced with MinEdgeLength 2 and MeshTolerance 0.01, the first four
                        // arguments are 2, -0.01, 0.011 and 2.
                        m = ((Brep)brep).ConvertToCM2Mesh(
                                        Definition.MinEdgeLength.Value,
                                        -Definition.MeshTolerance,
                                        Definition.MeshTolerance * 1.1,
                                        Definition.MinEdgeLength.Value,
                                        0.5,
                                        ChordalShapeControl.ApproximateAnisotropic,
                                        1,
                                        0,
                                        true
                                        );
                    }
                    else
                    {
                        // Uses the definition's tolerance, angle tolerance and mesh type.
                        m = ((Brep)brep).ConvertToMesh(
                                                    Definition.MeshTolerance.Value,
                                                    Definition.MeshAngleTolerance.Value,
                                                    Definition.MeshType.Value,
                                                    true
                                                    );
                    }

                    // Copies the brep's display properties onto the mesh, so the new body takes on
                    // its source's appearance.
                    MeshUtil.CloneBrepDisplayProperties(brep, m);

                    meshes.Add(m);
                }
            }, 20);

            // With ConsumeInput set, each listed input body is cleared before the meshes are
            // stored; without it, the input bodies stay alongside the new mesh bodies.
            if (Definition.ConsumeInput.Value)
            {
                foreach (string id in Definition.BodyIDs)
                {
                    resultState.SetBodyState(Model.Bodies[id], null); // Delete input body
                }
            }
            foreach (Mesh m in meshes)
            {
                // A mesh body is requested for each mesh, and the mesh is wrapped with that body's
                // ID before it is stored.
                Body b = AddOrGetBody(BodyTypes.Mesh);

                MeshWithIDs meshOut = new MeshWithIDs(b.ID, m);

                resultState.SetBodyState(b, meshOut);
            }
        }

        #region Serialization

        public MeshConvertBrepFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new MeshConvertBrepDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(
            MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
        {
            // Any context other than CADModelSerializationContext throws.
            CADModelSerializationContext context = ctx as CADModelSerializationContext;
            if (context == null)
            {
                throw new System.Exception("ConvertBrep2MeshFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement mdlElmt = base.ConvertToXElement(context);

            // The Definition child is written only when a definition is set.
            if (Definition != null)
            {
                mdlElmt.Add(Definition.ConvertToXElement("Definition", ctx));
            }

            return mdlElmt;
        }
        #endregion
    }
}
