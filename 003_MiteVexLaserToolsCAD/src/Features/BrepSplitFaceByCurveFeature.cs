/*
 * Splits selected faces of a target body in place, using curves from the definition's split
 * profile. Inside ExecuteInThread, OnCompute wraps the previous state's brep and rebuilds it if a
 * selected face lacks parametric data. It then groups the profile curves into connected sets and,
 * for each face and each set, chooses curves with GetSplitCurves and calls SubdivideBy. Each
 * success writes the body back to the result state, and the first failure throws a
 * DefinitionException. GetEdgeCurves feeds GetSplitCurves the boundary curves of a face.
 * GetCurvesForFace counts how often curve ends touch those boundaries. Serialization follows the
 * base XML plus a "Definition" child.
 */
using DevExpress.Utils.Extensions;

using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;



namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Splits a Brep face (or multiple faces) by one or more curves.
    /// Updates the original body.
    /// </summary>
    public class BrepSplitFaceByCurveFeature : AModelFeature<BrepSplitFaceByCurveDefinition>
    {
        public BrepSplitFaceByCurveFeature(string name, Model mdl, BrepSplitFaceByCurveDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            // The definition is assigned after the base constructor has built the feature with an
            // empty entity collection.
            Definition = def;
        }
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // The target body is checked before the work is handed to ExecuteInThread.
            Definition.CheckTargetBody(Model, true, true);

            ExecuteInThread(() =>
            {
                var body = new BrepWithIDs(Definition.TargetBody.Body.ID, previousState.GetBodyState(Definition.TargetBody) as Brep);
                var faces = body.FacesByIds(Definition.FaceIDs);

                foreach (var face in faces)
                {
                    // A single face without parametric data triggers a single rebuild of the whole
                    // body; the break prevents rebuilding again for later faces.
                    if (face.Parametric == null)
                    {
                        body.Rebuild(0, false);
                        break;
                    }
                }

                // The body's rebuild tolerance is the joining tolerance for the curve sets; each
                // profile geometry is read from the previous state and cloned, so the sets hold
                // copies.
                var ltol = body.RebuildTolerance;
                var connectedSets = CurveUtil.BuildConnectedCurveSets(Definition.SplitProfile.Select(p => p.GetGeometry(previousState).Clone() as ICurve), ltol);

                foreach (var id in Definition.FaceIDs)
                {
                    var face = body.FaceById(id);


                    foreach (var set in connectedSets)
                    {
                        // The index is looked up again for each set because it runs after earlier
                        // SubdivideBy calls on the same body.
                        int faceIdx = body.Faces.IndexOf(bf => bf == face);

                        var curves = GetSplitCurves(body, face, set);

                        // Every face is tried with every connected set in turn, so two faces and
                        // three sets mean up to six SubdivideBy calls.
                        booleanFailureType failureType = body.SubdivideBy(faceIdx, curves);

                        // On success the body state is written and the next curve set is tried on
                        // the same face.
                        if (failureType == booleanFailureType.Success)
                        {
                            // Each success stores the same body object again, so the result state
                            // ends with the body after the last successful split.
                            resultState.SetBodyState(Definition.TargetBody, body);
                            continue;
                        }
                        else
                        {
                            // A failure type other than the two named below throws with an empty
                            // message; the format strings have no placeholders, so their extra
                            // argument leaves the text unchanged.
                            var message = string.Empty;

                            if (failureType == booleanFailureType.Failure)
                            {
                                message = string.Format("The selected curve does not fully intersect the face", string.Empty);
                            }
                            else if (failureType == booleanFailureType.ParametricSubdivisionFailure)
                            {
                                message = string.Format("Operation could not be performed. Face split failed.", string.Empty);
                            }

                            throw new DefinitionException(message);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Walks the set in order, skipping curves until one starts on the face boundary, then
        /// keeps that curve and every later one, returning as soon as a kept curve ends on the
        /// boundary. For a set [a, b, c, d] where b starts on an edge and c ends on one, the result
        /// is [b, c]. With no end on the boundary the result runs to the end of the set; with no
        /// start on it, the list is empty.
        /// </summary>
        private List<ICurve> GetSplitCurves(Brep brep, Brep.Face face, List<ICurve> allCurves)
        {
            var found = false;
            var edgeCurves = GetEdgeCurves(brep, face);

            var curves = new List<ICurve>();

            for (int i = 0; i < allCurves.Count; i++)
            {
                ICurve curve = allCurves[i];

                foreach (var edgeCurve in edgeCurves)
                {
                    // The closest-point parameter is mapped back to a point, and a distance under
                    // the fixed 0.001 counts as lying on that edge, independent of the body
                    // tolerance.
                    edgeCurve.ClosestPointTo(curve.StartPoint, out var t);
                    if (edgeCurve.PointAt(t).DistanceTo(curve.StartPoint) < 0.001)
                    {
                        found = true;
                        break; // start point is on boundary
                    }
                }

                if (found)
                {
                    curves.Add(curve);

                    foreach (var edgeCurve in edgeCurves)
                    {
                        edgeCurve.ClosestPointTo(curve.EndPoint, out var t);
                        if (edgeCurve.PointAt(t).DistanceTo(curve.EndPoint) < 0.001)
                        {
                            return curves; // end point is on boundary
                        }
                    }
                }


            }

            return curves;
        }


        /// <summary>
        /// Gathers the curve of each oriented edge in every loop of the face, outer and inner,
        /// through its CurveIndex into the brep's edge list.
        /// </summary>
        private List<ICurve> GetEdgeCurves(Brep brep, Brep.Face face)
        {
            var edgeCurves = new List<ICurve>();
            foreach (Brep.Loop loop in face.Loops)
            {
                foreach (Brep.OrientedEdge oe in loop.Segments)
                {
                    Brep.Edge edge = brep.Edges[oe.CurveIndex];
                    edgeCurves.Add(edge.Curve);
                }
            }
            return edgeCurves;
        }
        /// <summary>
        /// Returns the curves whose end points touch the edges of the given face more than once.
        /// </summary>
        /// <param name="brep">The brep owning the face.</param>
        /// <param name="face">The face whose edges are checked.</param>
        /// <param name="allCurves">The curves to check.</param>
        private List<ICurve> GetCurvesForFace(Brep brep, Brep.Face face, List<ICurve> allCurves)
        {
            // Each match against an edge counts once, for start and end separately. A curve whose
            // start sits where two edges meet scores 2 and is returned even if its end lies inside
            // the face.
            var curveToCheck = new Dictionary<ICurve, int>();

            foreach (Brep.Loop loop in face.Loops)
            {
                foreach (Brep.OrientedEdge oe in loop.Segments)
                {
                    Brep.Edge edge = brep.Edges[oe.CurveIndex];

                    foreach (ICurve c in allCurves)
                    {
                        edge.Curve.ClosestPointTo(c.StartPoint, out double t);

                        if (edge.Curve.PointAt(t).DistanceTo(c.StartPoint) < 0.001)
                        {
                            if (curveToCheck.ContainsKey(c))
                            {
                                curveToCheck[c]++;
                            }
                            else
                            {
                                curveToCheck[c] = 1;
                            }
                        }

                        edge.Curve.ClosestPointTo(c.EndPoint, out t);
                        if (edge.Curve.PointAt(t).DistanceTo(c.EndPoint) < 0.001)
                        {
                            if (curveToCheck.ContainsKey(c))
                            {
                                curveToCheck[c]++;
                            }
                            else
                            {
                                curveToCheck[c] = 1;
                            }
                        }
                    }
                }
            }

            // Only curves with more than one boundary match are kept.
            return curveToCheck.Where(kvp => kvp.Value > 1).Select(kvp => kvp.Key).ToList();
        }


        #region Serialization
        /// <summary>
        /// Initializes a new instance of the <see cref="BrepSplitFaceByCurveFeature"/> class using a serialization context.
        /// </summary>
        /// <param name="elmt">XML Element to initialize the feature from.</param>
        /// <param name="ctx">The serialization context.</param>
        public BrepSplitFaceByCurveFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Reads the definition from the "Definition" child written by ConvertToXElement.
            Definition = new BrepSplitFaceByCurveDefinition(elmt.Element("Definition"), ctx);
        }

        /// <summary>
        /// The base XML is written first and the definition is appended under "Definition", the
        /// name the XElement constructor expects.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext modelCtx))
            {
                throw new System.Exception("BrepSplitFaceByCurveFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement xml = base.ConvertToXElement(modelCtx);

            if (this.Definition != null)
            {
                xml.Add(this.Definition.ConvertToXElement("Definition", ctx));
            }

            return xml;
        }
        #endregion
    }
}
