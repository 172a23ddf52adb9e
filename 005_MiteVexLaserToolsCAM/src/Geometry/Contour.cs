using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Eyeshot = devDept.Eyeshot;

namespace MiteVex.LaserTools.CAM.Geometry {
    public class Contour : CAMGeometryBase {
        public double RadialStock { get; set; } = Double.NaN;

        Dictionary<CAMGeometryEdge, double> m_EdgeLengths;
        List<double>                        m_LengthSums;

        double m_StartPointLength;
        double m_EndPointLength;
        double m_Overlap;

        List<SelectedFace> m_Faces;

        // Deferred face references restored from the serialized project. They are resolved against
        // SourceFeature.Entities on first access through Faces.
        int[] m_PendingBodyIndices;
        int[] m_PendingFaceIndices;

        OverlapMethod m_OverlapMethod = OverlapMethod.Symmetrical;

        private Contour( AFeature sourceFeature ) : base( CAMGeometryType.Contour ) {
            SourceFeature = sourceFeature;
            Edges = new List<CAMGeometryEdge>();
            m_Faces = new List<SelectedFace>();
            ContourPoints = new List<CAMContourPoint>();
        }

        public Contour( string name, List<CAMGeometryEdge> edges ) : this( edges.First().SourceFeature ) {
            Edges.AddRange( edges );
            SourceFeature = edges[0].SourceFeature;
            Body = edges[0].Body;
            UpdateParametrics( );
            StartPointLength = 0;
            m_Overlap = 0.0;
            EndPointLength = TotalLength;
        }

        /// <summary>
        /// Builds a face contour from the faces a user selected, before any edges have been derived.
        /// </summary>
        public static Contour FromFaces( AFeature sourceFeature, IEnumerable<SelectedFace> faces ) {
            Contour result = new Contour( sourceFeature );
            if (faces != null) { result.Faces.AddRange( faces ); }
            return result;
        }

        /// <summary>
        /// Joins the tessellations of every face this contour references into one mesh and moves
        /// it into global space with the source feature's frame. Each face's existing Tessellation
        /// is used; ConvertToMesh is kept as a fallback for a face whose Tessellation is empty.
        /// </summary>
        public devDept.Eyeshot.Entities.Mesh BuildFacesTessellationMesh() {
            if (Faces == null || Faces.Count == 0 || SourceFeature == null) { return null; }
            devDept.Eyeshot.Entities.Mesh joined = null;
            foreach (SelectedFace face in Faces) {
                if (!(face.Item is devDept.Eyeshot.Entities.Brep body)) { continue; }
                if (face.Index < 0 || face.Index >= body.Faces.Length) { continue; }
                devDept.Eyeshot.Entities.Brep.Face bodyFace = body.Faces[face.Index];
                devDept.Eyeshot.Entities.Mesh faceMesh;
                devDept.Eyeshot.Entities.FastMesh tessellation = bodyFace.Tessellation;
                // The face's existing tessellation is preferred. Converting the face is the
                // fallback, and a face that fails to convert is skipped.
                if (tessellation != null && tessellation.Vertices != null && tessellation.Vertices.Length > 0) {
                    faceMesh = new devDept.Eyeshot.Entities.Mesh(tessellation.Vertices, tessellation.GetTriangles());
                } else {
                    try {
                        faceMesh = bodyFace.ConvertToMesh(devDept.Eyeshot.Entities.Mesh.natureType.MulticolorSmooth, body, false);
                    } catch {
                        continue;
                    }
                }
                if (faceMesh == null || faceMesh.Vertices == null || faceMesh.Vertices.Length == 0) { continue; }
                if (joined == null) { joined = faceMesh; } else { joined.MergeWith(faceMesh, true, true); }
            }
            // Meshes are built in the feature's local coordinates and moved into global space
            // once, after all of them are merged.
            if (joined != null) { joined.TransformBy(SourceFeature.GlobalFrame.GetTransform()); }
            return joined;
        }

        public Contour( XElement elmt, CAMOperationSerializationContext ctx ) : base( CAMGeometryType.Contour ) {
            Edges = new List<CAMGeometryEdge>();
            m_Faces = new List<SelectedFace>();

            XAttribute nameAttr = elmt.Attribute( "ContourName" );
            if (nameAttr != null) { Name = nameAttr.Value; }

            ulong sourceID = elmt.Attribute( "SourceFeatureID" ).AsULong( );
            if (sourceID != 0) {
                SourceFeature = ctx.Features[sourceID];
            }
            else {
                SourceFeature = null;
            }

            int[] bodyIndices = null;
            if (SourceFeature != null) {
                XAttribute bodyIdxAttr = elmt.Attribute( "BodyIndex" );
                int bodyIdx = -1;
                if (bodyIdxAttr != null) {
                    bodyIdx = bodyIdxAttr.AsInt( );
                    bodyIndices = new int[] { bodyIdx == -1 ? -1 : bodyIdx + ctx.FeatureEntityIndexOffset };
                }
                if (bodyIdx != -1) {
                    // Stored indices are relative to the feature, and the context offset shifts
                    // them to the current entity list.
                    bodyIdx = bodyIdx + ctx.FeatureEntityIndexOffset;
                    Body = (Eyeshot.Entities.Brep)SourceFeature.Entities.GetEntityByIndex( bodyIdx );
                }
                else {
                    Body = null;
                }

                XElement bodyIdxsElement = elmt.Element( "BodyIndices" );
                if (bodyIdxsElement != null && !string.IsNullOrEmpty( bodyIdxsElement.Value )) {
                    bodyIndices = bodyIdxsElement.Value.Split( new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries )
                        .Select( s => {
                            return Int32.Parse( s );
                        } ).ToArray( );
                    for (int i = 0; i < bodyIndices.Length; i++) {
                        bodyIndices[i] = bodyIndices[i] + ctx.FeatureEntityIndexOffset;
                    }
                }
                else if (bodyIndices == null) {
                    bodyIndices = new int[0];
                }

                foreach (XElement subEdge in elmt.Elements( "Edge" )) {
                    Edges.Add( new CAMGeometryEdge( subEdge, ctx ) );
                }

                XElement facesElement = elmt.Element( "Faces" );
                int[] faceIndices = null;
                // Faces is read without a null check, so every serialized contour with a source
                // feature must carry a Faces element.
                if (!string.IsNullOrEmpty( facesElement.Value )) {
                    faceIndices = Array.ConvertAll<string, int>( facesElement.Value.Split( new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries ),
                        delegate ( string s ) {
                            return Int32.Parse( s );
                        } );
                }

                if (bodyIndices != null && faceIndices != null) {
                    m_PendingBodyIndices = bodyIndices;
                    m_PendingFaceIndices = faceIndices;
                }
            }

            UpdateParametrics( );

            m_Overlap = elmt.DoubleAttribute( "OverlapValue" );
            RadialStock = elmt.Attribute( "RadialStock" ) != null ? elmt.DoubleAttribute( "RadialStock" ) : double.NaN;
            StartPointLength = elmt.DoubleAttribute( "StartPointLength" );
            // A missing end length defaults to the full length. It is read after UpdateParametrics
            // so that TotalLength is known.
            EndPointLength = elmt.DoubleAttribute( "EndPointLength", TotalLength );
            StartPointFixed = elmt.BoolAttribute( "StartPointFixed" );
            EndPointFixed = elmt.BoolAttribute( "EndPointFixed" );

            XElement cpts = elmt.Element( "ContourPoints" );
            if (cpts != null) {
                ContourPoints = cpts.Elements( "ContourPoint" ).Select(
                    cp => new CAMContourPoint( cp, ctx ) ).ToList( );
                ContourPoints.ForEach( cp => cp.Contour = this );
            }
            else {
                ContourPoints = new List<CAMContourPoint>();
            }
            UpdateParametrics( );
        }

        public Contour( string name, Project p, List<CAMGeometryEdge> edges, List<SelectedFace> faces )
            : this( name, p, edges ) {
            Faces.AddRange( faces );
        }
        public Contour( string name, Project p, List<CAMGeometryEdge> edges ) : base( CAMGeometryType.Contour ) {
            Edges = new List<CAMGeometryEdge>();
            Edges.AddRange( edges ); ;
            m_Faces = new List<SelectedFace>();
            SourceFeature = edges[0].SourceFeature;
            Body = edges[0].Body;
            Name = name;

            UpdateParametrics( );
            StartPointLength = 0;
            EndPointLength = TotalLength;
            ContourPoints = new List<CAMContourPoint>();
        }

        public Eyeshot.Entities.Brep Body { get; private set; }

        /// <summary>
        /// True when every edge backing this contour comes from a sketch curve rather
        /// than a solid boundary.
        /// </summary>
        public bool IsSketchCurveContour =>
            Edges != null && Edges.Count > 0 && Edges.TrueForAll( e => e.IsSketchCurve );

        public List<CAMGeometryEdge> Edges { get; }

        /// <summary>
        /// Gets the faces belonging to this contour. For a contour loaded from disk the faces are
        /// reloaded lazily, on first access, from the indices stored at save time.
        /// </summary>
        public List<SelectedFace> Faces {
            get {
                MaterializePendingFaces();
                return m_Faces;
            }
        }

        void MaterializePendingFaces() {
            // Resolution happens on first access because the feature's entities may not exist yet
            // while the project is being deserialized.
            if (m_PendingFaceIndices == null) { return; }
            if (SourceFeature == null || m_PendingBodyIndices == null || m_PendingBodyIndices.Length == 0) {
                m_PendingBodyIndices = null;
                m_PendingFaceIndices = null;
                return;
            }

            var refStack = SourceFeature.GetReferenceStack( );
            for (int i = 0; i < m_PendingFaceIndices.Length; i++) {
                // A single stored body index is shared by every face, as written by older projects
                // that only had BodyIndex; otherwise body and face indices are paired by position.
                int bodyIdx = m_PendingBodyIndices.Length == 1 ? m_PendingBodyIndices[0] : m_PendingBodyIndices[i];
                if (bodyIdx >= 0) {
                    m_Faces.Add( new SelectedFace( refStack, (Eyeshot.ISelectableItem)SourceFeature.Entities.GetEntityByIndex( bodyIdx ),
                        m_PendingFaceIndices[i] ) );
                }
            }
            m_PendingBodyIndices = null;
            m_PendingFaceIndices = null;
        }

        /// <summary>
        /// Reads the face references this contour carries - either still-unmaterialized pending
        /// indices from serialization, or direct <see cref="SelectedFace"/> references - as
        /// (body, faceIndex) pairs. Bodies are old-part entities; remapping them to their
        /// replacements is the caller's job, since it needs the whole replacement table.
        /// </summary>
        List<(Eyeshot.Entities.Brep Body, int FaceIndex)> ReadFaceReferences( PartReplacement replacement ) {
            var refs = new List<(Eyeshot.Entities.Brep, int)>();
            if (m_PendingFaceIndices != null && m_PendingBodyIndices != null && m_PendingBodyIndices.Length > 0) {
                for (int i = 0; i < m_PendingFaceIndices.Length; i++) {
                    int bodyIdx = -1;
                    if (m_PendingBodyIndices.Length == 1) {
                        bodyIdx = m_PendingBodyIndices[0];
                    }
                    else if (i < m_PendingBodyIndices.Length) {
                        bodyIdx = m_PendingBodyIndices[i];
                    }
                    Eyeshot.Entities.Brep body = bodyIdx >= 0 && bodyIdx < replacement.OldPartEntities.Count
                        ? replacement.OldPartEntities[bodyIdx] as Eyeshot.Entities.Brep : null;
                    refs.Add( (body, m_PendingFaceIndices[i]) );
                }
            }
            else {
                foreach (SelectedFace face in m_Faces) {
                    refs.Add( (face.Item as Eyeshot.Entities.Brep, ((Eyeshot.SelectedSubItem)face).Index) );
                }
            }
            // Pending indices are always consumed here, so a later Faces access does not resolve
            // them a second time against the new part.
            m_PendingBodyIndices = null;
            m_PendingFaceIndices = null;
            return refs;
        }

        public List<CAMContourPoint> ContourPoints { get; protected set; }

        public bool StartPointFixed {
            get;
            set;
        }

        public CAMFixedPoint Start { get; protected set; }

        public double StartPointLength {
            get => m_StartPointLength;
            set {
                //STAMP 1: Ensure start point does not breach span limits...
                m_StartPointLength = Math.Max( MinPointLength, Math.Min( value, MaxPointLength ) );

                //STAMP 2: Construct the start point...
                Start = new CAMFixedPoint( GetPointAtLength( m_StartPointLength ) );

                // UpdateState reads both stored lengths, so the state is recomputed after every
                // start or end change; the setters that follow an UpdateOverlap call therefore
                // reclassify twice.
                UpdateState( );

                StartPointLengthChanged?.Invoke( this, EventArgs.Empty );
            }
        }

        public event EventHandler StartPointLengthChanged;

        public bool EndPointFixed {
            get;
            set;
        }

        public CAMFixedPoint End { get; protected set; }

        public double EndPointLength {
            get => m_EndPointLength;
            set {
                //STAMP 1: Ensure end point does not breach span limits...
                m_EndPointLength = Math.Max( MinPointLength, Math.Min( value, MaxPointLength ) );

                //STAMP 2: Construct the end point...
                End = new CAMFixedPoint( GetPointAtLength( m_EndPointLength ) );

                UpdateState( );

                EndPointLengthChanged?.Invoke( this, EventArgs.Empty );
            }
        }

        public event EventHandler EndPointLengthChanged;

        public double OverlapValue {
            get => m_Overlap;
            set {
                // A Partial contour ignores overlap changes, so m_Overlap stays at its old value
                // until the contour becomes Complete or Overlap by some other change.
                if (State == ContourState.Partial)
                    return;

                double oldT = m_Overlap;

                // The old value is kept before assignment because UpdateOverlap only applies the
                // difference. Example: going from 2 to 5 moves the points by 3, not 5.
                if (oldT != value) {
                    m_Overlap = value;
                    UpdateOverlap( oldT, value );
                }
            }
        }

        /// <summary>
        /// Modifies the start/end point positions to achieve the overlap value...
        /// </summary>
        private void UpdateOverlap( double oldOverlap, double newOverlap ) {
            // Only the change in overlap is applied to the points. With Symmetrical the contour
            // grows by 2·dO in total, dO at each end. Example: dO 3 with start 0 and end 100 gives
            // start -3 and end 103.
            double dO = newOverlap - oldOverlap;
            if (Math.Abs( dO ) <= 0.0) { return; }

            switch (m_OverlapMethod) {
                case OverlapMethod.OverlapStart:
                StartPointLength -= dO;
                break;
                case OverlapMethod.OverlapEnd:
                EndPointLength += dO;
                break;
                case OverlapMethod.Symmetrical:
                StartPointLength -= dO;
                EndPointLength += dO;
                break;
            }
        }

        public OverlapMethod OverlapMethod {
            get => m_OverlapMethod;
            set {
                if (value != m_OverlapMethod) {
                    UpdateOverlapMethod( m_OverlapMethod, value );
                    m_OverlapMethod = value;
                }
            }
        }

        /// <summary>
        /// Rebalances the points when the overlap is moved to another end. The full m_Overlap is
        /// applied, so this assumes the points currently carry exactly the overlap that belongs to
        /// oldMethod. The method field is only assigned after this call, so UpdateOverlap is never
        /// run here.
        /// </summary>
        private void UpdateOverlapMethod( OverlapMethod oldMethod, OverlapMethod newMethod ) {
            switch (oldMethod) {
                case OverlapMethod.OverlapStart:
                switch (newMethod) {
                    case OverlapMethod.OverlapStart: break;

                    case OverlapMethod.OverlapEnd:
                    // Moving overlap from the start to the end shifts both points forward by the
                    // overlap, so the span stays the same. Example: overlap 5, start -5, end 100
                    // gives start 0 and end 105.
                    StartPointLength += m_Overlap;
                    EndPointLength += m_Overlap;
                    break;
                    case OverlapMethod.Symmetrical:
                    EndPointLength += m_Overlap;
                    break;
                }
                break;
                case OverlapMethod.OverlapEnd:
                switch (newMethod) {
                    case OverlapMethod.OverlapEnd: break;

                    case OverlapMethod.OverlapStart:
                    EndPointLength -= m_Overlap;
                    StartPointLength -= m_Overlap;
                    break;
                    case OverlapMethod.Symmetrical:
                    StartPointLength -= m_Overlap;
                    break;
                }
                break;
                case OverlapMethod.Symmetrical:
                switch (newMethod) {
                    case OverlapMethod.Symmetrical: break;

                    case OverlapMethod.OverlapStart:
                    EndPointLength -= m_Overlap;
                    break;
                    case OverlapMethod.OverlapEnd:
                    StartPointLength += m_Overlap;
                    break;
                }
                break;
            }
        }

        public ContourState State { get; protected set; }

        public double TotalLength { get; protected set; }

        public bool ClosedEdgeLoop { get; protected set; }

        public double MinPointLength { get; private set; }

        public double MaxPointLength { get; private set; }

        public string Name { get; set; }

        /// <summary>
        /// Moves the start point; on a closed, complete or overlapping contour the end point
        /// follows so that the span between the two is kept.
        /// </summary>
        public void MoveStartPointKeepingSpan( double newStartLength ) {
            // An open, partial contour only moves its start. Otherwise the span is carried along
            // with the start.
            bool keepSpan = ClosedEdgeLoop || State == ContourState.Complete || State == ContourState.Overlap;
            double span = EndPointLength - StartPointLength;
            StartPointLength = newStartLength;
            if (!keepSpan) { return; }

            EndPointLength = StartPointLength + span;
            // A span that has fallen to about zero would make the contour empty, so it is reset to
            // one full lap.
            if (EndPointLength <= StartPointLength + 0.0001) {
                EndPointLength = StartPointLength + TotalLength;
            }
        }

        /// <summary>
        /// Given a list of edges and a dist tolerance, this methods computes a list of
        /// open/closed contours in the order in which they appear in the given list.
        /// </summary>
        public static List<Contour> BuildContours( Project project, Eyeshot.Entities.Brep solid, List<CAMGeometryEdge> edges, double distTol ) {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            int inputEdgeCount = edges != null ? edges.Count : 0;
            //sort the edges by distance from each other
            List<List<CAMGeometryEdge>> sortedEdges = new List<List<CAMGeometryEdge>>();
            List<CAMGeometryEdge> edgesInOrder = new List<CAMGeometryEdge>();

            //STAMP 1: Get a cloned set of edges - but do not recreate...
            List<CAMGeometryEdge> edgesNotOrdered = new List<CAMGeometryEdge>( edges );
            Point3D startPoint = null; Point3D endPoint = null;
            // Each pass takes the first unchained edge as a seed and grows a chain from both of
            // its ends until the chain closes or no remaining edge touches either end.
            while (edgesNotOrdered.Count > 0) {
                //STAMP 3: Create a new ordered list of edges and add edge number 0 in the list...
                edgesInOrder = new List<CAMGeometryEdge>() { edgesNotOrdered[0] };
                edgesNotOrdered.RemoveAt( 0 );

                //STAMP 4: start and end points on the edge...
                startPoint = edgesInOrder[0].Curve.StartPoint;
                endPoint = edgesInOrder[0].Curve.EndPoint;

                //STAMP 5: Cycle through until we discover edges that connect with what we might already have in the list of edges...
                bool stillBuilding = false;
                do {
                    stillBuilding = false;
                    for (int i = 0; i < edgesNotOrdered.Count; i++) {
                        //can't be anything left to search...
                        if (startPoint.DistanceTo( endPoint ) < distTol) { break; }

                        //end points of the edge...
                        bool added = false;
                        Point3D pointA = edgesNotOrdered[i].Curve.StartPoint;
                        Point3D pointB = edgesNotOrdered[i].Curve.EndPoint;
                        // Four connection cases are checked in a fixed order: prepend as stored,
                        // append as stored, append reversed, prepend reversed. Reverse is set so
                        // that every edge is walked from the chain's start toward its end.
                        if (pointB.DistanceTo( startPoint ) < distTol) {
                            edgesInOrder.Insert( 0, edgesNotOrdered[i] );
                            startPoint = pointA;
                            added = true;
                            edgesNotOrdered[i].Reverse = false;
                        }
                        else if (pointA.DistanceTo( endPoint ) < distTol) {
                            edgesInOrder.Add( edgesNotOrdered[i] );
                            endPoint = pointB;
                            added = true;
                            edgesNotOrdered[i].Reverse = false;
                        }
                        else if (pointB.DistanceTo( endPoint ) < distTol) {
                            edgesInOrder.Add( edgesNotOrdered[i] );
                            endPoint = pointA;
                            added = true;
                            edgesNotOrdered[i].Reverse = true;
                        }
                        else if (pointA.DistanceTo( startPoint ) < distTol) {
                            edgesInOrder.Insert( 0, edgesNotOrdered[i] );
                            startPoint = pointB;
                            added = true;
                            edgesNotOrdered[i].Reverse = true;
                        }
                        if (added) {
                            edgesNotOrdered.RemoveAt( i );
                            stillBuilding = true;
                            // Stepping back after RemoveAt keeps the next edge, which has moved
                            // into slot i, from being skipped. Restarting the do-loop lets an edge
                            // passed over earlier join once the chain has grown toward it.
                            i--;
                        }
                    }
                } while (startPoint.DistanceTo( endPoint ) >= distTol && stillBuilding != false);

                sortedEdges.Add( edgesInOrder );
            }
            // Chaining time; the per-contour work below is timed separately.
            double chainingMs = sw.Elapsed.TotalMilliseconds;

            //STAMP 2: Within the same solid only add contours where their length is > 0.1mm - otherwise, trash the thing...
            List<Contour> processedContourList = new List<Contour>();
            for (int i = 0; i < sortedEdges.Count; i++) {
                Contour contour = new Contour( string.Format( "Contour {0}", i ), project, sortedEdges[i] );
                // Chains of 0.1 or less in total length are dropped, so the output can hold fewer
                // contours than there were chains, and the names keep the index of the chain, with
                // gaps.
                if (contour.TotalLength > 0.1) {
                    contour.UpdateParametrics( );
                    contour.UpdateState( );
                    processedContourList.Add( contour );
                }
            }
            sw.Stop();
            Log.Debug("BuildContours: {EdgeCount} edges -> {ContourCount} contours, " +
                "chaining {Chaining:F0} ms, contour objects {Objects:F0} ms, total {Total:F0} ms.",
                inputEdgeCount, processedContourList.Count, chainingMs,
                sw.Elapsed.TotalMilliseconds - chainingMs, sw.Elapsed.TotalMilliseconds);
            return processedContourList;
        }

        /// <summary>
        /// Stitches the selected surface faces of the contour into one BRep.
        /// </summary>
        public Eyeshot.Entities.Brep BuildContourFacesBRep( BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs, bool convertToNurbs = true ) {

            //STAMP 1: Get all unique brep and face pairs...
            var uniqueBodyAndFace = Faces
                .Where( face => face.Item is Eyeshot.Entities.Brep )
                .Distinct( )
                .ToList( )
                .ConvertAll( face => new KeyValuePair<Eyeshot.Entities.Brep, Eyeshot.Entities.Brep.Face>( face.Item as Eyeshot.Entities.Brep, (face.Item as Eyeshot.Entities.Brep).Faces[face.Index] ) );

            //STAMP 2: Bodies with a face that has no parametric surface...
            var bodiesWithNoParametricSurface = Faces
                .Where( face => face.Item is Eyeshot.Entities.Brep )
                .Distinct( )
                .ToList( )
                .Select( sf => sf.Item as Eyeshot.Entities.Brep )
                .Distinct( )
                .ToList( )
                .Where( br => br.Faces.Any( f => f.Parametric == null || f.Parametric.Length == 0 ) )
                .ToList( );

            var surfaceArr = Faces
                .Where( face => face.Item is Eyeshot.Entities.Brep )
                .Distinct( )
                .ToList( )
                .ConvertAll( face => new KeyValuePair<Eyeshot.Entities.Brep, Eyeshot.Entities.Brep.Face>( face.Item as Eyeshot.Entities.Brep, (face.Item as Eyeshot.Entities.Brep).Faces[face.Index] ) )
                .ConvertAll( face => face.Value.ConvertToSurface( face.Key as Eyeshot.Entities.Entity ) )
                .SelectMany( surfArr => surfArr.ToList( ) )
                .ToList( )
                .ConvertAll( surf => surf.ConvertToBrep( ) );

            //STAMP 3:
            var shellBrep = BodyOperations.Stitch( surfaceArr );

            if (convertToNurbs) {
                shellBrep = BodyOperations.ConvertEdgesToNurbs( shellBrep );
            }

            return shellBrep;
        }

        public static Eyeshot.Entities.Brep BuildContourFacesBRep( Contour contour, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs,
            out List<KeyValuePair<Eyeshot.Entities.Brep, Eyeshot.Entities.Brep.Face>> selectedBrepFaces, bool convertToNurbs = true,
            bool handleSingleFacesSeparately = false, devDept.WorkUnit wu = null, CancellationTokenSource cts = null, bool useInverseGlobalTransform = true) {
            var selBrepFaces = contour.Faces
                .Where( face => face.Item is Eyeshot.Entities.Brep )
                .Distinct( )
                .ToList( )
                .ConvertAll( face => new KeyValuePair<Eyeshot.Entities.Brep, Eyeshot.Entities.Brep.Face>( face.Item as Eyeshot.Entities.Brep, (face.Item as Eyeshot.Entities.Brep).Faces[face.Index] ) );

            contour.Faces.Where( face => face.Item is Eyeshot.Entities.Brep )
                 .Distinct( )
                 .ToList( )
                 .Select( sf => sf.Item as Eyeshot.Entities.Brep )
                 .Distinct( )
                 .ToList( )
                 .Where( br => br.Faces.Any( f => f.Parametric == null || f.Parametric.Length == 0 ) )
                 .ToList( );

            selectedBrepFaces = contour.Faces
                .Where( face => face.Item is Eyeshot.Entities.Brep )
                .Distinct( )
                .ToList( )
                .ConvertAll( face => new KeyValuePair<Eyeshot.Entities.Brep, Eyeshot.Entities.Brep.Face>( face.Item as Eyeshot.Entities.Brep, (face.Item as Eyeshot.Entities.Brep).Faces[face.Index] ) );

            var surfaceArr = selectedBrepFaces
                .ToList( )
                .ConvertAll( face => face.Value.ConvertToSurface( face.Key as Eyeshot.Entities.Entity ) )
                .SelectMany( surfArr => surfArr.ToList( ) )
                .ToList( )
                .ConvertAll( surf => surf.ConvertToBrep( ) );

            var shellBrep = BodyOperations.Stitch( surfaceArr );

            if (convertToNurbs) {
                shellBrep = BodyOperations.ConvertEdgesToNurbs( shellBrep );
            }

            BrepStitcher stitcher = new BrepStitcher( shellBrep );
            stitcher.ConvertToNurbs = false;
            // The shell is stitched again in a task so that the wait loop below can poll for
            // cancellation every 100 ms.
            stitcher.Tolerance = 0.0001;
            stitcher.AutoRebuildInputs = false;
            var stitchTask = new Task<Eyeshot.Entities.Brep>( ( ) => {
                var b = stitcher.Compute( );
                b.Rebuild( 0, false );

                // Need to operate in local frame so that the inserted end points are still valid
                // even if the frame of the surface has moved away.
                if (useInverseGlobalTransform) {
                    b.TransformBy( contour.SourceFeature.GlobalFrame.GetInverseTransform( ) );
                }
                return b;
            } );

            try {
                stitchTask.Start( );
                while (!stitchTask.Wait( 100 )) {
                    if (wu != null && wu.Cancelled( cts?.Token ?? default( CancellationToken ) )) {
                        cts?.Cancel( );
                        throw new OperationCanceledException( );
                    }
                }
            }
            catch (AggregateException ex) {
                // The inner exception is rethrown so callers see the original error and not a
                // wrapper.
                throw ex.InnerException;
            }
            catch (Exception) {
                throw;
            }

            selectedBrepFaces = selBrepFaces;

            return stitchTask.Result;
        }

        public override object Clone( ) {
            return Copy();
        }

        public override XElement ConvertToXElement( string name, FeatureSerializationContext ctx ) {
            XElement contourElmt = new XElement( name );
            contourElmt.SetAttributeValue( "ContourName", Name );
            contourElmt.SetAttributeValue( "StartPointLength", StartPointLength );
            contourElmt.SetAttributeValue( "StartPointFixed", StartPointFixed );
            contourElmt.SetAttributeValue( "EndPointLength", EndPointLength );
            contourElmt.SetAttributeValue( "EndPointFixed", EndPointFixed );
            contourElmt.SetAttributeValue( "OverlapValue", OverlapValue );
            if (!double.IsNaN( RadialStock )) {
                contourElmt.SetAttributeValue( "RadialStock", RadialStock );
            }

            // The source feature is written by its serialization ID, with 0 meaning none, which is
            // the sentinel the loading constructor checks for.
            contourElmt.SetAttributeValue( "SourceFeatureID", (SourceFeature != null ? ctx.Features[SourceFeature] : 0) );
            contourElmt.SetAttributeValue( "BodyIndex", (Body != null ? SourceFeature.Entities.IndexOf( Body ) : -1) );
            foreach (CAMGeometryEdge edg in Edges) {
                contourElmt.Add( edg.ConvertToXElement( "Edge", ctx ) );
            }
            List<int> faceIndices = new List<int>();
            List<int> bodyIndices = new List<int>();
            foreach (SelectedFace item in Faces) {
                // Faces whose body is not one of the source feature's entities are left out of the
                // saved file.
                int bodyIdx = SourceFeature.Entities.IndexOf( (Eyeshot.Entities.Entity)item.Item );
                if (bodyIdx >= 0) {
                    faceIndices.Add(((Eyeshot.SelectedSubItem)item).Index);
                    bodyIndices.Add( bodyIdx );
                }
            }
            XElement facesElement = new XElement( "Faces", string.Join( ";", faceIndices.Select( i => i.ToString( ) ).ToArray( ) ) );
            contourElmt.Add( facesElement );
            XElement bodyIdxsElement = new XElement( "BodyIndices", string.Join( ";", bodyIndices.Select( i => i.ToString( ) ).ToArray( ) ) );
            contourElmt.Add( bodyIdxsElement );

            if (ContourPoints != null) {
                contourElmt.Add( MiteVex.LaserTools.Core.Serialization.Util.SerializeEnumerable( "ContourPoints", ContourPoints, cp => cp.ConvertToXElement( "ContourPoint", ctx ) ) );
            }

            return contourElmt;
        }

        public Contour Copy( ) {
            // The private constructor is used so the copy skips UpdateParametrics on edges before
            // they are added. The contour points are rebuilt against the copy by their parameters.
            Contour contourCopy = new Contour(SourceFeature);
            contourCopy.Edges.AddRange( Edges.ConvertAll( e => new CAMGeometryEdge( e ) ) );
            contourCopy.Faces.AddRange( Faces.ConvertAll( f => new SelectedFace( f.Parents, f.Item, f.Index ) ) );
            contourCopy.m_EdgeLengths = m_EdgeLengths != null ? new Dictionary<CAMGeometryEdge, double>( m_EdgeLengths ) : new Dictionary<CAMGeometryEdge, double>();
            contourCopy.m_LengthSums = m_LengthSums != null ? new List<double>( m_LengthSums ) : new List<double>();
            contourCopy.TotalLength = TotalLength;
            contourCopy.MinPointLength = MinPointLength;
            contourCopy.MaxPointLength = MaxPointLength;
            contourCopy.m_StartPointLength = m_StartPointLength;
            contourCopy.m_EndPointLength = m_EndPointLength;
            contourCopy.StartPointFixed = StartPointFixed;
            contourCopy.EndPointFixed = EndPointFixed;
            contourCopy.Start = Start != null ? new CAMFixedPoint( Start ) : null;
            contourCopy.End = End != null ? new CAMFixedPoint( End ) : null;
            contourCopy.m_Overlap = m_Overlap;
            contourCopy.RadialStock = RadialStock;
            contourCopy.ClosedEdgeLoop = ClosedEdgeLoop;
            contourCopy.UpdateParametrics( );
            contourCopy.UpdateState( );
            if (ContourPoints != null) {
                var cpCopy = ContourPoints.ConvertAll( cp => new CAMContourPoint( contourCopy, cp.Parameter ) );
                contourCopy.ContourPoints.AddRange( cpCopy );
            }

            return contourCopy;
        }

        public static List<Contour> FilterByMaxDiameter( List<Contour> contours, double maxDiameter, double tol = 0.001 ) {
            try {
                // The circumference for the diameter is used as the length limit. Example: a
                // diameter of 10 allows contours up to about 31.42 plus tol.
                return FilterByMaxLength( contours, Math.PI * maxDiameter, tol );
            }
            catch (Exception ex) {
                throw new Exception( "Could not filter ", ex );
            }
        }

        public static List<Contour> FilterByMaxLength( List<Contour> contours, double maxLength, double tol = 0.001 ) {
            try {
                return contours.Where( c => c.TotalLength <= maxLength + tol ).ToList( );
            }
            catch (Exception ex) {
                throw new Exception( "Could not filter ", ex );
            }
        }

        public static List<Contour> FilterByMaxRadius( List<Contour> contours, double maxRadius, double tol = 0.001 ) {
            try {
                return FilterByMaxLength( contours, 2 * Math.PI * maxRadius, tol );
            }
            catch (Exception ex) {
                throw new Exception( "Could not filter ", ex );
            }
        }

        /// <summary>
        /// Returns the composite curve for this contour moved into the local frame of its plane.
        /// If the curve is not planar, a best-fit plane is used and, where needed, the curve is
        /// dropped onto that plane.
        /// </summary>
        public Eyeshot.Entities.CompositeCurve GetPlanarCompositeCurve( out Plane projPlane, double tol = 0.010 ) {
            var compCurve = GetCompositeCurve( 0.01 );

            //STAMP 1: if curve projects, set the outPlane as appropriate...
            if (compCurve.IsPlanar( tol, out projPlane )) {
                var matInv = new MiteVex.LaserTools.Core.Geometry.Frame( projPlane ).GetInverseTransform( );

                compCurve.TransformBy( matInv );
                return compCurve;
            }
            else {
                //STAMP 1: Create a best fit plane and check work
                if (compCurve.Vertices == null) { compCurve.Regen( tol ); }
                projPlane = MiteVex.LaserTools.Core.Util.PlaneUtil.BuildBestFitPlane( compCurve.ConvertToLinearPath( 0, 0 ).Vertices );
                if (compCurve.IsInPlane( projPlane, 0.01 )) {
                    var matInv = new MiteVex.LaserTools.Core.Geometry.Frame( projPlane ).GetInverseTransform( );

                    compCurve.TransformBy( matInv );

                    return compCurve;
                }
                return new Eyeshot.Entities.CompositeCurve( Eyeshot.Entities.Curve.Drop( projPlane, compCurve.GetNurbsForm( ) ) );
            }
        }

        /// <summary>
        /// Returns the closed composite curve for this contour moved into the local frame of its
        /// plane. If the curve is not planar, a best-fit plane is used and, where needed, the curve
        /// is dropped onto that plane.
        /// </summary>
        public Eyeshot.Entities.CompositeCurve GetClosedPlanarCompositeCurve( out Plane projPlane, double tol = 0.010 ) {
            var compCurve = GetClosedCompositeCurve( 0.01 );

            //STAMP 1: if curve projects, set the outPlane as appropriate...
            if (compCurve.IsPlanar( tol, out projPlane )) {
                var matInv = new MiteVex.LaserTools.Core.Geometry.Frame(projPlane).GetInverseTransform();

                compCurve.TransformBy( matInv );
                return compCurve;
            }
            else {
                //STAMP 1: Create a best fit plane and check work
                if (compCurve.Vertices == null) { compCurve.Regen( tol ); }
                projPlane = MiteVex.LaserTools.Core.Util.PlaneUtil.BuildBestFitPlane( compCurve.ConvertToLinearPath( 0, 0 ).Vertices );
                if (compCurve.IsInPlane( projPlane, 0.01 )) {
                    var matInv = new MiteVex.LaserTools.Core.Geometry.Frame( projPlane ).GetInverseTransform( );

                    compCurve.TransformBy( matInv );

                    return compCurve;
                }
                return new Eyeshot.Entities.CompositeCurve( Eyeshot.Entities.Curve.Drop( projPlane, compCurve.GetNurbsForm( ) ) );
            }
        }

        public Eyeshot.Entities.CompositeCurve GetPlanarBoundaryCurve( out Plane projPlane,
            double tol = 0.010 ) {
            if (State != ContourState.Overlap) {
                return GetPlanarCompositeCurve( out projPlane, tol );
            }

            return GetClosedPlanarCompositeCurve( out projPlane, tol );
        }
        
        public Eyeshot.Entities.CompositeCurve GetPlanarBoundaryCurve( Plane projPlane)
        {
            if (State != ContourState.Overlap)
            {
                return GetPlanarCompositeCurve(projPlane);
            }

            return ToPlanar(GetClosedCompositeCurve( 0.01), projPlane );
        }

        public double OverlapLength {
            get {
                if (State != ContourState.Overlap) { return 0.0; }
                return Math.Max( 0.0, EndPointLength - StartPointLength - TotalLength );
            }
        }

        /// <summary>
        /// Returns the composite curve for this contour moved into the local frame of the given
        /// plane, or dropped onto that plane if it does not lie in it.
        /// </summary>
        public Eyeshot.Entities.CompositeCurve GetPlanarCompositeCurve( Plane projPlane ) {
            return ToPlanar( GetCompositeCurve( 0.01 ), projPlane );
        }
        
        private static Eyeshot.Entities.CompositeCurve ToPlanar(Eyeshot.Entities.CompositeCurve ccurve, Plane projPlane)
        {          
            if (ccurve.IsInPlane( projPlane, 0.01 )) {
                var matInv = new MiteVex.LaserTools.Core.Geometry.Frame(projPlane).GetInverseTransform();

                ccurve.TransformBy( matInv );
                return ccurve;
            }
            return  new Eyeshot.Entities.CompositeCurve( Eyeshot.Entities.Curve.Drop( projPlane, ccurve.GetNurbsForm( ) ) );
        }

        /// <summary>
        /// Takes a composite curve, represented as a set of points, and aligns it with
        /// the x-y plane and then projects it to have a zero z-coord. -- camera looking down...
        /// </summary>
        public Eyeshot.Entities.CompositeCurve GetPlanarCompositeCurve( MiteVex.LaserTools.Core.Geometry.Frame projFrame ) {
            Eyeshot.Entities.CompositeCurve ccurve = GetCompositeCurve( 0.01 );
            Eyeshot.Entities.Curve curve = ccurve.GetNurbsForm( );
            ccurve.Regen( 0.01 );

            Plane plane = new Plane( projFrame.Root, projFrame.X, projFrame.Y );
            //STAMP 1: if already planar, no need to transform any points - along with not needing to build the plane...
            if (curve.IsInPlane( plane, 0.01 )) {
                return ccurve;
            }

            //STAMP 2: Get local coords in the local frame then set the z-axis to zero and push the points back to world coords...
            List<Point4D> globalPointArr = new List<Point4D>();
            foreach (Point4D cpoint in curve.ControlPoints) {
                // Only the control points are flattened, each keeping its weight.
                Point3D localCPoint = projFrame.ToLocalPoint( (Point3D)cpoint );
                localCPoint.Z = 0.0;
                localCPoint = projFrame.ToGlobalPoint( localCPoint );
                globalPointArr.Add( new Point4D( localCPoint.X, localCPoint.Y, localCPoint.Z, cpoint.W ) );
            }

            //STAMP 3: Build up the new curve and build/return the new composite curve...
            int degree = curve.Degree;
            Point3D[] pointArr = globalPointArr.ToArray( );
            curve = new Eyeshot.Entities.Curve( degree, pointArr );
            curve.Regen( 0.01 );
            return new Eyeshot.Entities.CompositeCurve( curve );
        }

        public Eyeshot.Entities.CompositeCurve GetClosedCompositeCurve(double tol = 0.010) {
            var ccc = new Eyeshot.Entities.CompositeCurve( Edges.Select( edge => edge.GetOrientedCurve( ) ), false );
            ccc = CurveUtil.RemapStartPoint(ccc, Start.Position, tol);
            return ccc;
        }
        
        public Eyeshot.Entities.CompositeCurve GetCompositeCurve(double tol = 0.010) {
            Eyeshot.Entities.CompositeCurve ccc = new Eyeshot.Entities.CompositeCurve( Edges.Select( edge => edge.GetOrientedCurve( ) ), false );
            if (Edges == null || Edges.Count == 0) { return ccc; }

            //STAMP 1: return a cloned copy of the composite curve...
            if (State == ContourState.Complete) {
                ccc = CurveUtil.RemapStartPoint( ccc, Start.Position, tol );
                return ccc;
            }

            var myCurveLengthSorted = Edges.ConvertAll( edge => edge.GetOrientedCurve( ) ).Sum( crv => crv.Length( ) );

            if (State == ContourState.Overlap) {
                var inputCopy = ccc.Clone() as Eyeshot.Entities.CompositeCurve;
                var actualStartClosest = CurveUtil.ClosestPointTo( inputCopy, Start.Position, out var _ );
                var actualEndClosest = CurveUtil.ClosestPointTo( inputCopy, End.Position, out var _ );
                inputCopy = CurveUtil.RemapStartPoint( inputCopy, actualStartClosest, tol );
                actualStartClosest = CurveUtil.ClosestPointTo( inputCopy, Start.Position, out var _ );
                actualEndClosest = CurveUtil.ClosestPointTo( inputCopy, End.Position, out var _ );
                inputCopy.SplitBy( new List<Point3D>() { actualStartClosest, actualEndClosest }, out var splitOutputArr );
                List<Eyeshot.Entities.ICurve> nonSortedSegments = new List<Eyeshot.Entities.ICurve>();
                double inputCurveLength = inputCopy.Length();
                double desiredLength = EndPointLength - StartPointLength;

                // When the span is more than two loop lengths, whole laps are added before the
                // partial pieces are appended.
                while (desiredLength > 2.0 * inputCurveLength) {
                    nonSortedSegments.AddRange( inputCopy.CurveList );
                    desiredLength -= inputCurveLength;
                }
                
                var startEndMidSegment = splitOutputArr.FirstOrDefault( seg =>
                    (seg.StartPoint.DistanceTo( actualStartClosest ) < (tol * 0.1)) &&
                    (seg.EndPoint.DistanceTo( actualEndClosest ) < (tol * 0.1)) );
                if (startEndMidSegment != null) {
                    nonSortedSegments.Add( startEndMidSegment );
                }
                else {
                    var startMidSegment = splitOutputArr.FirstOrDefault( seg => seg.StartPoint.DistanceTo( actualStartClosest ) < tol * 0.1 &&
                    seg.EndPoint.DistanceTo(inputCopy.StartPoint) < (tol * 0.1));
                    nonSortedSegments.Add( startMidSegment );
                    var midMidSegment = splitOutputArr.FirstOrDefault( seg => seg.StartPoint.DistanceTo( inputCopy.StartPoint ) < tol * 0.1 &&
                        seg.EndPoint.DistanceTo( actualEndClosest ) < (tol * 0.1) );
                    nonSortedSegments.Add( midMidSegment );
                }
                var sortedSegment = new List<Eyeshot.Entities.ICurve>(inputCopy.CurveList);
                sortedSegment.AddRange( nonSortedSegments );
                return new Eyeshot.Entities.CompositeCurve( sortedSegment, false );
            }
            else if (State == ContourState.Partial) {
                var inputCopy = ccc.Clone() as Eyeshot.Entities.CompositeCurve;
                var actualStartClosest = CurveUtil.ClosestPointTo( inputCopy, Start.Position, out var _ );
                var actualEndClosest = CurveUtil.ClosestPointTo( inputCopy, End.Position, out var _ );
                inputCopy = CurveUtil.RemapStartPoint( inputCopy, actualStartClosest, tol );
                inputCopy.SplitBy( new List<Point3D>() { actualStartClosest, actualEndClosest }, out var splitOutputArr );
                var sortedSegment = splitOutputArr.Where( seg =>
                    (seg.StartPoint.DistanceTo( actualStartClosest ) < (tol * 0.1)) &&
                    (seg.EndPoint.DistanceTo( actualEndClosest ) < (tol * 0.1)) ).ToList();
                var segr = splitOutputArr.First();
                var compositeCurve = segr as Eyeshot.Entities.CompositeCurve;
                return compositeCurve ?? new Eyeshot.Entities.CompositeCurve( new List<Eyeshot.Entities.ICurve>() { segr }, false );
            }
            return ccc;
        }

        public Eyeshot.Entities.CompositeCurve GetGlobalCompositeCurve( ) {
            var compCurve = GetCompositeCurve( 0.01 );
            compCurve.TransformBy( SourceFeature.GlobalTransform );
            return compCurve;
        }

        /// <summary>
        /// Given a curve is a global space, this ensures the curve is in the same start location and
        /// direction as originally defined (concerning complete contours and overlap contours).
        /// </summary>
        /// <param name="curve"></param>
        public Eyeshot.Entities.CompositeCurve AlignOffsetCurve( Eyeshot.Entities.CompositeCurve curve, double tol ) {
            if (State == ContourState.Complete) {
                curve = CurveUtil.RemapStartPoint( curve, Start.Position, tol );
                return curve;
            }

            var edgeCrvs = Edges.ConvertAll( edge => edge.GetOrientedCurve( ) );
            var myCurveLengthSorted = edgeCrvs.Sum(crv => crv.Length());
            var offsetCurveLength = curve.Length();
            var length = offsetCurveLength / myCurveLengthSorted;

            if (State == ContourState.Overlap) {
                var inputCopy = curve.Clone() as Eyeshot.Entities.CompositeCurve;
                var evalStartPoint = CurveUtil.ClosestPointTo( inputCopy, Start.Position, out var _ );
                var evalEndPoint = CurveUtil.ClosestPointTo( inputCopy, End.Position, out var _ );
                inputCopy = CurveUtil.RemapStartPoint( inputCopy, evalStartPoint, tol );

                //STAMP 1: Ensure the copy runs in the same direction as the contour's first edge...
                if (Vector3D.AngleBetween( inputCopy.StartTangent, edgeCrvs.First( ).StartTangent ) > devDept.Geometry.Utility.DegToRad( 5.0 )) {
                    inputCopy.Reverse( );
                }

                var actualStartClosest = CurveUtil.ClosestPointTo( inputCopy, Start.Position, out var _ );
                var actualEndClosest = CurveUtil.ClosestPointTo( inputCopy, End.Position, out var _ );
                inputCopy.SplitBy( new List<Point3D>() { actualStartClosest, actualEndClosest }, out var splitOutputArr );

                List<Eyeshot.Entities.ICurve> nonSortedSegments = new List<Eyeshot.Entities.ICurve>();

                var startEndMidSegment = splitOutputArr.FirstOrDefault( seg =>
                    (seg.StartPoint.DistanceTo( actualStartClosest ) < (tol * 0.1)) &&
                    (seg.EndPoint.DistanceTo( actualEndClosest ) < (tol * 0.1)) );

                if (startEndMidSegment != null) {
                    nonSortedSegments.Add( startEndMidSegment );
                }
                else {
                    var startMidSegment = splitOutputArr.FirstOrDefault(
                    seg => (seg.StartPoint.DistanceTo( actualStartClosest ) < (tol * 0.1)) &&
                    (seg.EndPoint.DistanceTo( inputCopy.StartPoint ) < (tol * 0.1)) );

                    nonSortedSegments.Add( startMidSegment );

                    var midMidSegment = splitOutputArr.FirstOrDefault(
                        seg => (seg.StartPoint.DistanceTo( inputCopy.StartPoint ) < (tol * 0.1)) &&
                        (seg.EndPoint.DistanceTo( actualEndClosest ) < (tol * 0.1)) );

                    nonSortedSegments.Add( midMidSegment );
                }

                var sortedSegment = new List<Eyeshot.Entities.ICurve>(inputCopy.CurveList);
                sortedSegment.AddRange( nonSortedSegments );
                return new Eyeshot.Entities.CompositeCurve( sortedSegment, false );
            }
            else if (State == ContourState.Partial) {
                var inputCopy = curve.Clone() as Eyeshot.Entities.CompositeCurve;
                var actualStartClosest = CurveUtil.ClosestPointTo( inputCopy, Start.Position, out var _ );
                var actualEndClosest = CurveUtil.ClosestPointTo( inputCopy, End.Position, out var _ );
                inputCopy = CurveUtil.RemapStartPoint( inputCopy, actualStartClosest, tol );
                inputCopy.SplitBy( new List<Point3D>() { actualStartClosest, actualEndClosest }, out var splitOutputArr );

                var sortedSegment = splitOutputArr.Where( seg =>
                    (seg.StartPoint.DistanceTo( actualStartClosest ) < (tol * 0.1)) &&
                    (seg.EndPoint.DistanceTo( actualEndClosest ) < (tol * 0.1)) ).ToList();

                var segr = splitOutputArr.First();
                var compositeCurve = segr as Eyeshot.Entities.CompositeCurve;
                return compositeCurve ?? new Eyeshot.Entities.CompositeCurve( new List<Eyeshot.Entities.ICurve>() { segr }, false );
            }

            return curve;
        }

        /// <summary>
        /// Returns the segments of this contour's composite curve.
        /// </summary>
        public List<Eyeshot.Entities.ICurve> GetCurves( ) {
            var comp = GetCompositeCurve(0.01);
            return comp.CurveList.ToList( );
        }

        /// <summary>
        /// Returns the curve pieces between the start and end points, each paired with the edge
        /// it comes from.
        /// </summary>
        public List<KeyValuePair<CAMGeometryEdge, Eyeshot.Entities.ICurve>> GetCurvesData() {

            int startEdgeIdx = GetEdgeIndex( StartPointLength, out double startCurveLength );
            int endEdgeIdx = GetEdgeIndex( EndPointLength, out double endCurveLength );
            var edgecount = Edges.Count;
            // This estimates how many full laps the start-to-end range covers; each extra lap
            // beyond one pushes endEdgeIdx on by one edge count, so the loop below walks edges
            // modulo the count.
            var totalRoomForCurve = Math.Abs(EndPointLength - StartPointLength);

            if (endEdgeIdx < startEdgeIdx) {
                //curves spans the end of our list, and possibly the beginning as well
                endEdgeIdx += edgecount;
                totalRoomForCurve -= TotalLength;
                if (ClosedEdgeLoop && StartPointLength < 0) {
                    //if using negative startpointlengths... start before the first edge
                    endEdgeIdx += edgecount;
                }
            }
            else if (endEdgeIdx == startEdgeIdx && edgecount > 1 && ClosedEdgeLoop && State != ContourState.Partial) {
                //started and ended on the same index but edgecount > 1, thus forming a loop over the beginning of the list
                endEdgeIdx += edgecount;
                totalRoomForCurve -= TotalLength;
            }

            while (totalRoomForCurve > TotalLength + 0.010) {
                endEdgeIdx += edgecount;
                totalRoomForCurve -= TotalLength;
            }

            var keyArr = new List<KeyValuePair<CAMGeometryEdge, Eyeshot.Entities.ICurve>>();
            List<Eyeshot.Entities.ICurve> preSplitAndPostSplitCurveList = new List<Eyeshot.Entities.ICurve>();
            List<Point3D> mySegmentStartList = new List<Point3D>();
            List<Point3D> mySegmentEndList = new List<Point3D>();

            Eyeshot.Entities.ICurve preSplitCurve, postSplitCurve, startSplitRemoveCurve;

            var firstEdge = Edges[startEdgeIdx % edgecount];
            var splitOutputCurve = firstEdge.GetOrientedCurve();

            double curveSplitParam;
            // When start and end fall on the same edge, the result is that one edge trimmed at
            // both ends. The second split length is taken relative to the piece left after the
            // first cut.
            if (startEdgeIdx == endEdgeIdx) {
                //STAMP 2: start and end lie on the same edge
                splitOutputCurve.GetParamFromLength( startCurveLength, out curveSplitParam );

                //STAMP 3: Need to clip off the first part of the curve...
                if (!splitOutputCurve.SplitAt( curveSplitParam, out startSplitRemoveCurve, out postSplitCurve )) {
                    postSplitCurve = splitOutputCurve;
                }

                //STAMP 4: Need to clip off the last part of the curve...
                postSplitCurve.GetParamFromLength( (endCurveLength - startCurveLength), out curveSplitParam );
                if (!postSplitCurve.SplitAt( curveSplitParam, out splitOutputCurve, out preSplitCurve )) {
                    splitOutputCurve = postSplitCurve;
                }

                keyArr.Add( new KeyValuePair<CAMGeometryEdge, Eyeshot.Entities.ICurve>( firstEdge, splitOutputCurve ) );
                return keyArr;
            }

            preSplitAndPostSplitCurveList.Add( splitOutputCurve );
            mySegmentStartList.Add( firstEdge.GetStartPoint( ) );
            mySegmentEndList.Add( firstEdge.GetEndPoint( ) );
            // A start that lies within 0.001 of an edge joint uses the whole first edge instead of
            // splitting off an almost empty piece.
            if (startCurveLength > 0.001) {
                splitOutputCurve.GetParamFromLength( startCurveLength, out curveSplitParam );
                if (splitOutputCurve.SplitAt( curveSplitParam, out preSplitCurve, out postSplitCurve )) {
                    keyArr.Add( new KeyValuePair<CAMGeometryEdge, Eyeshot.Entities.ICurve>( firstEdge, postSplitCurve ) );
                }
            }
            else {
                keyArr.Add( new KeyValuePair<CAMGeometryEdge, Eyeshot.Entities.ICurve>( firstEdge, splitOutputCurve ) );
            }

            for (int i = startEdgeIdx + 1; i < endEdgeIdx; i++) {
                CAMGeometryEdge edge = Edges[i % edgecount];
                var oCurve = edge.GetOrientedCurve();
                preSplitAndPostSplitCurveList.Add( oCurve );
                mySegmentStartList.Add( edge.GetStartPoint( ) );
                mySegmentEndList.Add( edge.GetEndPoint( ) );
                keyArr.Add( new KeyValuePair<CAMGeometryEdge, Eyeshot.Entities.ICurve>( edge, oCurve ) );
            }
            // A remaining length of 0.001 or less on the end edge adds no piece, because the end
            // lies at that edge's start.
            if (endCurveLength > 0.001) {
                var edge = Edges[endEdgeIdx % edgecount];
                var oCurve = edge.GetOrientedCurve();
                preSplitAndPostSplitCurveList.Add( oCurve );
                mySegmentStartList.Add( edge.GetStartPoint( ) );
                mySegmentEndList.Add( edge.GetEndPoint( ) );
                oCurve.GetParamFromLength( endCurveLength, out curveSplitParam );
                if (oCurve.SplitAt( curveSplitParam, out preSplitCurve, out postSplitCurve )) {
                    keyArr.Add( new KeyValuePair<CAMGeometryEdge, Eyeshot.Entities.ICurve>( edge, preSplitCurve ) );
                }
                else {
                    keyArr.Add( new KeyValuePair<CAMGeometryEdge, Eyeshot.Entities.ICurve>( edge, oCurve ) );
                }
            }

            return keyArr;
        }

        public double GetLengthClosestTo( Point3D worldPosPoint, double previousL, double tolerance ) {
            CAMGeometryEdge firstEdge = Edges[0];
            var transformation = EntityUtil.GetTransformation( firstEdge.Parents );
            transformation.Invert( );
            var point = worldPosPoint.Copy();
            point.TransformBy( transformation );
            double minDist = tolerance;
            double shortedLength = previousL;
            for (int i = 0; i < m_LengthSums.Count; i++) {
                firstEdge = Edges[i];
                firstEdge.Curve.ClosestPointTo( point, out var paramOut );
                var nextPoint = firstEdge.Curve.PointAt( paramOut );
                var distlol = nextPoint.DistanceTo( point );
                if (distlol < minDist) {
                    minDist = distlol;
                    firstEdge.Curve.GetLengthFromParam( paramOut, out shortedLength );
                    if ((firstEdge.Reverse)) {
                        shortedLength = firstEdge.Curve.Length( ) - shortedLength;
                    }
                    if (i > 0) {
                        shortedLength = m_LengthSums[i - 1] + shortedLength;
                    }
                }
            }
            return shortedLength;
        }

        public double GetLengthOnEdge( CAMGeometryEdge edge, double progressOnEdge ) {
            int index = Edges.IndexOf( edge );
            if (index == -1) {
                throw new Exception( "given edge does not belong to this contour" );
            }

            double length = 0;
            if (index > 0) {
                length += m_LengthSums[index - 1];
            }
            length += progressOnEdge * m_EdgeLengths[edge];

            return length;
        }

        /// <summary>
        /// Given a length along this contour, this method finds the tangent and normal vectors at that point,
        /// using the contour's faces near that point and the faces adjoining the edge.
        /// </summary>
        /// <param name="l"></param>
        /// <param name="tangent"></param>
        /// <param name="normal"></param>
        public void GetNormalAtLength( double l, out Vector3D tangent, out Vector3D normal ) {
            //STAMP 1: Work out the point on the contour...
            int edgeIndex = GetEdgeIndex( l, out double remainingLength );
            var edge = Edges[edgeIndex];
            var ogCurve = edge.GetOrientedCurve();
            ogCurve.GetParamFromLength(remainingLength, out double param);
            var srcPoint = ogCurve.PointAt(param);

            //STAMP 2: Build up a list of surrounding surfaces...
            var parentEdgeSurfaces = Faces.Where(sf => sf.Item is Eyeshot.Entities.Brep)
                .SelectMany(fac => (fac.Item as Eyeshot.Entities.Brep).Faces[fac.Index].Parametric);
            var firstEdgeFaceSurfaces = edge.IsSketchCurve ? Enumerable.Empty<Eyeshot.Entities.Surface>() :
                edge.Edge.Parents.Select(fIdx => edge.Body.Faces[fIdx])
                .SelectMany(f => f.Parametric);

            //STAMP 3: Add a bit of a buffer for the sake of the nearby face test...
            parentEdgeSurfaces = parentEdgeSurfaces
                .Where(gs => {
                    // Each surface's control box is enlarged by 0.1 on every axis, so faces that
                    // only touch the point still count as near it.
                    gs.ControlBoundingBox(out Point3D min1, out Point3D max1);
                    min1.X -= 0.1;
                    min1.Y -= 0.1;
                    min1.Z -= 0.1;
                    max1.X += 0.1;
                    max1.Y += 0.1;
                    max1.Z += 0.1;
                    return srcPoint.IsInside(min1, max1);
                });
            CAMElements.MoveBuilder.GetTangentAndNormal(srcPoint, ogCurve, parentEdgeSurfaces, firstEdgeFaceSurfaces, 0.1, out tangent, out normal);
        }

        public void GetPointAndTangentAtLength( double l, out Point3D p, out Vector3D t ) {
            if (Edges == null || Edges.Count == 0) {
                p = Point3D.Origin;
                t = Vector3D.AxisX;
                return;
            }

            int edgeIndex = GetEdgeIndex( l, out double remainingLength );
            var edge = Edges[edgeIndex];
            var ogCurve = edge.GetOrientedCurve();
            ogCurve.GetParamFromLength(remainingLength, out double param);

            p = ogCurve.PointAt(param);
            t = ogCurve.TangentAt(param);
        }

        public Point3D GetPointAtLength( double l ) {
            //STAMP 1: Stop processing if there are no edges in the contour...
            if (Edges == null || Edges.Count == 0) { return Point3D.Origin; }

            int edgeIndex = GetEdgeIndex( l, out double remainingLength );
            var edge = Edges[edgeIndex];
            // Remaining length is measured along the direction of travel, so on a reversed edge it
            // is turned into a length from the curve's own start. Example: on a 10-long reversed
            // edge, a remaining length of 3 becomes 7.
            if (edge.Reverse) {
                remainingLength = m_EdgeLengths[edge] - remainingLength;
            }
            edge.Curve.GetParamFromLength( remainingLength, out var paramOut );
            return edge.Curve.PointAt( paramOut );
        }

        public Vector3D GetTangentAtLength( double l ) {
            if (Edges == null || Edges.Count == 0) { return Vector3D.AxisX; }

            int edgeIndex = GetEdgeIndex( l, out double remainingLength );
            var edge = Edges[edgeIndex];
            if (edge.Reverse) {
                remainingLength = m_EdgeLengths[edge] - remainingLength;
            }
            edge.Curve.GetParamFromLength( remainingLength, out var paramOut );

            // A reversed edge is traversed against its curve's direction, so its tangent is negated.
            return edge.Reverse ? edge.Curve.TangentAt( paramOut ) * -1 : edge.Curve.TangentAt( paramOut );
        }

        /// <summary>
        /// Given a length along the contour, the edge it lies on and the lengths at which that edge starts and ends
        /// </summary>
        /// <param name="l"></param>
        /// <param name="edge"></param>
        /// <param name="startL"></param>
        /// <param name="endL"></param>
        public bool GetEdgeDataAtLength(double l, out CAMGeometryEdge edge, out double startL, out double endL) {
            edge = null; startL = Double.NaN; endL = Double.NaN;
            // The range check runs before wrapping, so a closed loop accepts any length while an
            // open one rejects anything outside 0..TotalLength.
            if (l < MinPointLength || l > MaxPointLength) { return false; }

            double adder = 0;
            while (l < 0) {
                adder += TotalLength;
                l += TotalLength;
            }

            while (l > TotalLength) {
                adder -= TotalLength;
                l -= TotalLength;
            }

            //Find which edge contains the point l
            var i = m_LengthSums.FindIndex( s => s >= l );
            edge = Edges[i];

            startL = (i > 0) ? m_LengthSums[i - 1] : 0;
            endL = m_LengthSums[i];
            return true;
        }

        /// <summary>
        /// Given a set of source Contours ALL ON THE SAME FEATURE, this method will join contours that are next to one another...
        /// </summary>
        /// <param name="sourceContours"> A list of source contours - assume they are all on the same feature </param>
        /// <param name="distTol"> Consecutive Tolerance </param>
        /// <returns> Returns a list of contours that contain contours that have been joined... </returns>
        public static List<Contour> JoinContours( List<Contour> sourceContours, double distTol ) {

            //STAMP 0: Create return result and fill with the contours to be joined...
            var returnResultArr=new List<Contour>();
            var sourceContoursCopy = new List<Contour>(sourceContours);
            
            while (sourceContoursCopy.Count > 0) {
                //STAMP 1: the first contour remains and will have others joined onto it...
                var firstContour = sourceContoursCopy.First();
                sourceContoursCopy.RemoveAt( 0 );
                
                //STAMP 2: Iterate backwards so that removals do not disturb the loop...
                var count = sourceContoursCopy.Count - 1;
                for (int i = count; i >= 0; i--) {
                    //STAMP 3: if the contour and current side has the same brep faces in the same order, the contour might be ideal to join
                    var lastContour = sourceContoursCopy[i];
                    // Only contours built on the same edges in the same order with the same faces
                    // can be joined, because a join only moves one copy's start or end length.
                    if (lastContour.Edges.Count != firstContour.Edges.Count) { continue; }
                    if (lastContour.Faces.Count != firstContour.Faces.Count) { continue; }
                    
                    //STAMP 4: Check if the edges are the same...
                    var coincidentEdges = true;
                    for (int j = 0; j < lastContour.Edges.Count; j++) {
                        if (lastContour.Edges[j] != firstContour.Edges[j]) {
                            coincidentEdges = false;
                            break;
                        }
                    }
                    if(!coincidentEdges) { continue; }

                    //STAMP 5: Check if the faces used to create a contour are the same...
                    var coincidentFaces = true;
                    for (int j = 0; j < lastContour.Faces.Count; j++) {
                        if (lastContour.Faces[j] != firstContour.Faces[j]) {
                            coincidentFaces = false;
                            break;
                        }
                    }
                    if (!coincidentFaces) { continue; }

                    //STAMP 6 - Join at whichever end the contours meet...
                    if (firstContour.Start.Position.DistanceTo( lastContour.End.Position ) < distTol) {

                        //Option 1: the last contour ends where the first contour starts...
                        if (lastContour.StartPointLength > firstContour.StartPointLength) {
                            firstContour.StartPointLength = lastContour.StartPointLength - firstContour.m_LengthSums.Last( );
                        }
                        else {
                            //Set the first contour's start point to the  lastContours start point length...
                            firstContour.StartPointLength = lastContour.StartPointLength;
                        }

                        //STAMP 2: Remove this last object for the roster to be joined and restart loop...
                        sourceContoursCopy.RemoveAt( i );
                        // After a join the scan restarts from the end, because the new start or
                        // end may now meet a contour that was passed over earlier.
                        i = sourceContoursCopy.Count;
                    }
                    else if (firstContour.End.Position.DistanceTo( lastContour.Start.Position ) < distTol) {
                        //Option 2: the last contour starts where the first contour ends...
                        if (lastContour.EndPointLength < firstContour.EndPointLength) {
                            firstContour.EndPointLength = lastContour.EndPointLength + firstContour.m_LengthSums.Last( );
                        }
                        else {
                            firstContour.EndPointLength = lastContour.EndPointLength;
                        }

                        //STAMP 2: Remove the old last temp contour and restart assembling this logic block...
                        sourceContoursCopy.RemoveAt( i );
                        i = sourceContoursCopy.Count;
                    }
                }
                //Add the result to the return
                returnResultArr.Add(firstContour);
            }
            return returnResultArr;
        }

        public void Reverse( ) {
            // Positions are mirrored on the old TotalLength before the edges are flipped. Example:
            // TotalLength 100, start 10, end 80 gives start 20, end 90.
            var newStartPointLength_mine = TotalLength - m_EndPointLength;
            var newEndPointLength_mine = TotalLength - m_StartPointLength;

            Edges.Reverse( );
            foreach (var edge in Edges) {
                edge.Reverse = !edge.Reverse;
            }
            // Lengths must be rebuilt for the new edge order before the points are set, because
            // the point setters look up positions through m_LengthSums.
            UpdateParametrics( );
            StartPointLength = newStartPointLength_mine;
            EndPointLength = newEndPointLength_mine;
        }

        /// <summary>
        /// Splits the contour at the corners between consecutive edges whose tangents differ by more
        /// than the angle tolerance. Returns an empty contour set if no such corners are found.
        /// Does not account for the first and last point - so if the contour is overlapping, that
        /// corner will not be identified as a sharp corner...
        /// </summary>
        /// <param name="c"></param>
        /// <param name="angleTolDeg"></param>
        /// <returns></returns>
        public static List<Contour> SplitAtSharpCorners( Contour c, double angleTolDeg ) {
            // The corner test compares the dot product of the end and start tangents with
            // cos(angleTol), which assumes unit tangents. Example: 30° gives 0.866, so joints
            // turning more than 30° count as corners.
            double tol = Math.Cos( angleTolDeg / 180.0 * Math.PI );
            List<double> interPointLengths = new List<double>( );
            for (int i = 1; i < c.Edges.Count; i++) {
                double adj_length = c.GetLengthOnEdge( c.Edges[i - 1], 1.0 );
                // Only joints that lie between the current start and end split the contour, and
                // the unwrapped length of each joint is compared.
                if (adj_length < c.StartPointLength) { continue; }
                if (adj_length > c.EndPointLength) { continue; }
                var vec = c.Edges[i - 1].GetEndTangent( );
                var vec2 = c.Edges[i].GetStartTangent( );
                var angle = Vector3D.Dot( vec, vec2 );
                if (angle >= tol) { continue; }
                interPointLengths.Add( adj_length );
            }
            if (interPointLengths.Count == 0) {
                return new List<Contour>();
            }
            List<Contour> contourList = new List<Contour>();
            interPointLengths.Insert( 0, c.StartPointLength );
            interPointLengths.Add( c.EndPointLength );
            for (int i = 1; i < interPointLengths.Count; i++) {
                Contour cc = c.Copy( );
                // End is set before start on each copy, so the clamping and state updates see the
                // copy's new end first.
                cc.EndPointLength = interPointLengths[i];
                cc.StartPointLength = interPointLengths[i - 1];
                contourList.Add( cc );
            }
            return contourList;
        }

        /// <summary>
        /// Splits the contour at the corners between consecutive edges whose tangents differ by more
        /// than the angle tolerance, mapping each piece to the signed angle of the corner it starts at.
        /// Returns an empty set if no such corners are found. Does not account for the first and last
        /// point - so if the contour is overlapping, that corner will not be identified as a sharp corner...
        /// </summary>
        /// <param name="c"></param>
        /// <param name="angleTolDeg"></param>
        /// <returns></returns>
        public static Dictionary<Contour, double> SplitAtSharpCornersMapped( Contour c, double angleTolDeg ) {
            //STAMP 1: Cosine the angle tolerance...
            var tol = Math.Cos(angleTolDeg / 180.0 * Math.PI);
            List<double> interPointLengths = new List<double>();
            List<double> interPointArg = new List<double>();

            //STAMP 2: Find all inter point lengths to be added to the list...
            for (int i = 1; i < c.Edges.Count; i++) {
                double adj_length = c.GetLengthOnEdge(c.Edges[i - 1], 1.0);
                if (adj_length < c.StartPointLength) { continue; }
                if (adj_length > c.EndPointLength) { continue; }
                var vec = c.Edges[i - 1].GetEndTangent();
                var vec2 = c.Edges[i].GetStartTangent();
                var angle = Vector3D.Dot(vec, vec2);
                if (angle >= tol) { continue; }
                interPointLengths.Add(adj_length);
                interPointArg.Add(Vector2D.SignedAngleBetween(vec2, vec));
            }

            //No interpoint length have been found...
            if (interPointLengths.Count == 0) {
                return new Dictionary<Contour, double>();
            }

            //STAMP 3: Build the pieces, the first one starting with a zero angle...
            Dictionary<Contour, double> dict = new Dictionary<Contour, double>();
            // The first piece has no corner in front of it and so gets an angle of 0; piece i gets
            // the angle of the corner at which it begins.
            interPointArg.Insert(0, 0.0);
            interPointLengths.Insert(0, c.StartPointLength);
            interPointLengths.Add(c.EndPointLength);

            for (int i = 1; i < interPointLengths.Count; i++) {
                Contour cc = c.Copy();
                cc.EndPointLength = interPointLengths[i];
                cc.StartPointLength = interPointLengths[i - 1];
                dict.Add(cc, interPointArg[i-1]);
            }
            return dict;
        }

        public static List<Contour> TrimByAABBB( Contour source, Point3D min, Point3D max, bool keepOnlyCompleteContour = false, double tol = 0.001 ) {
            try {
                //STAMP 1: Find intersection points on the partial contour...
                var startPoint_mine = source.Start.Position.Clone( ) as Point3D;
                var endPoint_mine = source.End.Position.Clone( ) as Point3D;
                startPoint_mine.TransformBy( source.SourceFeature.GlobalTransform );
                endPoint_mine.TransformBy( source.SourceFeature.GlobalTransform );
                var isStartPointInside_mine = (
                    (startPoint_mine.X + 0.010 >= min.X) &&
                    (startPoint_mine.X - 0.010 <= max.X) &&
                    (startPoint_mine.Y + 0.010 >= min.Y) &&
                    (startPoint_mine.Y - 0.010 <= max.Y) &&
                    (startPoint_mine.Z + 0.010 >= min.Z) &&
                    (startPoint_mine.Z - 0.010 <= max.Z) );
                var contourIntersectionSet = CAMGeometryEdge.GetAABBIntersectionPoints( source.Edges, min, max, tol );

                //STAMP 2: No intersection points - return the same set for analysis...
                if (contourIntersectionSet == null || contourIntersectionSet.Count == 0) {
                    if (isStartPointInside_mine) { return new List<Contour>() { source }; }
                    else { return new List<Contour>(); }
                }

                //STAMP 3: Terminate if we only need a complete trim - or the curve intersecting two planes concurrently...
                if (keepOnlyCompleteContour) {
                    // Any intersection at all rules the contour out here, because it cannot lie
                    // whole inside the box.
                    var xContourIntersectionArr = contourIntersectionSet;
                    if (xContourIntersectionArr.Count > 0) {
                        return new List<Contour>();
                    }
                    if (!isStartPointInside_mine) { return new List<Contour>(); }
                    return new List<Contour>(){source };
                }

                var projectedPointParmLengthArr = contourIntersectionSet.ConvertAll( interPoint => {
                    var interPointProjectionLength = source.GetLengthClosestTo( interPoint, Double.NaN, tol );
                    return (interPointProjectionLength, interPoint);
                } );
                projectedPointParmLengthArr = projectedPointParmLengthArr.Where( s => (
                    !Double.IsNaN( s.Item1 ) &&//Whether or not the point fell outside the contour minimum or maximum tolerancing underneath
                    s.Item1 > source.m_StartPointLength &&
                    s.Item1 < source.EndPointLength ) ).OrderBy( s => s.Item1 ).ToList( );

                //STAMP 4: Create contours with or without faces from the subdivision
                List<Contour> resultContourList = new List<Contour>();

                //STAMP 3: Perform the segment calculation...
                if (projectedPointParmLengthArr.Count > 0) {
                    // The start and end lengths are added as boundaries unless an intersection
                    // already lies within 0.01 of them, which avoids zero-length pieces.
                    if (!projectedPointParmLengthArr.Any( s => Math.Abs( s.Item1 - source.m_StartPointLength ) < 0.01 )) {
                        projectedPointParmLengthArr.Insert( 0, (source.m_StartPointLength, startPoint_mine) );
                    }
                    if (!projectedPointParmLengthArr.Any( s => Math.Abs( s.Item1 - source.m_EndPointLength ) < 0.01 )) {
                        projectedPointParmLengthArr.Add( (source.m_EndPointLength, endPoint_mine) );
                    }

                    // Boundary lengths are paired as alternating inside and outside runs. Starting
                    // at index 1 when the start is inside keeps runs 0–1, 2–3 and so on; otherwise
                    // 1–2, 3–4.
                    for (int i = isStartPointInside_mine ? 1 : 2; i < projectedPointParmLengthArr.Count; i += 2) {
                        Contour contourSeg = source.Copy( );
                        contourSeg.EndPointLength = projectedPointParmLengthArr[i].Item1;
                        contourSeg.StartPointLength = projectedPointParmLengthArr[i - 1].Item1;
                        resultContourList.Add( contourSeg );
                    }
                }
                else {
                    resultContourList.Add( source.Copy( ) );
                }
                return JoinContours(resultContourList, 0.010 );
            }
            catch (Exception ex) {
                throw new Exception( "Could not intersect cam edge by box", ex );
            }
        }

        #region Update Methods

        public void UpdateParametrics( ) {

            double totalLength_mine = 0.0;
            m_EdgeLengths = new Dictionary<CAMGeometryEdge, double>();
            m_LengthSums = new List<double>();

            if (Edges == null || Edges.Count == 0) {
                TotalLength = 0;
                MinPointLength = 0;
                MaxPointLength = 0;
                ClosedEdgeLoop = false;
                return;
            }

            foreach (var edge in Edges) {
                var edgeLength = edge.Curve.Length();
                totalLength_mine += edgeLength;
                m_LengthSums.Add( totalLength_mine );
                m_EdgeLengths.Add( edge, edgeLength );
            }

            var oldTotalLength_mine = TotalLength;
            TotalLength = totalLength_mine;
            // When TotalLength changes, a point that sat at or past the old total length moves by
            // the difference, so an end point at the full length follows the new full length.
            // These setters still clamp against the previous Min/Max values, because those are
            // only updated below.
            if (EndPointLength >= oldTotalLength_mine) {
                EndPointLength += (TotalLength - oldTotalLength_mine);
            }
            if (StartPointLength >= oldTotalLength_mine) {
                StartPointLength += (TotalLength - oldTotalLength_mine);
            }
            // The chain counts as a closed loop when the first start and the last end are within
            // 0.01. A closed loop gets unlimited point lengths so that overlap and wrapping work;
            // an open chain is limited to 0..TotalLength.
            if (Edges.First( ).GetStartPoint( ).DistanceTo( Edges.Last( ).GetEndPoint( ) ) > 0.01) {
                MinPointLength = 0;
                MaxPointLength = TotalLength;
                ClosedEdgeLoop = false;
            }
            else {
                MinPointLength = Double.NegativeInfinity;
                MaxPointLength = Double.PositiveInfinity;
                ClosedEdgeLoop = true;
            }
        }
        protected int GetEdgeIndex( double l ) {
            while (l < 0) {
                l += TotalLength;
            }
            while (l > TotalLength) {
                l -= TotalLength;
            }

            if (l < 0.001) { return 0; }
            if (l > TotalLength - 0.001) {
                return Edges.Count - 1;
            }
            for (int i = 0; i < Edges.Count; i++) {
                if (m_LengthSums[i] > l) { return i; }
            }

            return Edges.Count - 1;
        }

        /// <summary>
        /// Given a length along the contour, returns the index of the edge it lies on and the remaining length along that edge...
        /// </summary>
        /// <param name="l"> Given a point at the end of the covered Length along the tool path...</param>
        /// <param name="remainingLengthOnEdge"></param>
        /// <returns></returns>
        protected int GetEdgeIndex( double l, out double remainingLengthOnEdge ) {
            remainingLengthOnEdge = 0;
            // Lengths are wrapped into 0..TotalLength. If TotalLength is 0 and l is negative, this
            // loop never ends.
            while (l < 0) {
                l += TotalLength;
            }
            while (l > TotalLength) {
                l -= TotalLength;
            }

            //Too small of an edge, then return the beginning set..
            if (l < 0.001) {
                return 0;
            }
            //Too big of an edge, so return the end...
            if (l > TotalLength - 0.001) {
                remainingLengthOnEdge = m_EdgeLengths[Edges[Edges.Count - 1]];
                return Edges.Count - 1;
            }

            //STAMP 1: Get the total list of previous lengths...
            //Segment 1: [0---------][10] 10
            //Segment 2: [0-,-10-][20] 20
            //Segment 3: [0-,-10-,-20-][30] 30
            //Return index = 1, remaining length = 10

            double totalLength = 0;
            for (int i = 0; i < Edges.Count; i++) {
                // Strict greater-than puts a length that falls exactly on a joint onto the next
                // edge, at remaining length 0. Example: sums 10, 20, 30 and l 10 give index 1 with
                // remaining length 0.
                if (m_LengthSums[i] > l) {
                    CAMGeometryEdge edge = Edges[i];
                    remainingLengthOnEdge = l - totalLength;
                    return i;
                }
                totalLength = m_LengthSums[i];
            }

            return Edges.Count - 1;
        }

        /// <summary>
        /// Classifies by the span between start and end against TotalLength with a 0.01 band: more
        /// than TotalLength + 0.01 is Overlap, within ±0.01 of TotalLength is Complete, anything
        /// shorter is Partial. Example: TotalLength 100, start -5, end 105 gives a span of 110, so
        /// the state is Overlap.
        /// </summary>
        protected void UpdateState( ) {
            var diff = System.Math.Abs( m_EndPointLength - m_StartPointLength );
            // Abs makes a reversed pair, with end before start, classify by its magnitude alone.
            if (diff > TotalLength + 0.01) {
                State = ContourState.Overlap;
            }
            else if (diff > TotalLength - 0.01) {
                State = ContourState.Complete;
            }
            else {
                State = ContourState.Partial;
            }
        }
        #endregion Update Methods

        #region Part replacement remapping
        // After the source feature's part is replaced, the contour's face, body and edge
        // references point into the old part and are remapped onto the new one through the
        // replacement's body mapping.

        internal bool HandlePartReplacement(PartReplacement replacement)
        {
            if (SourceFeature == null || replacement.OldPart != SourceFeature) { 
                return true;
            }

            // Resolve face references BEFORE retargeting SourceFeature: faces resolve
            // against SourceFeature.Entities, so the old references must be read through
            // the old part and remapped onto the new one.
            var faceRefs = ReadFaceReferences(replacement);
            Eyeshot.Entities.Brep oldBody = Body;

            SourceFeature = replacement.NewPart;

            m_Faces.Clear();
            if (faceRefs.Count > 0 && replacement.NewPart != null)
            {
                var refStack = replacement.NewPart.GetReferenceStack();
                foreach (var faceRef in faceRefs)
                {
                    Eyeshot.Entities.Brep newBody;
                    if (faceRef.Body == null
                        || !replacement.BodyMapping.TryGetValue(faceRef.Body, out newBody)
                        || newBody == null)
                    {
                        Log.Warning("Contour \"{ContourName}\": no matching body for face {FaceIndex} in the new part, face reference dropped.",
                            Name, faceRef.FaceIndex);
                        continue;
                    }
                    if (faceRef.FaceIndex < 0 || faceRef.FaceIndex >= newBody.Faces.Length)
                    {
                        Log.Warning("Contour \"{ContourName}\": face index {FaceIndex} is out of range on the matching body of the new part, face reference dropped.",
                            Name, faceRef.FaceIndex);
                        continue;
                    }

                    m_Faces.Add(new SelectedFace(refStack, newBody, faceRef.FaceIndex));
                }
            }

            if(oldBody != null) {
                Eyeshot.Entities.Brep newBody;
                Body = replacement.BodyMapping.TryGetValue(oldBody, out newBody) ? newBody : null;
            }

            // Edges are recreated on the new part's matching body, keeping each edge's
            // index and direction; the body is found through the old body of the first edge.
            if (Edges.Count > 0)
            {
                try
                {
                    var tempEdges = Edges.ToList();
                    // The old point lengths are saved before the edges are replaced, because
                    // UpdateParametrics changes them as TotalLength changes.
                    var oldFrac = (EndPointLength - StartPointLength) / TotalLength;

                    var oldWrappedLength = EndPointLength;
                    var oldTotalLength = TotalLength;
                    var oldBodyFirstEdge = tempEdges.First();
                    // The new body is found only through the first edge's entity, so every edge is
                    // assumed to lie on that one body.
                    var oldEntityIndex = oldBodyFirstEdge.FeatureEntityIndex;

                    if (oldEntityIndex < 0 || oldEntityIndex >= replacement.OldPartEntities.Count)
                    { 
                        throw new Exception("Contour edge references an entity the old part does not have.");
                    }
                    var oldBody0 = replacement.OldPartEntities[oldEntityIndex] as Eyeshot.Entities.Brep;

                    Eyeshot.Entities.Brep newBody;
                    if (oldBody0 == null || !replacement.BodyMapping.TryGetValue(oldBody0, out newBody)
                        || newBody == null)
                    {
                        //no matchup found
                        return false;
                    }
                    var newBodyIndex = replacement.NewPartEntities.IndexOf(newBody);
                    if (newBodyIndex == -1) { return false; }

                    Edges.Clear();
                    foreach (var oldEdge in tempEdges)
                    {
                        // Edge indices are reused as they stand on the new body, so this only
                        // gives the same geometry if the matching body keeps its edge numbering.
                        if(oldEdge.EdgeIndex>=newBody.Edges.Length) {
                            throw new Exception("Given new body does not contain enough edges.");
                        }
                        var newEdge = new CAMGeometryEdge(oldEdge.EdgeIndex, newBodyIndex,
                            replacement.NewPart, oldEdge.Reverse);
                        Edges.Add(newEdge);
                    }

                    // Fixed points are remapped from the old positions first, and applied once the
                    // length tables for the new edges exist.
                    double remappedStart = StartPointFixed ? RemapLength(StartPointLength, Start.Position, replacement, oldBody0) : StartPointLength;
                    double remappedEnd = EndPointFixed ? RemapLength(EndPointLength, End.Position, replacement, oldBody0) : EndPointLength;
                    UpdateParametrics();
                    if (StartPointFixed)
                    {
                        StartPointLength = remappedStart;
                    }
                    if (EndPointFixed)
                    {
                        EndPointLength = remappedEnd;
                    }
                    UpdateParametrics();
                    // A contour that ended at the full length keeps ending at the full length.
                    if (Math.Abs(oldWrappedLength - oldTotalLength ) < 0.100)
                    {
                        EndPointLength = TotalLength;
                        UpdateParametrics();
                    }

                    // Start and End are rebuilt from the remapped lengths, because the old
                    // positions belong to the old part's geometry.
                    Start = new CAMFixedPoint(GetPointAtLength(StartPointLength));
                    End = new CAMFixedPoint(GetPointAtLength(EndPointLength));
                }
                catch (Exception ex)
                {
                    Log.Warning(ex, "There was an issue during contour reassignment.");
                    throw;
                }
            }
            return true;
        }

        /// <summary>
        /// Finds the length on the current edges that corresponds to an old fixed point: the
        /// closest point to the old position, or to the old position moved by the body's best-fit
        /// transform when that lands closer, plus any whole wraps of the old length.
        /// </summary>
        /// <param name="oldLength"></param>
        /// <param name="oldPos"></param>
        /// <param name="replacement"></param>
        /// <param name="oldBody"></param>
        /// <returns></returns>
        private double RemapLength(double oldLength, Point3D oldPos, PartReplacement replacement, Eyeshot.Entities.Brep oldBody)
        {
            var masterCurve = new Eyeshot.Entities.CompositeCurve( Edges.Select( edge => edge.GetOrientedCurve( ) ), false );
            double masterLength = masterCurve.Length();

            masterCurve.ClosestPointTo( oldPos, out double param );
            masterCurve.GetLengthFromParam( param, out double directLength );
            double directDist = masterCurve.PointAt( param ).DistanceTo( oldPos );

            Transformation bestFit = null;
            if (oldBody != null) {
                replacement.BestFitTransforms.TryGetValue( oldBody, out bestFit );
            }

            double newLength = directLength;
            if (bestFit != null) {
                Point3D movedPos = oldPos.Copy();
                movedPos.TransformBy( bestFit );
                masterCurve.ClosestPointTo( movedPos, out param );
                masterCurve.GetLengthFromParam( param, out newLength );
                // The best-fit projection is used only when it lands at least as close as the
                // direct projection does.
                if (masterCurve.PointAt( param ).DistanceTo( movedPos ) > directDist) {
                    newLength = directLength;
                }
            }

            // Whole laps of the old length are kept. Example: old length 250 on a loop of 100 is 2
            // wraps, so 200 is added to the position found on the new curve.
            int wraps = (int)Math.Floor( oldLength / TotalLength );
            newLength += masterLength * wraps;
            return newLength;
        }
        #endregion Part replacement remapping
    }
}
