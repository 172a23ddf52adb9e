/*
 * Splits selected faces of brep bodies along the curves where they intersect a second set of
 * faces. The work begins with CheckTargetBody and then moves to a worker thread. There it rebuilds
 * any brep whose faces lack parametric surfaces, intersects the first parametric surface of each
 * SplitFaces entry with those of each Faces entry, and groups the resulting curves into connected
 * sets. For each target face, the body's previous state is copied into the result state once. The
 * face is then subdivided by each curve set after GetSplitCurves trims that set to the run that
 * starts and ends on the face's edges. The first subdivision that does not succeed aborts the
 * compute with a DefinitionException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Point3D = devDept.Geometry.Point3D;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepSplitFaceByFaceFeature : AModelFeature<BrepSplitFaceByFaceDefinition>
    {
        #region • Constructors

        /// <summary>
        /// The feature starts with an empty ModelFeatureEntityCollection, and the definition is
        /// assigned only after the base constructor has run.
        /// </summary>
        public BrepSplitFaceByFaceFeature(string name, Model mdl, BrepSplitFaceByFaceDefinition def)
           : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        #endregion

        #region • Compute methods

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // This runs on the calling thread, so whatever it throws stops the compute before any
            // geometry work begins.
            Definition.CheckTargetBody(Model, true, true);

            ExecuteInThread(() =>
            {
                // The set gathers each distinct brep once, even when several selected faces belong
                // to the same body.
                HashSet<Brep> breps = new HashSet<Brep>();
                foreach (var item in Definition.Faces)
                {
                    // Faces without a parametric surface need their brep rebuilt, because
                    // Parametric[0] is read below.
                    if (item.GetFace().Parametric == null)
                    {
                        breps.Add(previousState.GetBodyState(item.Body) as Brep);
                    }
                }

                foreach (var item in Definition.SplitFaces)
                {
                    if (item.GetFace().Parametric == null)
                    {
                        breps.Add(previousState.GetBodyState(item.Body) as Brep);
                    }
                }

                breps.ForEach(b => b.Rebuild(0, false));

                // These queries are lazy and are evaluated only by ToList in the intersection
                // call, which comes after the rebuilds above.
                var surfaces = Definition.SplitFaces
                    .Select(sf => sf.GetFace(previousState).Parametric[0]);
                var surfaces2 = Definition.Faces
                    .Select(sf => sf.GetFace(previousState).Parametric[0]);

                ICurve[] aCurves = null;
                // SplitFaces surfaces are passed first and Faces surfaces second, with an
                // intersection tolerance of 0.01; any result other than Success throws.
                if (Surface.Intersection(surfaces.ToList(), surfaces2.ToList(), 0.01, out aCurves) != ssiFailureType.Success)
                {
                    throw new Exception("Intersection failed.");
                }

                // This is tighter than the intersection tolerance and matches the 0.001
                // endpoint-to-edge distance used in GetSplitCurves.
                var tol = 0.001;

                // Each connected set returned here is used below as one subdivision of the face.
                var curvesSets = CurveUtil.BuildConnectedCurveSets(aCurves, tol);

                foreach (var item in Definition.Faces)
                {
                    Brep.Face face;

                    var state = resultState.GetBodyState(item.Body) as BrepWithIDs;
                    // A copy is made the first time a body is touched, so the previous state is
                    // never modified; later faces on the same body reuse that copy, and their
                    // splits accumulate on it.
                    if (state == null || state == previousState.GetBodyState(item.Body))
                    {
                        state = new BrepWithIDs(previousState.GetBodyState(item.Body) as BrepWithIDs);
                        state.Rebuild(0, false);
                        resultState.SetBodyState(item.Body, state);
                    }

                    // The face is looked up by its ID in the copy, so splits made earlier on the
                    // same body are taken into account.
                    face = state.FaceById(item.FaceID);

                    foreach (var splitItem in curvesSets)
                    {
                        // The face index is looked up again on each pass, because every
                        // subdivision changes the brep's face list.
                        int faceindex = state.Faces.IndexOf(bf => bf == face);
                        var curvesTosplit = GetSplitCurves(state, face, splitItem);
                        var result = state.SubdivideBy(faceindex, curvesTosplit);

                        if (result == booleanFailureType.Success)
                        {
                            // IDs are rebuilt after every successful subdivision, before the next
                            // curve set is applied.
                            state.RebuildIDs();

                            resultState.SetBodyState(item.Body, state);
                        }
                        else
                        {
                            // A failure type other than Error or GenericFailure throws with an
                            // empty message.
                            var details = string.Empty;

                            if (result == booleanFailureType.Error)
                            {
                                details = string.Format("The selected curve does not fully intersect the face", string.Empty);
                            }
                            else if (result == booleanFailureType.GenericFailure)
                            {
                                details = string.Format("Operation could not be performed. Face split failed.", string.Empty);
                            }

                            // Splits already applied to this state object stay in place when this
                            // throws.
                            throw new DefinitionException(details);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Walks the curves in order and begins collecting at the first curve whose start lies
        /// within 0.001 of any edge of the face. From then on every curve is appended, until an
        /// appended curve ends on an edge. For example, with A (starts inside the face), B (starts
        /// on an edge) and C (ends on an edge), the result is [B, C]. If no curve starts on an
        /// edge, the result is empty.
        /// </summary>
        private List<ICurve> GetSplitCurves(Brep brep, Brep.Face face, List<ICurve> allCurves)
        {
            bool foundSegment = false;

            var edgeCurves = GetEdgeCurves(brep, face);

            var fixedCurves = new List<ICurve>();

            for (int i = 0; i < allCurves.Count; i++)
            {
                var curve = allCurves[i];

                foreach (var edge in edgeCurves)
                {
                    // The start point is projected onto the edge curve, and the distance from the
                    // point to its projection measures how close it is to that edge.
                    edge.ClosestPointTo(curve.StartPoint, out double t);
                    if (edge.PointAt(t).DistanceTo(curve.StartPoint) < 0.001)
                    {
                        foundSegment = true;
                        break;
                    }
                }

                if (foundSegment)
                {
                    fixedCurves.Add(curve);

                    foreach (var edge in edgeCurves)
                    {
                        edge.ClosestPointTo(curve.EndPoint, out double t);
                        if (edge.PointAt(t).DistanceTo(curve.EndPoint) < 0.001)
                        {
                            return fixedCurves;
                        }
                    }
                }
            }

            return fixedCurves;
        }

        /// <summary>
        /// Collects the curve of every oriented edge in every loop of the face, outer and inner
        /// alike.
        /// </summary>
        private List<ICurve> GetEdgeCurves(Brep brep, Brep.Face face)
        {
            var result = new List<ICurve>();

            foreach (var loop in face.Loops)
            {
                foreach (var orientedEdge in loop.Segments)
                {
                    var edge = brep.Edges[orientedEdge.CurveIndex];
                    result.Add(edge.Curve);
                }
            }

            return result;
        }

        /// <summary>
        /// Counts the endpoint-to-edge contacts of each curve over all edges of the face and keeps
        /// the curves with more than one contact. A curve that runs from one edge to another scores
        /// 2 and is kept. An endpoint that sits at a vertex shared by two edges also counts twice.
        /// </summary>
        private List<ICurve> GetCurvesForFace(Brep brep, Brep.Face face, List<ICurve> allCurves)
        {
            var edgesAt = new Dictionary<ICurve, int>();
            foreach (var loop in face.Loops)
            {
                foreach (var orientedEdge in loop.Segments)
                {
                    var edge = brep.Edges[orientedEdge.CurveIndex];

                    foreach (var curve in allCurves)
                    {
                        edge.Curve.ClosestPointTo(curve.StartPoint, out double t);
                        if (edge.Curve.PointAt(t).DistanceTo(curve.StartPoint) < 0.001)
                        {
                            if (edgesAt.ContainsKey(curve))
                            {
                                edgesAt[curve]++;
                            }
                            else
                            {
                                edgesAt[curve] = 1;
                            }
                        }

                        edge.Curve.ClosestPointTo(curve.EndPoint, out t);
                        if (edge.Curve.PointAt(t).DistanceTo(curve.EndPoint) < 0.001)
                        {
                            if (edgesAt.ContainsKey(curve))
                            {
                                edgesAt[curve]++;
                            }
                            else
                            {
                                edgesAt[curve] = 1;
                            }                            
                        }
                    }
                }
            }
            
            return edgesAt.Where(kvp => kvp.Value > 1).Select(kvp => kvp.Key).ToList();
        }

        /// <summary>
        /// Rebuilds a face's body when the face has no parametric surface, and adds the face that
        /// was fetched before that rebuild.
        /// </summary>
        private List<Brep.Face> GetFaces(ObservableFaceCollectionComponent faces, ModelState state)
        {
            var result = new List<Brep.Face>();
            foreach (FaceReferenceComponent face in faces)
            {
                var f = face.GetFace(state);

                if (f.Parametric == null)
                {
                    ((state.GetBodyState(face.Body) as BrepWithIDs)).Rebuild(0, false);
                }

                result.Add(f);
            }
            return result;
        }

        /// <summary>
        /// This works like GetFaces, but returns each face's first parametric surface.
        /// </summary>
        private List<Surface> GetSurfaces(ObservableFaceCollectionComponent faces, ModelState state)
        {
            var result = new List<Surface>();
            foreach (FaceReferenceComponent face in faces)
            {
                var f = face.GetFace(state);

                if (f.Parametric == null)
                {
                    ((state.GetBodyState(face.Body) as BrepWithIDs)).Rebuild(0, false);
                }

                var sur = f.Parametric[0];

                result.Add(sur);
            }
            return result;
        }

        #endregion

        #region • Serialization methods

        /// <summary>
        /// Initiates a feature from the XML element and serialization context.
        /// </summary>
        /// <param name="elmt">The XML element containing the serialized feature data.</param>
        /// <param name="ctx">The serialization context providing additional data for the conversion.</param>
        public BrepSplitFaceByFaceFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // The child element name matches the one written by ConvertToXElement.
            Definition = new BrepSplitFaceByFaceDefinition(elmt.Element(nameof(Definition)), ctx);
        }

        /// <summary>
        /// Serializes the feature into a XML element.
        /// </summary>
        /// <param name="ctx">The serialization context.</param>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CAD model context is accepted; any other context type throws before anything
            // is written.
            CADModelSerializationContext cADModelSerializationContext = ctx as CADModelSerializationContext;

            if (cADModelSerializationContext == null)
            {
                throw new Exception($"{nameof(BrepSplitFaceByFaceFeature)} can only be serialized in a {nameof(CADModelSerializationContext)}!");
            }

            XElement elmt = base.ConvertToXElement(cADModelSerializationContext);

            // The Definition child element is written only when a definition is set.
            if (Definition != null)
            {
                elmt.Add(Definition.ConvertToXElement(nameof(Definition), ctx));
            }

            return elmt;
        }

        #endregion
    }
}
