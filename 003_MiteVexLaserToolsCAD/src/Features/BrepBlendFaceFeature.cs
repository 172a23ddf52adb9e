/*
 * Builds a blend surface between two Brep faces along one chosen edge of each, and adds the result
 * as a new Brep body. OnCompute and ComputePreviewEntities both call BuildBlendSurface. OnCompute
 * stores the result in the result state under a body from AddOrGetBody; the preview path replaces
 * the feature's entities with it. BuildBlendSurface resolves the edges and faces against the given
 * state and finds each edge's trim-curve index on its face. It then picks an orientation for the
 * second edge, calls Surface.Blend, and turns the surface so its U start lies on the first edge.
 * Last, it scales the end tangents by the two influence values. The definition is written to and
 * read from a "Definition" child element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepBlendFaceFeature : AModelFeature<BrepBlendFaceDefinition>
    {
        public Surface BlendSurface { get; private set; }

        /// <summary>
        /// The entity collection starts empty; only ComputePreviewEntities fills it.
        /// </summary>
        public BrepBlendFaceFeature(string name, Model mdl, BrepBlendFaceDefinition def) :
            base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;

        }

        /// <summary>
        /// Reads the "Definition" child element that ConvertToXElement writes.
        /// </summary>
        public BrepBlendFaceFeature(XElement elmt, CADModelSerializationContext ctx) :
            base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepBlendFaceDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// Builds from previousState, not the model's current state, and lets any exception from
        /// BuildBlendSurface propagate to the caller.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            Brep bSurf = BuildBlendSurface(previousState);

            // create a new unique body id
            Body resBody = AddOrGetBody(BodyTypes.Brep);

            // The Brep is wrapped with the body's ID, so the result state maps that body to the
            // new blend geometry.
            resultState.SetBodyState(resBody, new BrepWithIDs(resBody.ID, bSurf));

        }
        /// <summary>
        /// Unlike OnCompute, this builds against Model.CurrentState. Entities are cleared before
        /// the build, so when the build throws, the exception is swallowed and an empty list is
        /// returned.
        /// </summary>
        public List<Entity> ComputePreviewEntities()
        {
            try
            {
                Entities.Clear();

                Brep b = BuildBlendSurface(this.Model.CurrentState);
                if (b != null)
                {
                    Entities.Add(b);
                }

            }
            catch (Exception)
            {

            }

            return Entities.OwnedEntities;
        }
        private Brep BuildBlendSurface(ModelState state)
        {
            try
            {
                // Each of the four lookups needs a body before any edge or face can be resolved.
                if (Definition.EdgeA.Body == null || Definition.EdgeB.Body == null || Definition.FaceA.Body == null || Definition.FaceB.Body == null)
                    throw new DefinitionException("BlendFaceFeature: Target bodies, edge IDs or face IDs not set.");

                BlendFaceTopoLookup bft1 = Definition.EdgeA;
                BlendFaceTopoLookup bft2 = Definition.EdgeB;
                BlendFaceTopoLookup bft3 = Definition.FaceA;
                BlendFaceTopoLookup bft4 = Definition.FaceB;
                Brep.Edge e1 = bft1.GetEdge(state);
                Brep.Edge e2 = bft2.GetEdge(state);
                Brep.Face f1 = bft3.GetFace(state);
                Brep.Face f2 = bft4.GetFace(state);

                // A face with no parametric surface gets its owning Brep rebuilt in the state. The
                // same face object is then checked again, and an exception is thrown if it is
                // still empty.
                if (f1.Parametric == null || f1.Parametric.Length == 0)
                {
                    ((Brep)state.GetBodyState(bft3.Body)).Rebuild();
                    if (f1.Parametric == null || f1.Parametric.Length == 0)
                        throw new Exception("Invalid body.");
                }


                // Only the face's first parametric surface is used, and the blend works on a copy
                // of it.
                Surface surf1 = f1.Parametric[0].Clone() as Surface;
                bool edgeReversed;
                TrimCurve edge1 = null;
                // If no trim curve matches, the index is -1 and edge1 stays null, so the distance
                // step below throws.
                int edgeIndex1 = GetEdgeIndexOnFace(e1, f1, out edgeReversed, out edge1);

                if (f2.Parametric == null || f2.Parametric.Length == 0)
                {
                    ((Brep)state.GetBodyState(bft4.Body)).Rebuild();
                    if (f2.Parametric == null || f2.Parametric.Length == 0)
                        throw new Exception("Invalid body.");
                }

                Surface surf2 = f2.Parametric[0].Clone() as Surface;
                bool edgeReversed2;
                TrimCurve edge2 = null;
                int edgeIndex2 = GetEdgeIndexOnFace(e2, f2, out edgeReversed2, out edge2);

                // dd1 pairs start with start and end with end; dd2 pairs start with end. For
                // example, with edge1 from (0,0,0) to (10,0,0) and edge2 from (10,5,0) to (0,5,0):
                // dd1 ≈ 11.18 + 11.18 = 22.36 and dd2 = 5 + 5 = 10, so the second edge is
                // reversed.
                double d11 = edge1.Edge.StartPoint.DistanceTo(edge2.Edge.StartPoint);
                double d12 = edge1.Edge.EndPoint.DistanceTo(edge2.Edge.EndPoint);
                double dd1 = d11 + d12;
                double d21 = edge1.Edge.StartPoint.DistanceTo(edge2.Edge.EndPoint);
                double d22 = edge1.Edge.EndPoint.DistanceTo(edge2.Edge.StartPoint);
                double dd2 = d21 + d22;
                bool reverseSecond;
                // On a near tie the pairing can't decide, so tangents taken at each edge's
                // mid-domain decide instead: opposite tangents (negative dot product) reverse the
                // second edge.
                if (Math.Abs(dd1 - dd2) < 0.000001) // edges are close to parllel, check edge tangent directions
                {
                    Vector3D e1t = edge1.Edge.TangentAt(edge1.Edge.Domain.Mid);
                    Vector3D e2t = edge2.Edge.TangentAt(edge2.Edge.Domain.Mid);
                    bool alongEdges = Vector3D.Dot(e1t, e2t) < 0;
                    reverseSecond = alongEdges;
                }
                else if (dd2 < dd1)
                {
                    reverseSecond = true;
                }
                else
                {
                    reverseSecond = false;
                }

                // The user's Reverse flag inverts whatever orientation was chosen above.
                if (Definition.Reverse.Value)
                    reverseSecond = !reverseSecond;

                Surface blendSurf = Surface.Blend(surf1, surf2, edgeIndex1, edgeIndex2, Definition.Tolerance, false, reverseSecond);

                // midpoint of the isocurve at the start of the U domain
                ICurve isoU = blendSurf.IsocurveV(blendSurf.DomainU.t0);
                Point3D centerPt = isoU.PointAt(isoU.Domain.Mid);

                // we need to check whether the surface was reversed, so we check the distance between
                // the input curves and the isocurve midpoint
                bool swapUV = false;
                // Item2 is read as the distance from the U-start isocurve midpoint to the first
                // edge's curve. Within 0.001 the surface already starts on the first edge;
                // otherwise, a midpoint lying on the second edge means only U runs backwards.
                if (e1.Curve.ClosestPointToWithMaxDist(centerPt).Item2 > 0.001) // mismatch
                {
                    if (e2.Curve.ClosestPointToWithMaxDist(centerPt).Item2 < 0.001) // assume just reversed U
                    {
                        blendSurf.ReverseU();
                    }
                    else // mismatch
                    {
                        swapUV = true;
                    }
                }

                // When the midpoint lies on neither edge, U and V are swapped and the midpoint is
                // taken again. A remaining mismatch is then handled by reversing U, with no
                // further check.
                if (swapUV) // check whether U and V parameters are reversed
                {
                    blendSurf.SwapUV();
                    ICurve isoU2 = blendSurf.IsocurveV(blendSurf.DomainU.t0);
                    centerPt = isoU2.PointAt(isoU2.Domain.Mid);

                    if (e1.Curve.ClosestPointToWithMaxDist(centerPt).Item2 > 0.001) // mismatch
                        blendSurf.ReverseU(); // we assume that we only need to reverseU to solve mismatch
                }

                // Tangents are scaled before converting to a Brep. The colour is light blue with
                // alpha 100 of 255, so the patch is drawn translucent.
                Brep resultBrep = ScaleTangents(blendSurf, Definition.InfluenceA, Definition.InfluenceB).ConvertToBrep();
                resultBrep.Color = System.Drawing.Color.FromArgb(100, System.Drawing.Color.LightBlue);
                return resultBrep;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works on a clone, with control points indexed [u, v]. For each V column, the second U
        /// row is moved to a + (b − a)·influenceA, where a is the first row and b the second. For
        /// example, a = (0,0,0), b = (1,0,0) and influenceA = 2 give (2,0,0). The far end mirrors
        /// this from the last row. An influence within 0.001 of 1 is skipped, since it would leave
        /// the point in place.
        /// </summary>
        private Surface ScaleTangents(Surface surf, double influenceA, double influenceB)
        {
            Surface scaledSurf = (Surface)surf.Clone();

            var cp = scaledSurf.ControlPoints;
            var cpu = cp.GetLength(0);
            var cpv = cp.GetLength(1);

            // With three or fewer U rows, the second row and the second-to-last row would coincide
            // or overlap the ends, so the surface is returned unscaled.
            if (cpu <= 3)
                return scaledSurf;

            for (int i = 0; i < cpv; i++)
            {
                if (Math.Abs(influenceA - 1.0) > 0.001)
                {
                    var a = cp[0, i];
                    var b = cp[1, i];
                    var v = new Vector3D(a, b);
                    cp[1, i] = new Point4D(a + v * influenceA);
                }

                if (Math.Abs(influenceB - 1.0) > 0.001)
                {
                    var a = cp[cpu - 2, i];
                    var b = cp[cpu - 1, i];
                    var v = new Vector3D(b, a);
                    cp[cpu - 2, i] = new Point4D(b + v * influenceB);
                }
            }

            // Edges are rebuilt because the control points changed.
            scaledSurf.RebuildEdges();

            return scaledSurf;

        }

        /// <summary>
        /// Searches only the first contour of the face's first parametric surface. i counts only
        /// TrimCurve entries, so other segments don't advance the index. The cast throws if that
        /// contour is not a CompositeCurve. With no match it returns -1 and a null trimCurve, and
        /// the reversed flag holds the last comparison's result.
        /// </summary>
        private int GetEdgeIndexOnFace(Brep.Edge e, Brep.Face f, out bool surfaceEdgeReversed, out TrimCurve trimCurve)
        {
            trimCurve = null;
            surfaceEdgeReversed = false;
            var tc = f.Parametric[0].Trimming.ContourList[0];
            var cc = (CompositeCurve)tc;
            int i = 0;
            foreach (var c in cc.CurveList)
            {
                if (c is TrimCurve)
                {
                    var c2 = c as TrimCurve;
                    if (CurveUtil.SimpleCurveCompare(c2.Edge, e.Curve, out surfaceEdgeReversed))
                    {
                        trimCurve = c2;
                        return i;
                    }
                    i++;
                }
            }
            return -1;
        }

        /// <summary>
        /// Throws unless the context is a CADModelSerializationContext. The base element is
        /// extended with the definition under "Definition" when one is set.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var cadCtx = ctx as CADModelSerializationContext;
            if (cadCtx == null)
                throw new Exception("BrepBlendFaceFeature can only be serialized in a CADModelSerializationContext!");

            var featElmt = base.ConvertToXElement(cadCtx);

            if (Definition != null)
                featElmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return featElmt;
        }
    }
}
