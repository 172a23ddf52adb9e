/*
 * Wraps one edge for CAM work: an edge of a Brep body or a sketch curve, each found by its index
 * in a source feature's entity list. The constructors build it from a selection, a Brep edge,
 * indices, a curve, XML or another instance. Each constructor subscribes to the feature's Changed
 * event, so Rebuild can re-resolve the body, edge, faces and curve from the stored indices when
 * the feature regenerates. GetTangentialEdgeStrip walks outward from this edge through smoothly
 * joining neighbours. The rest reports oriented ends, tangents and curves, face loops, per-surface
 * indices, and plane or box intersections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Brep;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Eyeshot = devDept.Eyeshot;
using Cad = MiteVex.LaserTools.CAD;
using CAD = MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core.Features;

using Serilog;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.Geometry
{
    /// <summary>
    /// Brep-backed instances have Body and Edge set and m_Curve null. Sketch-backed instances have
    /// m_Curve set and Body and Edge null, with EdgeIndex -1. IsSketchCurve and Curve tell the two
    /// apart by that null state.
    /// </summary>
    public class CAMGeometryEdge : CAMGeometryBase
    {
        /// <summary>
        /// Backing field for AlignmentFace. Constructors and Rebuild write it directly, so those
        /// assignments never raise AlignmentFaceChanged.
        /// </summary>
        private Face m_AlignmentFace;
        /// <summary>
        /// Only set for sketch curves; Brep-backed instances read their curve from Edge instead.
        /// </summary>
        private ICurve m_Curve;

        /// <summary>
        /// Shallow copy: Body, Edge, faces and curve are shared with the other instance, and only
        /// the Faces list itself is new. The copy subscribes to Changed on its own, so both
        /// instances rebuild independently when the feature changes.
        /// </summary>
        public CAMGeometryEdge(CAMGeometryEdge other)
            : base(CAMGeometryType.Edge)
        {
            // Goes through the property, but no handler can be attached yet, so no event fires
            // here.
            this.AlignmentFace = other.AlignmentFace;
            this.BisectingAngle = other.BisectingAngle;
            this.Body = other.Body;
            this.Edge = other.Edge;
            this.EdgeIndex = other.EdgeIndex;
            this.Faces = other.Faces.ToList();
            this.FeatureEntityIndex = other.FeatureEntityIndex;
            this.LocalEdgeIndex = other.LocalEdgeIndex;
            this.LocalSurfIndex = other.LocalSurfIndex;
            this.Reverse = other.Reverse;
            this.SourceFeature = other.SourceFeature;
            this.m_Curve = other.m_Curve;
            this.SourceFeature.Changed += this.SourceFeature_Changed;
        }

        /// <summary>
        /// The curve must be an Entity stored in the source feature's entity list. Its position
        /// there becomes FeatureEntityIndex, which Rebuild and serialization later use to find it
        /// again.
        /// </summary>
        public CAMGeometryEdge(ICurve curve, AFeature sourceFeature, bool reverse = false)
            : base(CAMGeometryType.Edge, sourceFeature)
        {
            if (curve == null) { throw new ArgumentNullException("curve"); }
            Entity curveAsEntity = curve as Entity;
            if (curveAsEntity == null) { throw new ArgumentException("Given curve is not an entity.", "curve"); }
            // SourceFeature is available here because the base constructor received it.
            this.FeatureEntityIndex = this.SourceFeature.Entities.IndexOf(curveAsEntity);
            if (this.FeatureEntityIndex == -1) { throw new ArgumentException("Given curve is not part of given feature.", "curve"); }
            this.m_Curve = curve;
            this.Body = null;
            this.Edge = null;
            this.EdgeIndex = -1;
            this.Faces = new List<Face>();
            this.Reverse = reverse;
            this.m_AlignmentFace = null;
            this.BisectingAngle = false;
            this.SourceFeature.Changed += this.SourceFeature_Changed;
        }

        /// <summary>
        /// Rebuilds an instance from the attributes that ConvertToXElement writes. A negative
        /// EdgeIndex selects the sketch-curve branch, and any other value selects the Brep branch.
        /// </summary>
        public CAMGeometryEdge(XElement elmt, CAMOperationSerializationContext ctx)
            : base(CAMGeometryType.Edge)
        {
            // Runs before the index reads below, because every lookup that follows goes through
            // SourceFeature.
            this.ReadFromXElement(elmt, ctx);
            XAttribute entityIndexAt = elmt.Attribute("EntityIndex");
            // The stored index is relative, and the context offset shifts it into the current
            // feature's entity list. For example, stored 2 with offset 5 resolves to entity 7.
            this.FeatureEntityIndex = entityIndexAt.AsInt() + ctx.FeatureEntityIndexOffset;
            this.EdgeIndex = elmt.Attribute("EdgeIndex").AsInt();
            if (this.EdgeIndex < 0)
            {
                // A missing entity, or one that is not a curve, gives null here and ends loading
                // with an exception.
                this.m_Curve = this.SourceFeature.Entities.GetEntityByIndex(this.FeatureEntityIndex) as ICurve;
                if (this.m_Curve == null)
                {
                    throw new Exception("Referenced sketch curve does not exist.");
                }
                this.Body = null;
                this.Edge = null;
                this.m_AlignmentFace = null;
                this.Faces = new List<Face>();
                this.BisectingAngle = elmt.Attribute("Bisecting").AsBool();
                this.Reverse = elmt.Attribute("Reverse").AsBool();
                this.SourceFeature.Changed += this.SourceFeature_Changed;
            }
            else
            {
                // The hard cast throws if the entity at that index is not a Brep, and the edge
                // lookup throws if EdgeIndex is beyond the body's edges.
                this.Body = (Brep)this.SourceFeature.Entities.GetEntityByIndex(this.FeatureEntityIndex);
                this.Edge = this.Body.Edges[this.EdgeIndex];
                // A value of -1 means no alignment face was saved.
                int alignmentFaceIndex = elmt.Attribute("FaceIndex").AsInt();
                if (alignmentFaceIndex >= 0)
                {
                    this.m_AlignmentFace = this.Body.Faces[alignmentFaceIndex];
                }
                else
                {
                    this.m_AlignmentFace = null;
                }
                List<int> faceIndices =
                    Core.Serialization.Util.StringToIntList(elmt.Attribute("FaceIndices")?.Value);
                // Face indices are resolved against this body, so they are only meaningful for the
                // body they were written from.
                this.Faces = faceIndices.ConvertAll(fi => this.Body.Faces[fi]);
                this.BisectingAngle = elmt.Attribute("Bisecting").AsBool();
                this.Reverse = elmt.Attribute("Reverse").AsBool();
                // Needs Body, Edge and Faces set first, because it searches the faces' loops for
                // EdgeIndex.
                this.UpdateLocalEdgeIndex();
                this.SourceFeature.Changed += this.SourceFeature_Changed;
            }
        }

        /// <summary>
        /// The selected item is cast to Brep, so a selection on any other entity type throws
        /// InvalidCastException before the chained constructor runs.
        /// </summary>
        public CAMGeometryEdge(Eyeshot.SelectedEdge selection, AFeature sourceFeature, bool reverse = false)
            : this(((Brep)selection.Item).Edges[selection.Index], (Brep)selection.Item, sourceFeature, reverse)
        { }

        /// <summary>
        /// Both the body and the edge instance must come from the feature's entity list, and the
        /// indices found here are what the instance stores. Faces becomes the faces adjacent to the
        /// edge, taken from the edge's parent face indices.
        /// </summary>
        public CAMGeometryEdge(Brep.Edge edge, Brep body, AFeature sourceFeature, bool reverse = false)
            : base(CAMGeometryType.Edge, sourceFeature)
        {
            if (body == null) { throw new ArgumentNullException("body"); }
            if (edge == null) { throw new ArgumentNullException("edge"); }
            this.Body = body;
            this.FeatureEntityIndex = this.SourceFeature.Entities.IndexOf(body);
            if (this.FeatureEntityIndex == -1) { throw new ArgumentException("Given body is not part of given feature."); }
            // This is a reference search, so an equal-looking edge from another body copy gives -1
            // and is rejected.
            this.EdgeIndex = Array.IndexOf(body.Edges, edge);
            if (this.EdgeIndex == -1) { throw new ArgumentException("Given edge does not belong to given body."); }
            this.Edge = edge;
            this.Body = body;
            this.Faces = this.Edge.Parents.Select(fidx => (body.Faces[fidx])).ToList();
            this.Reverse = reverse;
            this.m_AlignmentFace = null;
            this.BisectingAngle = false;
            this.UpdateLocalEdgeIndex();
            this.SourceFeature.Changed += this.SourceFeature_Changed;
        }

        /// <summary>
        /// Resolves the body from the feature by index and checks that edgeIndex lies in
        /// 0..Edges.Length-1 before anything is stored.
        /// </summary>
        public CAMGeometryEdge(int edgeIndex, int featureEntityIdx, AFeature sourceFeature, bool reverse = false)
            : base(CAMGeometryType.Edge, sourceFeature)
        {
            Brep body = sourceFeature.Entities.GetEntityByIndex(featureEntityIdx) as Brep;
            if (body == null)
            {
                throw new ArgumentException("Entity with given index in source feature is not a Brep.", "featureEntityIdx");
            }
            if (edgeIndex < 0 || edgeIndex >= body.Edges.Length)
            {
                throw new ArgumentOutOfRangeException("edgeIndex");
            }
            this.Reverse = reverse;
            this.BisectingAngle = false;
            this.Body = body;
            this.FeatureEntityIndex = featureEntityIdx;
            this.EdgeIndex = edgeIndex;
            this.Edge = body.Edges[edgeIndex];
            this.Faces = this.Edge.Parents.Select(fidx => (body.Faces[fidx])).ToList();
            this.Reverse = reverse;
            this.m_AlignmentFace = null;
            this.BisectingAngle = false;
            this.UpdateLocalEdgeIndex();
            this.SourceFeature.Changed += this.SourceFeature_Changed;
        }

        /// <summary>
        /// Raised only from the AlignmentFace setter, and only when the new face is a different
        /// reference.
        /// </summary>
        public event EventHandler AlignmentFaceChanged;

        public Face AlignmentFace
        {
            get { return this.m_AlignmentFace; }
            set
            {
                // This is a reference comparison, so setting the same face again raises no event.
                if (this.m_AlignmentFace != value)
                {
                    this.m_AlignmentFace = value;
                    if (this.AlignmentFaceChanged != null)
                    {
                        this.AlignmentFaceChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool BisectingAngle { get; set; }

        public Brep Body { get; private set; }

        public Brep.Edge Edge { get; private set; }

        public ICurve Curve
        {
            // A Brep edge reads through Edge, so after Rebuild swaps Edge this property returns
            // the regenerated curve.
            get { return this.Edge == null ? this.m_Curve : this.Edge.Curve; }
        }

        /// <summary>
        /// Copies made with the copy constructor keep this value because m_Curve is copied.
        /// </summary>
        public bool IsSketchCurve
        {
            get { return this.m_Curve != null; }
        }

        /// <summary>
        /// Read-only after construction. Rebuild relies on this index staying valid for the
        /// regenerated body.
        /// </summary>
        public int EdgeIndex { get; }

        public List<Face> Faces { get; set; }

        public int FeatureEntityIndex { get; protected set; }

        public int LocalEdgeIndex { get; protected set; }

        public int LocalSurfIndex { get; protected set; }

        /// <summary>
        /// Null when there is no source feature. GetAABBIntersectionPoints turns this stack into a
        /// transformation for the curve.
        /// </summary>
        public Stack<BlockReference> Parents
        {
            get { return this.SourceFeature?.GetReferenceStack(null); }
        }

        public bool Reverse { get; set; }

        public override object Clone()
        {
            return new CAMGeometryEdge(this);
        }

        /// <summary>
        /// Indices are written only when a serialization context is given, and the two flags are
        /// always written. For a sketch curve, FaceIndices is an empty string and FaceIndex is -1.
        /// The XML constructor reads these same attribute names back.
        /// </summary>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            var retVal = base.ConvertToXElement(name, ctx);
            if (ctx != null)
            {
                retVal.SetAttributeValue("EntityIndex", this.FeatureEntityIndex);
                retVal.SetAttributeValue("EdgeIndex", this.EdgeIndex);
                // Each face is stored as its position in Body.Faces. A face not found there is
                // written as -1.
                retVal.SetAttributeValue("FaceIndices", this.Body != null ? (
                    Core.Serialization.Util.IntListToString(this.Faces.ConvertAll(f => Array.IndexOf(this.Body.Faces, f))))
                    : string.Empty);
                retVal.SetAttributeValue("FaceIndex",
                    this.Body != null && this.AlignmentFace != null ?
                    Array.IndexOf(this.Body.Faces, this.AlignmentFace) : -1);
            }
            retVal.SetAttributeValue("Bisecting", this.BisectingAngle);
            retVal.SetAttributeValue("Reverse", this.Reverse);
            return retVal;
        }

        [Obsolete("Does not work with surface ends (faces end slightly apart)")]
        public IEnumerable<Edge> FilterConnectedEdgesByIndexAndAngle(double deviationAngle, Edge startEdge, IEnumerable<Edge> edges)
        {
            List<Tuple<double, Edge>> spCandidates = null;
            List<Tuple<double, Edge>> epCandidates = null;
            List<Tuple<double, Edge>> candidates = null;
            try
            {
                spCandidates = new List<Tuple<double, Edge>>();
                epCandidates = new List<Tuple<double, Edge>>();
                candidates = new List<Tuple<double, Edge>>();
                foreach (var edge in edges)
                {
                    if (edge == startEdge)
                    {
                        continue;
                    }
                    // Skips an edge running between the same two vertices in the same direction as
                    // startEdge, such as a duplicate or coincident edge.
                    if (edge.StartPointIndex == startEdge.StartPointIndex
                        && edge.EndPointIndex == startEdge.EndPointIndex)
                    {
                        continue;
                    }
                    // Start-to-start join: both start tangents point away from the shared vertex,
                    // so they are compared as they are.
                    if (edge.StartPointIndex == startEdge.StartPointIndex)
                    {
                        Log.Debug("CurrentEdge curve start tangent:\"{0}\" startEdge curve start tangent:\"{1}\"", edge.Curve.StartTangent, startEdge.Curve.StartTangent);
                        if (this.isInsideDeviation(edge.Curve.StartTangent, startEdge.Curve.StartTangent, deviationAngle, out double actualDeviationAngle))
                        {
                            spCandidates.Add(new Tuple<double, Edge>(actualDeviationAngle, edge));
                            Log.Debug("Added candidate.");
                        }
                        else
                        {
                            Log.Debug("Candidate NOT added. Deviation was \"{0}\"({1} allowed)", actualDeviationAngle, deviationAngle);
                        }
                        continue;
                    }
                    if (edge.StartPointIndex == startEdge.EndPointIndex)
                    {
                        // Negating startEdge's end tangent makes it point away from the shared
                        // vertex too. A smooth continuation then gives an angle near pi, which
                        // isInsideDeviation also accepts.
                        Log.Debug("CurrentEdge curve start tangent:\"{0}\" startEdge curve end tangent:\"{1}\"", edge.Curve.StartTangent, startEdge.Curve.EndTangent * -1);
                        if (this.isInsideDeviation(edge.Curve.StartTangent, startEdge.Curve.EndTangent * -1, deviationAngle, out double actualDeviationAngle))
                        {
                            epCandidates.Add(new Tuple<double, Edge>(actualDeviationAngle, edge));
                            Log.Debug("Added candidate.");
                        }
                        else
                        {
                            Log.Debug("Candidate NOT added. Deviation was \"{0}\"({1} allowed)", actualDeviationAngle, deviationAngle);
                        }
                        continue;
                    }
                    if (edge.EndPointIndex == startEdge.StartPointIndex)
                    {
                        Log.Debug("CurrentEdge curve end tangent:\"{0}\" startEdge curve start tangent:\"{1}\"", edge.Curve.EndTangent * -1, startEdge.Curve.StartTangent);
                        if (this.isInsideDeviation(edge.Curve.EndTangent * -1, startEdge.Curve.StartTangent, deviationAngle, out double actualDeviationAngle))
                        {
                            spCandidates.Add(new Tuple<double, Edge>(actualDeviationAngle, edge));
                            Log.Debug("Added candidate.");
                        }
                        else
                        {
                            Log.Debug("Candidate NOT added. Deviation was \"{0}\"({1} allowed)", actualDeviationAngle, deviationAngle);
                        }
                        continue;
                    }
                    if (edge.EndPointIndex == startEdge.EndPointIndex)
                    {
                        Log.Debug("CurrentEdge curve end tangent:\"{0}\" startEdge curve end tangent:\"{1}\"", edge.Curve.EndTangent * -1, startEdge.Curve.EndTangent * -1);
                        if (this.isInsideDeviation(edge.Curve.EndTangent * -1, startEdge.Curve.EndTangent * -1, deviationAngle, out double actualDeviationAngle))
                        {
                            epCandidates.Add(new Tuple<double, Edge>(actualDeviationAngle, edge));
                            Log.Debug("Added candidate.");
                        }
                        else
                        {
                            Log.Debug("Candidate NOT added. Deviation was \"{0}\"({1} allowed)", actualDeviationAngle, deviationAngle);
                        }
                    }
                }
                // Keeps a candidate list only when it has exactly one entry. An ambiguous end or
                // an empty end contributes nothing, so the result holds zero, one or two edges.
                HandleMultipleCandidates(spCandidates, epCandidates, candidates);
                return candidates.ConvertAll(i => i.Item2);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries the original message
                // and stack trace as text.
                throw new Exception("Could not filter edges by angle in " + GetType().Name + ": " + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same selection as the index-based filter, but ends count as joined when they are closer
        /// than positionTolerance. This catches faces whose edges end slightly apart and so have
        /// different vertex indices.
        /// </summary>
        public IEnumerable<Edge> FilterConnectedEdgesByPositionAndAngle(double deviationAngle, double positionTolerance, Edge startEdge, IEnumerable<Edge> edges)
        {
            List<Tuple<double, Edge>> spCandidates = null;
            List<Tuple<double, Edge>> epCandidates = null;
            List<Tuple<double, Edge>> candidates = null;
            try
            {
                spCandidates = new List<Tuple<double, Edge>>();
                epCandidates = new List<Tuple<double, Edge>>();
                candidates = new List<Tuple<double, Edge>>();
                foreach (var edge in edges)
                {
                    if (edge == startEdge)
                    {
                        continue;
                    }
                    // Skips an edge whose start and end lie within 1E-6 of startEdge's start and
                    // end, which is effectively the same edge in the same direction.
                    if (edge.Curve.StartPoint.DistanceTo(startEdge.Curve.StartPoint) < 1E-6
                        && edge.Curve.EndPoint.DistanceTo(startEdge.Curve.EndPoint) < 1E-6)
                    {
                        continue;
                    }
                    // The order of these four distance tests matters. With a large
                    // positionTolerance, an edge close to both ends of startEdge is classed by the
                    // first test that passes.
                    if (edge.Curve.StartPoint.DistanceTo(startEdge.Curve.StartPoint) < positionTolerance)
                    {
                        Log.Debug("CurrentEdge curve start tangent:\"{0}\" startEdge curve start tangent:\"{1}\"", edge.Curve.StartTangent, startEdge.Curve.StartTangent);
                        if (isInsideDeviation(edge.Curve.StartTangent, startEdge.Curve.StartTangent, deviationAngle, out double actualDeviationAngle))
                        {
                            spCandidates.Add(new Tuple<double, Edge>(actualDeviationAngle, edge));
                            Log.Debug("Added candidate.");
                        }
                        else
                        {
                            Log.Debug("Candidate NOT added. Deviation was \"{0}\"({1} allowed)", actualDeviationAngle, deviationAngle);
                        }
                        continue;
                    }
                    if (edge.Curve.StartPoint.DistanceTo(startEdge.Curve.EndPoint) < positionTolerance)
                    {
                        Log.Debug("CurrentEdge curve start tangent:\"{0}\" startEdge curve end tangent:\"{1}\"", edge.Curve.StartTangent, startEdge.Curve.EndTangent * -1);
                        if (this.isInsideDeviation(edge.Curve.StartTangent, startEdge.Curve.EndTangent * -1, deviationAngle, out double actualDeviationAngle))
                        {
                            epCandidates.Add(new Tuple<double, Edge>(actualDeviationAngle, edge));
                            Log.Debug("Added candidate.");
                        }
                        else
                        {
                            Log.Debug("Candidate NOT added. Deviation was \"{0}\"({1} allowed)", actualDeviationAngle, deviationAngle);
                        }
                        continue;
                    }
                    if (edge.Curve.EndPoint.DistanceTo(startEdge.Curve.StartPoint) < positionTolerance)
                    {
                        Log.Debug("CurrentEdge curve end tangent:\"{0}\" startEdge curve start tangent:\"{1}\"", edge.Curve.EndTangent * -1, startEdge.Curve.StartTangent);
                        if (this.isInsideDeviation(edge.Curve.EndTangent * -1, startEdge.Curve.StartTangent, deviationAngle, out double actualDeviationAngle))
                        {
                            spCandidates.Add(new Tuple<double, Edge>(actualDeviationAngle, edge));
                            Log.Debug("Added candidate.");
                        }
                        else
                        {
                            Log.Debug("Candidate NOT added. Deviation was \"{0}\"({1} allowed)", actualDeviationAngle, deviationAngle);
                        }
                        continue;
                    }
                    if (edge.Curve.EndPoint.DistanceTo(startEdge.Curve.EndPoint) < positionTolerance)
                    {
                        Log.Debug("CurrentEdge curve end tangent:\"{0}\" startEdge curve end tangent:\"{1}\"", edge.Curve.EndTangent * -1, startEdge.Curve.EndTangent * -1);
                        if (this.isInsideDeviation(edge.Curve.EndTangent * -1, startEdge.Curve.EndTangent * -1, deviationAngle, out double actualDeviationAngle))
                        {
                            epCandidates.Add(new Tuple<double, Edge>(actualDeviationAngle, edge));
                            Log.Debug("Added candidate.");
                        }
                        else
                        {
                            Log.Debug("Candidate NOT added. Deviation was \"{0}\"({1} allowed)", actualDeviationAngle, deviationAngle);
                        }
                    }
                }
                HandleMultipleCandidates(spCandidates, epCandidates, candidates);
                return candidates.ConvertAll(i => i.Item2);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not filter edges by angle in " + GetType().Name + ": " + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Writes into candidates rather than returning a list. The start-end entry, when present,
        /// always comes before the end-end entry. For example, sp counts of 1 and ep counts of 2
        /// yield only the sp edge.
        /// </summary>
        private static void HandleMultipleCandidates(
            List<Tuple<double, Edge>> spCandidates,
            List<Tuple<double, Edge>> epCandidates,
            List<Tuple<double, Edge>> candidates)
        {
            if (spCandidates.Count == 1)
            {
                candidates.Add(spCandidates.First());
            }
            else
            {
                if (spCandidates.Count > 1)
                {
                    Log.Debug("More than one good startPoint candidate! stopping tangential tracing in this direction.");
                }
                else
                {
                    Log.Debug("No good startPoint candidate found!");
                }
            }
            if (epCandidates.Count == 1)
            {
                candidates.Add(epCandidates.First());
            }
            else
            {
                if (epCandidates.Count > 1)
                {
                    Log.Debug("More than one good endPoint candidate! stopping tangential tracing in this direction.");
                }
                else
                {
                    Log.Debug("No good startPoint candidate found!");
                }
            }
        }

        /// <summary>
        /// Called from the Changed handler. A sketch curve is re-read from the same entity index,
        /// and the old curve is kept if that entity is no longer a curve. For a Brep, nothing
        /// happens when the entity at the index is still the same body instance.
        /// </summary>
        private void Rebuild()
        {
            if (this.IsSketchCurve)
            {
                Entity entity = this.SourceFeature.Entities.GetEntityByIndex(this.FeatureEntityIndex);
                var curve = entity as ICurve;
                if (curve != null)
                {
                    this.m_Curve = curve;
                }
                return;
            }
            Entity bodyEntity = this.SourceFeature.Entities.GetEntityByIndex(this.FeatureEntityIndex);
            if (bodyEntity == this.Body)
            {
                return;
            }
            // The hard cast throws if the regenerated entity at this index is not a Brep. The edge
            // lookup assumes the new body keeps EdgeIndex in range.
            Brep rebuiltBody = (Brep)bodyEntity;
            this.Edge = rebuiltBody.Edges[this.EdgeIndex];
            if (this.m_AlignmentFace != null)
            {
                // Face positions are looked up in the old body, so Body must not be replaced until
                // after this and the loop below.
                int alignmentFaceIndex = Array.IndexOf(this.Body.Faces, this.m_AlignmentFace);
                // A face that cannot be found in the old body maps to no alignment face, and no
                // event is raised.
                this.m_AlignmentFace = alignmentFaceIndex < 0 ? null : rebuiltBody.Faces[alignmentFaceIndex];
            }
            List<Face> newFaces = new List<Face>();
            // Each face moves to the face at the same position in the rebuilt body. Faces not
            // found in the old body are dropped.
            foreach (Face face in this.Faces)
            {
                int faceIndex = Array.IndexOf(this.Body.Faces, face);
                if (faceIndex >= 0)
                {
                    newFaces.Add(rebuiltBody.Faces[faceIndex]);
                }
            }
            this.Faces = newFaces;
            this.Body = rebuiltBody;
            // Runs only after Body and Faces point at the new body, because LocalSurfIndex is
            // taken from Body.Faces.
            UpdateLocalEdgeIndex();
        }

        private void SourceFeature_Changed(object sender, EventArgs e)
        {
            Rebuild();
        }

        #region TangentialEdgeStrip

        /// <summary>
        /// Breadth-first walk: bodyEdges is a FIFO queue of edges still to expand, and retVal is
        /// the visited list, starting with this edge. Each new neighbour is added to both, so the
        /// walk ends when the queue runs out. Every edge found becomes a new instance on the same
        /// body and feature, with Reverse false.
        /// </summary>
        public List<CAMGeometryEdge> GetTangentialEdgeStrip(double tangentialTolerance, double positionTolerance)
        {
            List<Edge> retVal = null;
            List<Edge> bodyEdges = new List<Edge>();
            // Seeds the queue with this edge, which is removed again right away so the queue only
            // holds edges still waiting to be expanded.
            bodyEdges.Add(this.Edge);
            try
            {
                retVal = new List<Edge>();
                retVal.Add(this.Edge);

                // current  startpoint
                Edge currentEdge = bodyEdges.First();
                bodyEdges.RemoveAt(0);
                while (currentEdge != null)
                {
                    // handle by strict indexing 
                    IEnumerable<Edge> candidates = this.Body.Edges.Where(
                        edge => edge != currentEdge
                        && edge.StartPointIndex == currentEdge.StartPointIndex
                        || edge.EndPointIndex == currentEdge.EndPointIndex
                        || edge.EndPointIndex == currentEdge.StartPointIndex
                        || edge.StartPointIndex == currentEdge.EndPointIndex);

                    Log.Debug("Found {0} tangential edge candidates. Filtering edges...", candidates.Count());

                    candidates = this.FilterConnectedEdgesByIndexAndAngle(tangentialTolerance, currentEdge, candidates);
                    // Index matching is tried first. The position-based search runs only when it
                    // finds nothing for the current edge.
                    if (candidates.Count() > 0)
                    {
                        foreach (var candidate in candidates)
                        {
                            // The Contains check stops edges already visited from being queued
                            // again. Without it, two joined edges would keep re-adding each other
                            // forever.
                            if (retVal.Contains(candidate))
                            {
                                continue;
                            }
                            retVal.Add(candidate);
                            bodyEdges.Add(candidate);
                        }
                    }
                    else
                    {
                        // if no candidate satisfied index/angle criteria try to filter all edges by coordinates / angle
                        // handle precision error 

                        candidates = this.Body.Edges.Where(
                            edge => edge != currentEdge
                            && edge.Curve.StartPoint.DistanceTo(currentEdge.Curve.StartPoint) < positionTolerance
                            || edge.Curve.StartPoint.DistanceTo(currentEdge.Curve.EndPoint) < positionTolerance
                            || edge.Curve.EndPoint.DistanceTo(currentEdge.Curve.StartPoint) < positionTolerance
                            || edge.Curve.EndPoint.DistanceTo(currentEdge.Curve.EndPoint) < positionTolerance);

                        candidates = this.FilterConnectedEdgesByPositionAndAngle(tangentialTolerance, positionTolerance, currentEdge, candidates);
                        if (candidates.Count() > 0)
                        {
                            foreach (var candidate in candidates)
                            {
                                if (retVal.Contains(candidate))
                                {
                                    continue;
                                }
                                retVal.Add(candidate);
                                bodyEdges.Add(candidate);
                            }
                        }
                    }
                    // An empty queue yields null here, which ends the while loop.
                    currentEdge = bodyEdges.FirstOrDefault();
                    if (bodyEdges.Count > 0)
                    {
                        bodyEdges.RemoveAt(0);
                    }
                }
            var result = retVal.ConvertAll(
                i => new CAMGeometryEdge(i, this.Body, this.SourceFeature, false));
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("Could get tangential edges in " + GetType().Name + ": " + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Accepts near-parallel or near-antiparallel tangents, so edge direction does not matter.
        /// With deviation 0.1, an angle of 0.05 passes under the first range and 3.1 passes under
        /// the second, because 3.1 lies between pi-0.1 (about 3.042) and pi+0.1. An angle of 1.5
        /// fails both ranges.
        /// </summary>
        public bool isInsideDeviation(Vector3D first, Vector3D second, double deviation, out double actualDeviationAngle)
        {
            try
            {
                double angleBetween = Vector3D.AngleBetween(first, second);
                // The measured angle is returned even on failure, so callers can log it.
                actualDeviationAngle = angleBetween;
                return ((angleBetween >= (0 - deviation))
                        && (angleBetween <= deviation))
                        || ((angleBetween >= (Math.PI - deviation))
                        && (angleBetween <= (Math.PI + deviation)));
            }
            catch (Exception ex)
            {
                throw new Exception("Could not determine, if " +
                    " tangents are inside the deviation angle:" + GetType().Name + ": " + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        #endregion

        #region 3DCurveIntersectBox

        /// <summary>
        /// Updates the local edge index and the local surface index.
        /// This method has to be called after a toolpath is re-calculated (e.g. when a parameter of the 
        /// related laser cut window changes) and the Brep is re-created, because a new Brep has new indizes.
        /// A new Brep is a new instance. 
        /// </summary>
        public void UpdateLocalEdgeIndex(List<AnalyticSurf> surfs = null)
        {
            // Loop segments of each face are flattened in loop order. LocalEdgeIndex is the
            // position, in that flat list, of the first segment whose CurveIndex matches
            // EdgeIndex. If no face contains the edge, both local indices stay unchanged; sketch
            // curves have no faces, so nothing changes for them.
            foreach (var fac in this.Faces)
            {
                List<OrientedEdge> orientedEdges = fac.Loops.SelectMany(loop => loop.Segments).ToList();
                for (int i = 0; i < orientedEdges.Count(); i++)
                {
                    if (orientedEdges[i].CurveIndex == this.EdgeIndex)
                    {
                        this.LocalEdgeIndex = i;

                        // Without a surface list, the local surface index is the face's position
                        // in the body.
                        if (surfs == null)
                        {
                            this.LocalSurfIndex = Array.IndexOf(this.Body.Faces, fac);
                            return;
                        }

                        // With a surface list, the face is matched by translation ID. If no match
                        // is found, the search continues in later faces, and LocalEdgeIndex may be
                        // overwritten by a later face's position.
                        AnalyticSurf surfMatch = surfs.FirstOrDefault(surf => fac.Surface.TranslationID == surf.TranslationID);
                        if (surfMatch != null)
                        {
                            this.LocalSurfIndex = surfs.IndexOf(surfMatch);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans every parametric surface of every face of the given breps for a curve equal to
        /// this edge's curve. A curve counts as equal only on exact equality of both end points,
        /// length, the point flag and the closed flag. Keys are positions within a single face's
        /// surface list, not global ones, so a later face's match at the same position overwrites
        /// an earlier one.
        /// </summary>
        public Dictionary<int, int> GetEdgeIndicesOnSurfaces(List<Brep> allUsedBreps)
        {
            try
            {
                Dictionary<int, int> retVal = new Dictionary<int, int>();
                int surfid = -1;
                foreach (Brep brep in allUsedBreps)
                {
                    foreach (Face fac in brep.Faces)
                    {
                        var faceedgroups = fac.Parametric.ToList()
                                    .ToLookup(surface => surface, surface => surface.ExtractEdges());
                        var faceSurfaces =
                            faceedgroups.Select(t => t.Key).ToList();
                        foreach (var faceSurface in faceSurfaces)
                        {
                            surfid++;
                            var curvedICurves =
                                        faceedgroups[faceSurface]
                                        .SelectMany(edgs => edgs);

                            ICurve edgeCurveMatch = curvedICurves.FirstOrDefault(curv => Edge.Curve.StartPoint == curv.StartPoint && Edge.Curve.EndPoint == curv.EndPoint && Edge.Curve.Length() == curv.Length() && Edge.Curve.IsPoint == curv.IsPoint && Edge.Curve.IsClosed == curv.IsClosed);
                            if (edgeCurveMatch != null)
                            {
                                // The value is the curve's position among all edges extracted from
                                // that surface.
                                int edgeIdOnFace = curvedICurves.ToList().IndexOf(edgeCurveMatch);
                                int firstInsertedSurfaceIndex = faceSurfaces.IndexOf(faceSurface);
                                if (!retVal.ContainsKey(firstInsertedSurfaceIndex))
                                {
                                    retVal.Add(firstInsertedSurfaceIndex, edgeIdOnFace);
                                }
                                else
                                {
                                    if (retVal[firstInsertedSurfaceIndex] != edgeIdOnFace)
                                    {
                                        retVal[firstInsertedSurfaceIndex] = edgeIdOnFace;
                                    }
                                }
                            }
                        }
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not update faces in " + GetType().Name + ": " + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Each position in allUsedSurfs is its own key. The method returns right after the first
        /// surface that contains a match, so the dictionary holds at most one entry. A warning is
        /// logged for each surface before that one that has no match.
        /// </summary>
        public Dictionary<int, int> GetEdgeIndicesOnSurfaces(List<Surface> allUsedSurfs)
        {
            try
            {
                Dictionary<int, int> retVal = new Dictionary<int, int>();

                var faceedgroups = allUsedSurfs.ToList()
                                    .ToLookup(surface => surface, surface => surface.ExtractEdges());
                for (int i = 0; i < allUsedSurfs.Count; i++)
                {
                    var curvedICurves =
                        faceedgroups[allUsedSurfs[i]]
                        .SelectMany(crvs => crvs).ToList();

                    ICurve edgeCurveMatch = curvedICurves.FirstOrDefault(curv => Edge.Curve.StartPoint == curv.StartPoint && Edge.Curve.EndPoint == curv.EndPoint && Edge.Curve.Length() == curv.Length() && Edge.Curve.IsPoint == curv.IsPoint && Edge.Curve.IsClosed == curv.IsClosed);
                    if (edgeCurveMatch != null)
                    {
                        int edgeIdOnSurface = curvedICurves.IndexOf(edgeCurveMatch);
                        int insertedSurfaceIndex = i;
                        if (!retVal.ContainsKey(insertedSurfaceIndex))
                        {
                            retVal.Add(insertedSurfaceIndex, edgeIdOnSurface);
                            return retVal;
                        }
                        else if (retVal[insertedSurfaceIndex] != edgeIdOnSurface)
                        {
                            retVal[insertedSurfaceIndex] = edgeIdOnSurface;
                        }
                    }
                    else
                    {
                        Log.Warning("Could not find edge curve.");
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not update faces in " + GetType().Name + ": " + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Computes the loop on each face that belongs to this edge. 
        /// </summary>
        public Dictionary<Face, List<Loop>> GetEdgeLoops()
        {
            try
            {
                Dictionary<Face, List<Loop>> retVal = new Dictionary<Face, List<Loop>>();
                foreach (var fac in this.Faces)
                {
                    var curvesu =
                        fac.Parametric.ToList().SelectMany(surf => surf.ExtractEdges());
                    retVal.Add(fac, new List<Loop>());
                    foreach (var lop in fac.Loops)
                    {
                        if (lop.Segments.Any(i => i.CurveIndex == this.Edge.Curve.EdgeIndex))
                        {
                            if (!retVal[fac].Contains(lop))
                            {
                                retVal[fac].Add(lop);
                            }
                        }
                        if (curvesu.Any(i => this.Edge.Curve.Equals(i)))
                        {
                            if (!retVal[fac].Contains(lop))
                            {
                                retVal[fac].Add(lop);
                            }
                        }
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "Could not update faces in " + GetType().Name + ": " + Environment.NewLine + ex.Message +
                    Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// A reversed edge starts at the curve's end. A clone is returned so callers cannot move
        /// the curve's own points.
        /// </summary>
        public Point3D GetStartPoint()
        {
            if (this.Reverse)
            {
                return (Point3D)this.Curve.EndPoint.Clone();
            }
            else
            {
                return (Point3D)this.Curve.StartPoint.Clone();
            }
        }

        public Point3D GetEndPoint()
        {
            if (this.Reverse)
            {
                return (Point3D)this.Curve.StartPoint.Clone();
            }
            else
            {
                return (Point3D)this.Curve.EndPoint.Clone();
            }
        }

        /// <summary>
        /// When reversed, the end tangent is negated so it points along the direction of travel
        /// rather than along the curve.
        /// </summary>
        public Vector3D GetStartTangent()
        {
            if (this.Reverse)
            {
                return this.Curve.EndTangent * -1;
            }
            else
            {
                return this.Curve.StartTangent;
            }
        }

        public Vector3D GetEndTangent()
        {
            if (this.Reverse)
            {
                return this.Curve.StartTangent * -1;
            }
            else
            {
                return this.Curve.EndTangent;
            }
        }

        /// <summary>
        /// The clone is reversed in place, so the stored curve keeps its own direction. Sketch and
        /// Brep curves are both converted to ICloneable, so a curve type that does not implement it
        /// would make this cast throw.
        /// </summary>
        public ICurve GetOrientedCurve()
        {
            ICurve geometry = (ICurve)((ICloneable)this.Curve).Clone();
            if (this.Reverse)
            {
                geometry.Reverse();
            }
            return geometry;
        }

        #endregion

        public override string ToString()
        {
            return string.Format("EdgeIndex:{0}|LocalEdgeIndex:{1}|LocalSurfIndex:{2}|Reverse:{3}",
                this.EdgeIndex, this.LocalEdgeIndex, this.LocalSurfIndex, this.Reverse);
        }

        /// <summary>
        /// Get split points of the surfaces, when given plane cuts.
        /// </summary>
        /// <param name="plane">A plane to split surfaces with.</param>
        /// <param name="tol">Relative tolerance for intersection algorithms.</param>
        public static List<Point3D> GetSplitPoints(CAMGeometryEdge camEdge, Plane plane, bool keepPartAbovePlane = false, double tol = 0.001)
        {
            try
            {
                Curve surfaceCurves = camEdge.Curve.GetNurbsForm();
                Point3D[] intersectionPoint3ds = surfaceCurves.IntersectWith(plane, tol);
                return intersectionPoint3ds == null || intersectionPoint3ds.Length == 0 ? 
                    new List<Point3D>() : intersectionPoint3ds.ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("Could not intersect " +
                   "cam edge by plane", ex);
            }
        }

        /// <summary>
        /// Get split points of the surfaces, when given axis aligned box cuts.
        /// </summary>
        /// <param name="tol">Relative tolerance for intersection algorithms.</param>
        public static List<Point3D> GetAABBIntersectionPoints(List<CAMGeometryEdge> camEdges, Point3D min, Point3D max, double tol = 0.001)
        {
            try
            {
                List<Point3D> retVal = new List<Point3D>();
                foreach (var camEdge in camEdges)
                {
                    List<Point3D> intersectionPoint3ds = GetAABBIntersectionPoints(camEdge, min, max, tol);
                    if (intersectionPoint3ds.Count > 0)
                    {
                        retVal.AddRange(intersectionPoint3ds);
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not get all intersections" +
                    " for cam edges", ex);
            }
        }

        /// <summary>
        /// Get split points of the surfaces, when given axis aligned box cuts.
        /// </summary>
        /// <param name="tol">Relative tolerance for intersection algorithms.</param>
        public static List<Point3D> GetAABBIntersectionPoints(CAMGeometryEdge camEdge, Point3D min, Point3D max, double tol = 0.001)
        {
            try
            {
                List<Point3D> intersections = new List<Point3D>();

                List<Plane> surfaceSplitPlanes = new List<Plane>();
                surfaceSplitPlanes.Add(new Plane(new Point3D(min.X, 0, 0), Vector3D.AxisMinusX));
                surfaceSplitPlanes.Add(new Plane(new Point3D(max.X, 0, 0), Vector3D.AxisX));
                surfaceSplitPlanes.Add(new Plane(new Point3D(0, min.Y, 0), Vector3D.AxisMinusY));
                surfaceSplitPlanes.Add(new Plane(new Point3D(0, max.Y, 0), Vector3D.AxisY));
                surfaceSplitPlanes.Add(new Plane(new Point3D(0, 0, min.Z), Vector3D.AxisMinusZ));
                surfaceSplitPlanes.Add(new Plane(new Point3D(0, 0, max.Z), Vector3D.AxisZ));

                Curve surfaceCurves = camEdge.Curve.GetNurbsForm();
                // The curve is transformed by the transformation EntityUtil builds from the
                // Parents stack before intersecting, so it is compared with the box in that frame
                // rather than in its own coordinates.
                surfaceCurves.TransformBy(EntityUtil.GetTransformation(camEdge.Parents));

                foreach (Plane surfaceSplitPlane in surfaceSplitPlanes)
                {
                    try
                    {
                        Point3D[] intersectionPoints = surfaceCurves.IntersectWith(surfaceSplitPlane, tol);
                        if (intersectionPoints == null || intersectionPoints.Length == 0)
                        {
                            continue;
                        }
                        intersections.AddRange(intersectionPoints);
                    }
                    catch
                    {
                    }
                }
                intersections.RemoveAll(ip => ip.X < min.X - tol || ip.X > max.X + tol || ip.Y < min.Y - tol || ip.Y > max.Y + tol || ip.Z < min.Z - tol || ip.Z > max.Z + tol);

                return intersections;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not intersect cam edge by box", ex);
            }
        }
    }
}
