/*
 * Sweeps a closed profile curve along a path given as matching arrays of points, tangents and
 * normals, and shows the sweep grown up to a fractional position CurrentParam. Each path sample
 * becomes a frame, and the tessellated profile mapped through each frame gives one ring of
 * vertices, a slice; consecutive slices are joined by two triangles per profile edge. For display,
 * the slices are split into sub-meshes sized from s_MaxVertsPerMesh that share their boundary
 * slices. UpdateGeometry hides, shows and trims these sub-meshes as CurrentParam changes, while
 * GetCompleteMesh and GetCurrentStateMesh each build one standalone capped mesh. Changing the
 * profile or the path rebuilds frames, then slices, then sub-meshes, in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;
using IndexTriangle = devDept.Geometry.IndexTriangle;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.Core.Features  {
    public class DynamicSweep : AFeature  {
        /// <summary>
        /// Position along the path in frame units: the integer part picks a frame and the fraction
        /// interpolates toward the next one, so 2.4 lies 40% of the way from frame 2 to frame 3.
        /// Setting it alone refreshes nothing; UpdateGeometry or GetCurrentStateMesh must be called
        /// afterwards.
        /// </summary>
        public double CurrentParam { get; set; }

        public DynamicSweep( string n, DocumentWrapper doc ) : base( n, doc, new TransformableFeatureEntityCollection( doc, n ) ) {
            m_Meshes = null;
        }

        public DynamicSweep( System.Xml.Linq.XElement elmt, FeatureSerializationContext serData ) : base( elmt, serData, new TransformableFeatureEntityCollection( serData.Doc ) ) {
            m_Meshes = null;
        }

        /// <summary>
        /// Each path setter rebuilds at once, so the three arrays must end up non-empty and of
        /// equal length. Otherwise RebuildPathFrames makes zero frames and no meshes exist; SetData
        /// avoids the mismatched states in between.
        /// </summary>
        public Vector3D[] PathNormals {
            get => m_PathNormals;
            set {
                m_PathNormals = value;
                // Meshes are destroyed first so that, if RebuildSlices returns early on invalid
                // data, no stale sub-meshes stay in the scene.
                DestroyMeshes();
                RebuildPathFrames();
                RebuildSlices();
            }
        }

        public Point3D[] PathPoints {
            get => m_PathPoints;
            set {
                m_PathPoints = value;
                DestroyMeshes();
                RebuildPathFrames();
                RebuildSlices();
            }
        }

        public Vector3D[] PathTangents {
            get => m_PathTangents;
            set {
                m_PathTangents = value;
                DestroyMeshes();
                RebuildPathFrames();
                RebuildSlices();
            }
        }

        public CompositeCurve Profile {
            get => m_Profile;
            set {
                // Assigning the same curve instance again skips the costly retessellation and
                // rebuild.
                if( value == m_Profile )
                    return;

                m_Profile = value;
                if( value != null ) {
                    var tess            = value.ComputeTessellation( 0.05 );
                    // The last tessellation point is dropped; the ring is closed instead by the
                    // modulo wrap in GetInitialIndices.
                    m_ProfilePoints	    = new Point3D[tess.Length - 1];
                    Array.Copy( tess, m_ProfilePoints, m_ProfilePoints.Length );
                } else {
                    m_ProfilePoints = null;
                }

                DestroyMeshes();
                // Frames do not depend on the profile, so only slices and meshes are rebuilt.
                RebuildSlices();
            }
        }

        /// <summary>
        /// Set by RebuildPathFrames to frame count minus one, or 0 with no frames.
        /// </summary>
        public double MaxParam { get; private set; }

        public override void Compute() {
        }
        public override System.Xml.Linq.XElement ConvertToXElement( FeatureSerializationContext ctx ) { return null; }

        /// <summary>
        /// Resets every sub-mesh to its full extent first, which also undoes any trim on the live
        /// scene entities until the next UpdateGeometry. Requires the sub-meshes to have been
        /// built.
        /// </summary>
        public Mesh[] GetAllSubMeshes() {
            var retVal = new Mesh[m_Meshes.Length];
            for( int i = 0; i < retVal.Length; i++ ) {
                ResetMesh( i );

                var tri = new List<IndexTriangle>( m_Meshes[i].Triangles );
                retVal[i] = new Mesh( m_Meshes[i].Vertices, tri );
            }
            return retVal;
        }

        public Mesh GetCompleteMesh() {

            // Slice i occupies vertex indices i*P to i*P+P-1, where P is the profile point count.
            var vertexList = m_PathPointSlices.SelectMany( kvp => kvp.Value ).ToArray();
            var brokenVertsIdxs = new List<int>();

            // NaN vertices are only logged; the mesh is still built with them.
            for( int i = 0; i < vertexList.Length; i++ ) {
                var vtx = vertexList[i];
                if( double.IsNaN( vtx.X ) || double.IsNaN( vtx.Y ) || double.IsNaN( vtx.Z ) )
                    brokenVertsIdxs.Add( i );
            }
            
            if( brokenVertsIdxs.Count > 0 ) {
                Log.Debug( "BROKEN VERTEX!" );
                Log.Debug( "\tIndices: " + string.Join( "; ", brokenVertsIdxs.Select( i => i.ToString() ).ToArray() ) );
            }

            // The start cap uses one winding and the end cap the reversed one, so the two caps
            // face opposite ways along the path.
            var triList = BuildCapIndices( 0, false ).ToList();
            triList.AddRange( GetInitialIndices( 0, m_PathPointSlices.Count - 1 ) );
            // With 5 slices and P = 4, the end cap starts at vertex 16, the first vertex of the
            // last slice.
            triList.AddRange( BuildCapIndices( ( m_PathPointSlices.Count - 1 ) * m_ProfilePoints.Length, true ) );
            var msh = new Mesh( vertexList, triList );
            msh.UpdateNormals();

            return msh;
        }

        public Mesh GetCurrentStateMesh() {
            // A sweep at CurrentParam 0.01 or less yields no mesh at all.
            if( Profile == null ||
                m_PathPoints == null ||
                m_PathNormals == null ||
                m_PathTangents == null ||
                m_PathPoints.Length == 0 ||
                m_PathPoints.Length != m_PathNormals.Length ||
                m_PathNormals.Length != m_PathTangents.Length ||
                !Profile.IsClosed ||
                CurrentParam <= 0.01 )
                return null;

            // Within 0.01 of the end, the full cached mesh is returned; with 5 frames, that is any
            // CurrentParam of 3.99 or more.
            if( CurrentParam >= ( m_PathFrames.Length - 1.01 ) )
                return GetCompleteMesh();


            // With 5 frames and CurrentParam 2.4, segmentIdx is 2 and clampedLength is 2.4. Slices
            // 0 to 2 plus one interpolated slice give 4 rings, 3 segments, and an end cap at
            // offset 3*P.
            int segmentIdx = GetSegmentIndex( CurrentParam, out double clampedLength );

            var vertexList = new List<Point3D>();
            for( int i = 0; i <= segmentIdx; i++ )
                vertexList.AddRange( m_PathPointSlices[i].Value );

            vertexList.AddRange( GetSlice( clampedLength ) );
            var triList = BuildCapIndices( 0, false ).ToList();

            triList.AddRange( GetInitialIndices( 0, segmentIdx + 1 ) );
            triList.AddRange( BuildCapIndices( ( segmentIdx + 1 ) * m_ProfilePoints.Length, true ) );
            var msh = new Mesh( vertexList, triList );

            msh.UpdateNormals();

            return msh;
        }

        /// <summary>
        /// Does nothing before sub-meshes exist.
        /// </summary>
        public void RegenMeshes() {
            if( m_Meshes == null )
                return;

            foreach( var sub in m_Meshes )
                sub.Regen( 0 );
        }


        /// <summary>
        /// If you want to define the path yourself instead of using a feature, call this method with the
        /// points, normals and tangents that define it.
        /// </summary>
        public void SetData( Point3D[] points, Vector3D[] normals, Vector3D[] tangents ) {
            m_PathPoints	= points;
            m_PathNormals	= normals;
            m_PathTangents	= tangents;
            // Fields are assigned directly, bypassing the setters, so frames, slices and meshes
            // are rebuilt once from the final arrays.
            DestroyMeshes();
            RebuildPathFrames();
            RebuildSlices();
        }

        public void UpdateGeometry() {
            // Same validity test as RebuildMeshes, so nothing is touched when the data could not
            // yield sub-meshes.
            if( Profile == null ||
                m_PathPoints == null ||
                m_PathNormals == null ||
                m_PathTangents == null ||
                m_PathPoints.Length == 0 ||
                m_PathPoints.Length != m_PathNormals.Length ||
                m_PathNormals.Length != m_PathTangents.Length ||
                !Profile.IsClosed )
                return;


            int segmentIdx = GetSegmentIndex( CurrentParam, out double clampedLength );

            var w = new System.Diagnostics.Stopwatch();
            w.Start();
            // segmentIdx is negative only for a negative CurrentParam or a single-frame path, and
            // then every sub-mesh is hidden. With 24 segments per mesh and CurrentParam 30.5,
            // segmentIdx is 30 and meshIdx is 1.
            int meshIdx    = segmentIdx < 0 ? -1 : GetMeshIndex( segmentIdx );
            for( int i = meshIdx + 1; i < m_Meshes.Length; i++ )
                m_Meshes[i].Visible = false;
            for( int i = 0; i <= meshIdx; i++ )
                m_Meshes[i].Visible = true;

            // The mesh trimmed in the previous call is restored first, so it shows in full once
            // the sweep has moved past it or back before it.
            if( m_LastChangedMesh != -1 )
                ResetMesh( m_LastChangedMesh );
            // At or beyond MaxParam nothing is trimmed and the last sub-mesh shows in full.
            if( CurrentParam < MaxParam && meshIdx >= 0 )
                TrimMesh( meshIdx, segmentIdx + 1, clampedLength );

            // The block's entities are regenerated so the visibility and vertex changes become
            // visible.
            Entities.Block.Entities.Regen();
            m_LastChangedMesh = meshIdx;
            w.Stop();
        }

        /// <summary>
        /// Static, so it is shared by every instance; RebuildMeshes divides it by the profile point
        /// count.
        /// </summary>
        static int s_MaxVertsPerMesh = 1000;
        /// <summary>
        /// Segments held by each full sub-mesh; sub-mesh m starts at slice m * m_SegmentsPerMesh.
        /// </summary>
        int m_SegmentsPerMesh;
        /// <summary>
        /// Index of the sub-mesh trimmed by the last UpdateGeometry, or -1 if none.
        /// </summary>
        int m_LastChangedMesh;

        CompositeCurve     m_Profile;
        Mesh[]             m_Meshes;
        /// <summary>
        /// Untrimmed triangle arrays, one per sub-mesh, used by resets and trims.
        /// </summary>
        List<IndexTriangle[]> m_MeshTriTemplates;
        Point3D[]             m_ProfilePoints;
        Point3D[]             m_PathPoints;
        Vector3D[]            m_PathNormals;
        Vector3D[]            m_PathTangents;
        Frame[]               m_PathFrames;
        /// <summary>
        /// One ring of global points per frame, keyed by the frame index as a double.
        /// </summary>
        List<KeyValuePair<double, Point3D[]>> m_PathPointSlices;

        /// <summary>
        /// Fans from the first vertex of the ring, giving P-2 triangles. With P = 4 and offset 0
        /// this yields (0,1,2) and (0,2,3), or (0,2,1) and (0,3,2) when flipped.
        /// </summary>
        IndexTriangle[] BuildCapIndices( int offset, bool flipOrder ) {
            var retVal = new IndexTriangle[m_ProfilePoints.Length - 2];
            for( int i = 2; i < m_ProfilePoints.Length; i++ ) {
                if( !flipOrder )
                    retVal[i - 2] = new IndexTriangle( offset, offset + ( i - 1 ), offset + i );
                else
                    retVal[i - 2]	= new IndexTriangle( offset, offset + i, offset + ( i - 1 ) );
            }
            return retVal;
        }

        Frame BuildFrame( Point3D p, Vector3D t, Vector3D n ) {
            // Passes the cross product of normal and tangent and the normal as the frame's two
            // directions; swapping the cross operands would reverse the first one.
            return new Frame( p, Vector3D.Cross( n, t ), n );
        }

        /// <summary>
        /// Each mesh is removed from the feature's entities before disposal. The array is then
        /// nulled, so RegenMeshes sees no meshes.
        /// </summary>
        void DestroyMeshes() {
            if( m_Meshes != null ) {
                foreach( var m in m_Meshes ) {
                    RemoveEntity( m );
                    if( m != null )
                        m.Dispose();
                }
            }
            m_Meshes = null;
        }

        IndexTriangle[] GetFullIndicesSet( int meshIdx ) { return m_MeshTriTemplates[meshIdx]; }

        /// <summary>
        /// Segments are laid out in order, so the first count*2P triangles cover the first count
        /// segments; P = 4 and count 3 give 24 triangles. A full count returns the template array
        /// itself.
        /// </summary>
        IndexTriangle[] GetIndicesForSegmentCount( int mesh, int count ) {
            int triCountPerSegment	= m_ProfilePoints.Length * 2;
            int totalTriCount		= count * triCountPerSegment;
            if( totalTriCount == m_MeshTriTemplates[mesh].Length )
                return m_MeshTriTemplates[mesh];

            var retVal				= new IndexTriangle[totalTriCount];
            Array.Copy( m_MeshTriTemplates[mesh], retVal, totalTriCount );
            return retVal;
        }

        /// <summary>
        /// For each segment, vertex k of one ring and of the next ring form a quad with vertex k+1,
        /// split into two triangles. With P = 4 and k = 3, the wrap gives v0=3, v1=0, v2=7, v3=4,
        /// closing the ring.
        /// </summary>
        IndexTriangle[] GetInitialIndices( int meshIdx, int segCountForMesh ) {
            int vertPerSeg	= m_ProfilePoints.Length;
            int tintPerSeg	= m_ProfilePoints.Length * 2;

            var retVal		= new IndexTriangle[segCountForMesh * tintPerSeg];
            for( int i = 0; i < segCountForMesh; i++ ) {
                int _idxInRetVal	= tintPerSeg * i;
                int _idx0			= vertPerSeg * i;
                int _idx1			= _idx0 + vertPerSeg;
                for( int k = 0; k < vertPerSeg; k++ ) {
                    int kp1                         = ( k + 1 ) % vertPerSeg;
                    int v0                          = _idx0 + k;
                    int v1                          = _idx0 + kp1;
                    int v2                          = _idx1 + k;
                    int v3                          = _idx1 + kp1;
                    retVal[_idxInRetVal + k * 2]	= new IndexTriangle( v0, v2, v1 );
                    retVal[_idxInRetVal + k * 2 + 1]= new IndexTriangle( v1, v2, v3 );
                }
            }
            return retVal;
        }

        Point3D[] GetInitialPoints( int meshIdx, out int segmentCount ) {
            int slicesPerMesh	= m_SegmentsPerMesh + 1;
            int _startIdx		= meshIdx * ( slicesPerMesh - 1 );
            // With 61 slices and 24 segments per mesh, mesh 0 takes slices 0 to 24, mesh 1 takes
            // 24 to 48, and mesh 2 takes 48 to 60. That gives mesh 2 13 slices and 12 segments.
            int count			= Math.Min( m_PathPointSlices.Count - 1, _startIdx + slicesPerMesh - 1 ) - _startIdx + 1;
            segmentCount		= count - 1;
            return m_PathPointSlices.GetRange( _startIdx, count ).SelectMany( s => s.Value ).ToArray();
        }

        /// <summary>
        /// Segment 24 with 24 segments per mesh maps to mesh 1, which starts at slice 24.
        /// </summary>
        int GetMeshIndex( int segmentIdx ) { return segmentIdx / m_SegmentsPerMesh; }

        int GetSegmentIndex( double l, out double clampedLength ) {
            // clampedLength is clamped to the frame range. The index comes from the unclamped
            // value, capped at frames-2 so index+1 is always a valid slice; with 5 frames and l =
            // 4, it is 3.
            clampedLength	= Math.Max( 0, Math.Min( l, m_PathFrames.Length - 1 ) );
            return Math.Min( (int)l, m_PathFrames.Length - 2 );
        }

        Point3D[] GetSlice( double l ) {
            l            = Math.Max( 0, Math.Min( l, m_PathFrames.Length - 1 ) );
            int  i0      = (int)l;
            Frame f;
            // Snapping near-integer values also keeps i0+1 in range when l equals the last frame
            // index.
            if( Math.Abs( l - i0 ) < 0.001 )
                f    = m_PathFrames[i0];
            else 
                f    = Frame.Lerp( m_PathFrames[i0], m_PathFrames[i0 + 1], l - i0, true );

            // Profile points are taken as local to the frame and mapped to global coordinates.
            return m_ProfilePoints.Select( point => f.ToGlobalPoint( point ) ).ToArray();
        }

        void RebuildMeshes() {
            if( Profile == null ||
                m_PathPoints == null ||
                m_PathNormals == null ||
                m_PathTangents == null ||
                m_PathPoints.Length == 0 ||
                m_PathPoints.Length != m_PathNormals.Length ||
                m_PathNormals.Length != m_PathTangents.Length ||
                !Profile.IsClosed )
                return;

            int vertsPerSegment     = m_ProfilePoints.Length * 2;
            // Each mesh holds at most s_MaxVertsPerMesh vertices, but always at least one segment;
            // e.g. 1000 / 40 profile points
            // gives 25 slices, so 24 segments per mesh, because neighbouring meshes share their
            // boundary slice.
            int segmentsPerMesh     = Math.Max( 2, s_MaxVertsPerMesh / m_ProfilePoints.Length );
            m_SegmentsPerMesh       = segmentsPerMesh - 1;
            int totSegments         = m_PathPointSlices.Count - 1;
            // Ceiling division: 60 segments at 24 per mesh give 2 with remainder 12, so 3
            // sub-meshes.
            int meshCount           = totSegments / m_SegmentsPerMesh;
            if( totSegments % m_SegmentsPerMesh != 0 )
                meshCount++;

            int triPerMesh          = m_SegmentsPerMesh;
            m_MeshTriTemplates      = new List<IndexTriangle[]>();
            m_Meshes                = new Mesh[meshCount];
            var colors              = new[] { Color.LightSlateGray, Color.Yellow, Color.Blue };
            for( int iMesh = 0; iMesh < meshCount; iMesh++ ) {
                var _verts          = GetInitialPoints( iMesh, out int segCount );
                var _tris           = GetInitialIndices( iMesh, segCount );
                // Stored before the mesh is built so that later trims and resets can restore the
                // full triangle set.
                m_MeshTriTemplates.Add( _tris );
                m_Meshes[iMesh]     = new Mesh( _verts, _tris ) { Color = colors[0], ColorMethod = colorMethodType.byLayer, EdgeStyle = Mesh.edgeStyleType.Free };
                m_Meshes[iMesh].ComputeEdges();
                AddEntity( m_Meshes[iMesh] );
            }
            // Cleared so UpdateGeometry does not reset an index that belonged to the discarded
            // set.
            m_LastChangedMesh   = -1;
        }

        void RebuildPathFrames() {
            int frameCount = 0;
            // Frames are built only when all three arrays are present, non-empty and of equal
            // length; otherwise zero frames and a MaxParam of 0.
            if( m_PathPoints != null &&
                m_PathNormals != null &&
                m_PathTangents != null &&
                m_PathPoints.Length != 0 &&
                m_PathPoints.Length == m_PathNormals.Length &&
                m_PathNormals.Length == m_PathTangents.Length )
                frameCount = m_PathPoints.Length;

            m_PathFrames    = new Frame[frameCount];
            MaxParam        = Math.Max( 0, frameCount - 1 );

            if( frameCount == 0 )
                return;

            for( int i = 0; i < m_PathPoints.Length; i++ ) {
                m_PathFrames[i] = BuildFrame( m_PathPoints[i], m_PathTangents[i], m_PathNormals[i] );
            }
        }

        void RebuildSlices() {
            m_PathPointSlices   = new List<KeyValuePair<double, Point3D[]>>();
            if( m_PathFrames == null ||
                m_PathFrames.Length == 0 ||
                m_ProfilePoints == null ||
                m_ProfilePoints.Length == 0 )
                return;

            // One slice per frame at its exact position; GetSlice snaps integer keys to the stored
            // frame.
            for( int i = 0; i < m_PathFrames.Length; i++ ) {
                m_PathPointSlices.Add( new KeyValuePair<double, Point3D[]>( i, GetSlice( i ) ) );
            }

            // Mesh rebuilding happens here, so every path or profile change reaches it only
            // through valid slices.
            DestroyMeshes();
            RebuildMeshes();
        }

        void ResetMesh( int idx ) {
            // Vertices are rebuilt from the cached slices, discarding the interpolated ring a trim
            // wrote.
            m_Meshes[idx].Vertices  = GetInitialPoints( idx, out _ );
            m_Meshes[idx].Triangles = GetFullIndicesSet( idx );
        }

        void TrimMesh( int meshIdx, int sliceIdx, double endAtL ) {
            int ppc                  = m_ProfilePoints.Length;
            var segmentCount         = m_Meshes[meshIdx].Vertices.Length / ppc;
            // Continuing the example, slice 31 in mesh 1, which starts at slice 24, is local slice
            // 7.
            int relativeSliceIdx     = sliceIdx - meshIdx * m_SegmentsPerMesh;

            ResetMesh( meshIdx );
            var slicePts    = GetSlice( endAtL );
            int offset      = ppc * relativeSliceIdx;
            // The ring at the local slice index is overwritten by the interpolated slice, so the
            // mesh ends exactly at endAtL.
            Array.Copy( slicePts, 0, m_Meshes[meshIdx].Vertices, offset, slicePts.Length );

            var prevPts     = new Point3D[m_ProfilePoints.Length];
            if( relativeSliceIdx > 0 ) {
                Array.Copy( m_Meshes[meshIdx].Vertices, offset - ppc, prevPts, 0, m_ProfilePoints.Length );
            }
            // Only the segments before the overwritten ring keep triangles; vertices past it stay
            // but are unused.
            m_Meshes[meshIdx].Triangles = GetIndicesForSegmentCount( meshIdx, relativeSliceIdx );
        }

    }
}
