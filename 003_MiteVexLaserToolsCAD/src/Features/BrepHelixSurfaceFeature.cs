/*
 * Builds a B-rep surface spanning two or more helix-on-body curves, and removes selected topology
 * elements from a body. The helix feature reads the input curves' frames and shifts each curve's
 * vertices into the first curve's frame. It then narrows all curves to the angle range they share,
 * resamples them and hands the per-curve vertex lists to BuildBrep, which joins consecutive curves
 * with ruled faces. OnCompute stores the result as the body's state. The defeature feature reads a
 * body's previous state, removes elements chosen by index, and writes back the result, or null
 * when no faces remain; both features round-trip through XML under a "Definition" child element.
 */
using System.Xml.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.CAD.Serialization;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// A feature that generates a Brep surface spanned between a 
    /// set of two or more helix-on-body curves
    /// </summary>
    public class BrepHelixSurfaceFeature : AModelFeature<BrepHelixSurfaceDefinition>
    {
        /// <summary>
        /// Resampled vertices for each input curve, in input order, as set by the last OnCompute
        /// that produced a result; null until then.
        /// </summary>
        public List<List<HelixVertex>> EdgeHelixVertices { get; private set; }
        /// <summary>
        /// Frame of the first input curve, into which every curve's vertices are shifted before
        /// resampling.
        /// </summary>
        public Frame HelixFrame { get; private set; }

        private List<Entity> m_DebugEntities = new List<Entity>();

        /// <summary>
        /// Largest angular step, in degrees, used both when resampling each curve and when fitting
        /// each boundary curve.
        /// </summary>
        private static double s_MaxAngleStepDeg = 10d;

        public BrepHelixSurfaceFeature(string name, Model mdl, BrepHelixSurfaceDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        /// <summary>
        /// Runs the same computation as OnCompute without changing the feature's stored state;
        /// invalid input still throws, and only the out results are discarded.
        /// </summary>
        public List<Entity> ComputePreviewEntities(ModelState previousState)
        {
            var r = ComputeEntities(previousState, out Frame frame, out List<List<HelixVertex>> exyz, out List<Entity> debugEnts);
            return r ?? new List<Entity>();
        }

        /// <summary>
        /// Returns a list holding only the surface Brep; throws when fewer than two curves are
        /// given or any input curve's status is not OK.
        /// </summary>
        private List<Entity> ComputeEntities(ModelState previoueState, out Frame helixFrame, out List<List<HelixVertex>> edgeVertices, out List<Entity> debugEnts)
        {
            helixFrame = null;
            edgeVertices = null;
            debugEnts = null;

            if (Definition.Curves.Count< 2)
            {
                throw new Core.Exceptions.DefinitionException("Helix surface feature requires at least two input curves.");
            }

            List<Sketch3DHelixOnBodyFeature> helixFeats = Definition.Curves.ToList().ConvertAll(hf => hf.Feature);
            if (helixFeats.Any(h => h.Status.Status != FeatureStatusEnum.OK))
            {
                throw new Exception("Input curves are not up to date");
            }

            //Gather all of the transformations
            helixFrame = helixFeats.First().HelixFrame;
            // For each curve this collects two values: the angle of its X axis around the first
            // frame's Z axis plus its extra whole revolutions, and the Z height of its origin in
            // that frame.
            List<double> radAngles = new List<double>();
            List<double> yOffsets = new List<double>();
            int offsetRev = 0;
            for (int i = 0; i < helixFeats.Count; i++)
            {
                yOffsets.Add(helixFrame.ToLocalPoint(helixFeats[i].HelixFrame.Root).Z);
                var locX = helixFrame.ToLocalVector(helixFeats[i].HelixFrame.X);
                offsetRev = 0;
                // A curve missing from HelixRevolutionOffsets gets 0 from TryGetValue, so it adds
                // no revolutions; an offset of 1 adds 2π.
                Definition.HelixRevolutionOffsets.TryGetValue(helixFeats[i], out offsetRev);
                radAngles.Add(Math.Atan2(locX.Y, locX.X)+offsetRev*Math.PI *2.0);                
            }

            //Convert offset HelixVertex objects using the existing transformations
            var unifiedVerts = helixFeats.ConvertAll(h =>
                h.HelixVertices.ConvertAll(hv => new HelixVertex(hv.Item1))
            );
            // In its own frame the first curve's X axis has angle 0, so its shift is its
            // revolution offset alone; the range therefore starts from its end angles plus that
            // offset.
            offsetRev = 0;
            Definition.HelixRevolutionOffsets.TryGetValue(helixFeats.First(), out offsetRev);
            var offset = offsetRev * Math.PI * 2.0;
            double min_angle = unifiedVerts[0][0].Angle + offset;
            double max_angle = unifiedVerts[0].Last().Angle + offset;
            for (int i = 0; i < helixFeats.Count; i++)
            {
                foreach (var v in unifiedVerts[i]) 
                {                    
                    // Rotates and lifts each copied vertex by this curve's angle and height
                    // offsets.
                    v.RadiusAngleHeight.Y += radAngles[i];                    
                    v.RadiusAngleHeight.Z += yOffsets[i];
                }

                var first = unifiedVerts[i][0].Angle;
                var last = unifiedVerts[i].Last().Angle;

                // Narrows [min_angle, max_angle] to the range every curve covers. For ascending
                // angles it keeps the largest start and the smallest end, so curves spanning 0..10
                // and 2..12 give 2..10. For descending angles the comparisons flip.
                if (min_angle < max_angle)
                {
                    if (first > min_angle)
                        min_angle = first;
                    if (last < max_angle)
                        max_angle = last;
                }
                else
                {
                    if (first < min_angle)
                        min_angle = first;
                    if (last > max_angle)
                        max_angle = last;
                }                
            }

            // Pulls both bounds 0.01 inward whichever way the range runs, so 2..10 becomes
            // 2.01..9.99 and the trim stays inside every curve's span.
            if (min_angle < max_angle)
            {
                min_angle += 0.01;
                max_angle -= 0.01;
            }
            else
            {
                min_angle -= 0.01;
                max_angle += 0.01;
            }


            //Convert into cartesian coordinates and build a curve; gather start/end points to build edges
            edgeVertices = new List<List<HelixVertex>>();
            // Every curve is resampled with the same angle range and step before BuildBrep pairs
            // up their control points.
            for (int i = 0; i < unifiedVerts.Count; i++)
            {
                edgeVertices.Add(HelixVertex.BuildApproximationVertices(unifiedVerts[i], helixFrame, s_MaxAngleStepDeg, min_angle, max_angle));
            }

            //Set up boundary curves, vertices, edges
            debugEnts = new List<Entity>();
            // The Brep is drawn dark grey, and each fitted boundary curve collected in debugEnts
            // gets heavy red lines.
            Brep b = BuildBrep(edgeVertices, helixFrame, debugEnts);
            b.Color = Color.DarkGray;
            b.ColorMethod = colorMethodType.byLayer;
            foreach(var e in debugEnts)
            {
                e.Color = Color.Red;
                e.ColorMethod = colorMethodType.byLayer;
                e.LineWeight = 8;
                e.LineWeightMethod = colorMethodType.byLayer;
            }

            return new List<Entity> { b };
        }

        /// <summary>
        /// Clears this feature's entities, computes the surface and stores it as the Brep body's
        /// state under the body's ID. A null result sets the body state to null, and exceptions
        /// from ComputeEntities are not caught here.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            Entities.Clear();
            m_DebugEntities.Clear();

            //Add/Get body from state
            var body = AddOrGetBody(BodyTypes.Brep);

            List<Entity> rent = ComputeEntities(previousState, out Frame frame, out List<List<HelixVertex>> edgeVertices, out List<Entity> debugEnts);
            if (rent != null)
            {
                Entities.AddRange(rent);
                EdgeHelixVertices = edgeVertices;
                HelixFrame = frame;
                // rent holds only the Brep, so index 0 is the surface.
                var nb = new BrepWithIDs(body.ID, rent[0] as Brep);
                resultState.SetBodyState(body, nb);
            }
            else
            {
                resultState.SetBodyState(body, null);
            }


        }

        /// <summary>
        /// Joins consecutive vertex lists with ruled faces. Each list becomes a fitted curve with a
        /// start and an end vertex, and each neighbouring pair gets two straight side edges and one
        /// face. It needs at least one list: n lists give 2n vertices, 1+3(n-1) edges and n-1
        /// faces. Every curve is also added to debugEnts, which must not be null.
        /// </summary>
        public static Brep BuildBrep(List<List<HelixVertex>> unifiedVerts, Frame helixFrame, List<Entity> debugEnts)
        {
            //Create Brep vertices
            var vertices = new List<Brep.Vertex>();
            var edges = new List<Brep.Edge>();
            var faces = new List<Brep.Face>();

            // Edge and end-vertex indices for the previous and current curve; the first curve owns
            // edge 0 and vertices 0 and 1.
            int prevTopEdgeInd = 0, topEdgeInd = 0;
            int prevLeftVertInd = 0, leftVertInd = 0;
            int prevRightVertInd = 1, rightVertInd = 1;

            var prevTopCrv = HelixVertex.BuildCurve(unifiedVerts[0], helixFrame, s_MaxAngleStepDeg);
            debugEnts.Add(prevTopCrv);
            var topCrv = prevTopCrv;
            edges.Add(new Brep.Edge(prevTopCrv, 0, 1));
            vertices.Add(prevTopCrv.StartPoint.AsVertex());
            vertices.Add(prevTopCrv.EndPoint.AsVertex());

            for (int i = 1; i < unifiedVerts.Count; i++)
            {
                prevTopCrv = topCrv;

                prevTopEdgeInd = topEdgeInd;
                prevLeftVertInd = leftVertInd;
                prevRightVertInd = rightVertInd;
                topCrv = HelixVertex.BuildCurve(unifiedVerts[i], helixFrame, s_MaxAngleStepDeg);
                debugEnts.Add(topCrv);

                leftVertInd = vertices.Count;
                vertices.Add(topCrv.StartPoint.AsVertex());
                rightVertInd = vertices.Count;
                vertices.Add(topCrv.EndPoint.AsVertex());

                //Build connecting edges
                var startSideCrv = new Line(prevTopCrv.StartPoint, topCrv.StartPoint);
                // With three lists, pass 1 adds edges 1 (vertex 0→2), 2 (1→3) and 3 (2→3), and
                // pass 2 adds edges 4 (2→4), 5 (3→5) and 6 (4→5).
                var startSideEdgeInd = edges.Count;
                edges.Add(new Brep.Edge(startSideCrv, prevLeftVertInd, leftVertInd));

                var endSideCrv = new Line(prevTopCrv.EndPoint, topCrv.EndPoint);
                var endSideEdgeInd = edges.Count;
                edges.Add(new Brep.Edge(endSideCrv, prevRightVertInd, rightVertInd));

                //Generate edge
                var topEdge = new Brep.Edge(
                    topCrv, 
                    leftVertInd, 
                    rightVertInd);

                topEdgeInd = edges.Count;
                edges.Add(topEdge);

                // Makes the j-th control points of the previous and current curve the two rows of
                // a surface that is linear across the rows (degree 1, knots 0,0,1,1). The current
                // curve needs at least as many control points, and the previous curve's degree and
                // knots are used for both rows.
                var cps = new Point4D[prevTopCrv.ControlPoints.Length, 2];
                for (int j = 0; j < prevTopCrv.ControlPoints.Length; j++)
                {
                    cps[j, 0] = prevTopCrv.ControlPoints[j].Clone() as Point4D;
                    cps[j, 1] = topCrv.ControlPoints[j].Clone() as Point4D;
                }

                //Generate face between them
                var srf = new NurbsSurf(
                    prevTopCrv.Degree, //Degree of the curve
                    prevTopCrv.KnotVector, //The knot vector of the curve
                    1,
                    new double[] { 0, 0, 1, 1 }, //Two curves (previous then top)
                    cps, //Curve control points
                    0);

                // Walks prevLeft → left → right → prevRight → prevLeft: the start side and new
                // curve run forward while the end side and previous curve run reversed, which
                // closes the loop.
                var fl = new Brep.Loop(
                    new Brep.OrientedEdge[]
                    {
                        new Brep.OrientedEdge(startSideEdgeInd, true), //Left curve
                        new Brep.OrientedEdge(topEdgeInd, true),
                        new Brep.OrientedEdge(endSideEdgeInd, false), //Right curve
                        new Brep.OrientedEdge(prevTopEdgeInd, false),
                    });

                var face = new Brep.Face(srf, fl);
                faces.Add(face);
            }

            //Build Brep
            var pts = vertices.ToArray();
            return new Brep(
                pts,
                edges.ToArray(),
                faces.ToArray(),
                null,
                0.001);

        }

        /// <summary>
        /// Restores the definition from the "Definition" child that ConvertToXElement writes.
        /// </summary>
        public BrepHelixSurfaceFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {            
            Definition = new BrepHelixSurfaceDefinition(elmt.Element("Definition"), ctx);
        }
        /// <summary>
        /// Throws unless ctx is a CADModelSerializationContext; a null Definition writes no
        /// "Definition" child.
        /// </summary>
        public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext context))
            {
                throw new Exception("BrepHelixSurfaceFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement elmt = base.ConvertToXElement(context);

            if (Definition != null)
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return elmt;
        }
    }


    /// <summary>
    /// Holds body IDs and indices into a body's removable elements for BrepDefeatureFeature, which
    /// reads only the first body ID.
    /// </summary>
    public class BrepDefeatureFeatureDefinition : AModelFeatureDefinition
    {
        public Core.Components.ObservableIntCollectionComponent FeatureIndices { get; } = new Core.Components.ObservableIntCollectionComponent();
        public Core.Components.ObservableStringCollectionComponent BodyIDs { get; } = new Core.Components.ObservableStringCollectionComponent();


        public BrepDefeatureFeatureDefinition() : base() { }
        public BrepDefeatureFeatureDefinition(BrepDefeatureFeatureDefinition other) : base(other) { }
        public BrepDefeatureFeatureDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        {
        }
        public override XElement ConvertToXElement(string name, Core.Serialization.FeatureSerializationContext ctx)
        {
            var e = base.ConvertToXElement(name, ctx);

            return e;
        }
    }

    public class BrepDefeatureFeature : AModelFeature<BrepDefeatureFeatureDefinition>
    {
        /// <summary>
        /// Removes one element in place and returns the same Brep; returns null if brep is null or
        /// the removal throws.
        /// </summary>
        private Brep Defeature(Brep brep, Brep.TopologyElement feature)
        {
            try
            {
                brep?.Remove(feature);
                return brep;
            }
            catch
            {
                brep = null;
            }

            return brep;
        }


        public BrepDefeatureFeature(string name, Model mdl, BrepDefeatureFeatureDefinition def) : base(name, mdl, new ModelFeatureEntityCollection()) { Definition = def; }
        /// <summary>
        /// Removes the selected elements from the first listed body's previous Brep state,
        /// rebuilding after each removal.
        /// </summary>
        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            Status.Progress = 0;

            var id = Definition.BodyIDs.Data[0];
            var b = Model.Bodies[id];
            var previousBrep = previousState.GetBodyState(b) as Brep;
            var brep = new BrepWithIDs(id, previousBrep);
            var removableFeatures = brep.GetRemovableElements();
            var fList = new List<Brep.TopologyElement>();
            if (removableFeatures != null && removableFeatures.Length > 0
                && Definition.FeatureIndices != null && Definition.FeatureIndices.Data.Count > 0)
            {
                //Convert indices to features from the selection
                for (int i = 0; i < Definition.FeatureIndices.Data.Count; i++)
                {
                    var featInd = Definition.FeatureIndices.Data[i];
                    // Indices outside 0..Length-1 are skipped: with four removable elements,
                    // indices [1, 7, -1] select only element 1.
                    if (featInd >= 0 && featInd < removableFeatures.Length)
                        fList.Add(removableFeatures[featInd]);
                }

                foreach (var feature in fList)
                {
                    // If a removal or rebuild throws, the error is ignored and the loop goes on to
                    // the next element.
                    try
                    {
                        // removableFeatures was read before any removal, so this tests membership
                        // in that original list.
                        if (!removableFeatures.Contains(feature))
                            continue;
                        brep.Remove(feature);
                        brep.Rebuild(0.0, false);
                    }
                    catch { }
                }
            }

            // A body with every face removed is stored as null rather than as an empty Brep.
            if (brep.Faces.Length == 0)
            {
                resultState.SetBodyState(b, null);
                return;
            }

            resultState.SetBodyState(b, brep);

        }

        public BrepDefeatureFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepDefeatureFeatureDefinition(elmt.Element("Definition"), ctx);
        }
        /// <summary>
        /// Uses the same XML layout and context rule as BrepHelixSurfaceFeature.
        /// </summary>
        public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
        {
            if (!(ctx is CADModelSerializationContext context))
            {
                throw new Exception("BrepDefeatureFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement elmt = base.ConvertToXElement(context);
            if (Definition != null)
                elmt.Add(Definition.ConvertToXElement("Definition", ctx));

            return elmt;
        }
    }
}
