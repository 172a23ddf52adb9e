/*
 * Lets protobuf-net serialize Frame values through a surrogate that stores the root point and the
 * three axis vectors. FillModel registers this swap on a RuntimeTypeModel and has to run before
 * that model handles frames. The overrides copy the four fields from a Frame and build a new Frame
 * from them. The implicit operators map null to null. BuildMateFrame separately relates two frames
 * that are each defined by three points.
 */
using System;
using devDept.Geometry;
using ProtoBuf.Meta;
using devDept.Serialization;

namespace MiteVex.LaserTools.Core.Geometry {
    /// <summary>
    /// frame surroagate for serialization
    /// </summary>
    public class FrameSurrogate : Surrogate<Frame> {

        public Point3D Root;
        public Vector3D X;
        public Vector3D Y;
        public Vector3D Z;


        public FrameSurrogate(Frame o) : base(o) {

        }

        public static implicit operator Frame( FrameSurrogate fs ) {
            if( fs != null ) return fs.ConvertToObject();
            return null;
        }

        public static implicit operator FrameSurrogate( Frame f ) {
            if( f != null ) return f.ConvertToSurrogate();
            return null;
        }

        /// <summary>
        /// build mate frame for local frame
        /// </summary>
        /// <param name="originalPoints">3d points</param>
        /// <param name="newCoords">No 0 is main point for XP and ZP the other two points show direction</param>
        public static Frame BuildMateFrame(Point3D[] originalPoints,Point3D[] newCoords) {

            // Each array must hold exactly three points, or an ArgumentException is thrown.
            if( originalPoints == null || originalPoints.Length != 3 ) throw new ArgumentException( "originalPoints" );
            if( newCoords == null || newCoords.Length != 3 ) throw new ArgumentException( "newCoords" );

            // Point 0 is the root, X points toward point 1 and Z toward point 2; for example,
            // (0,0,0), (2,0,0) and (0,0,3) give X (1,0,0) and Z (0,0,1).
            Vector3D XV = new Vector3D( originalPoints[ 0 ],originalPoints[ 1 ] );
            XV.Normalize();
            Vector3D ZV = new Vector3D( originalPoints[ 0 ],originalPoints[ 2 ] );
            ZV.Normalize();

            Frame fBace = new Frame( originalPoints[ 0 ],XV,ZV );// calss sequense is root X Z

            Vector3D NXV = new Vector3D( newCoords[ 0 ],newCoords[ 1 ] );
            NXV.Normalize();
            Vector3D NZV = new Vector3D( newCoords[ 0 ],newCoords[ 2 ] );
            NZV.Normalize();

            Frame fNew = new Frame( newCoords[ 0 ],NXV,NZV );

            return fBace.ToLocalFrame( fNew );
        }


        public static void FillModel(RuntimeTypeModel model) {

            model.Add(typeof(Frame), false).SetSurrogate(typeof(FrameSurrogate));

            // Add assigns field numbers 1 to 4 in this order, so reordering the names changes the
            // wire format; setting UseConstructor to false skips the constructor, which needs a
            // Frame.
            model[ typeof( FrameSurrogate ) ].Add( new[ ] { "Root","X","Y","Z" } ).UseConstructor = false;
        }


        protected override Frame ConvertToObject( ) {
            return new Frame( Root,X,Y,Z,true );
        }

        protected override void CopyDataFromObject( Frame obj) {
            Root = obj.Root;
            X = obj.X;
            Y = obj.Y;
            Z = obj.Z;
        }

        protected override void CopyDataToObject( Frame obj ) {
            obj.CopyDataFromSurrogate( this );
        }
    }
}
