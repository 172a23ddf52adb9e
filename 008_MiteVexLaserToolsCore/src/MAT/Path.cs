/*
 * Holds one medial-axis segment: start and end key points, the two boundary elements it runs
 * between, and the parabola used when one of them is a vertex and the other an edge. Constructors
 * either create fresh default objects or keep the references passed in, and the copy constructor
 * shares the source's objects rather than cloning them.
 */
using MiteVex.LaserTools.Core.Geometry;

using devDept.Geometry;


namespace MiteVex.LaserTools.Core.MAT
{
    public class Path
    {
        public KeyPoint KeyPoint1 { get; set; }
        public KeyPoint KeyPoint2 { get; set; }
        public BoundaryElement Gov1 { get; set; }
        public BoundaryElement Gov2 { get; set; }
        public Parabola Parabola { get; set; }

        /// <summary>
        /// Init default.
        /// </summary>
        public Path()
        {
            KeyPoint1 = new KeyPoint();
            KeyPoint2 = new KeyPoint();
            Gov1 = new BoundaryElement();
            Gov2 = new BoundaryElement();
            Parabola = new Parabola();
        }

        public Path(KeyPoint kp1, KeyPoint kp2, BoundaryElement g1, BoundaryElement g2)
        {
            KeyPoint1 = kp1;
            KeyPoint2 = kp2;
            Gov1 = g1;
            Gov2 = g2;
            Parabola = new Parabola();
        }

        /// <summary>
        /// Used for new branches: the start is known and the end stays a fresh KeyPoint until
        /// traced.
        /// </summary>
        public Path(KeyPoint kp1, BoundaryElement g1, BoundaryElement g2)
        {
            KeyPoint1 = kp1;
            KeyPoint2 = new KeyPoint();
            Gov1 = g1;
            Gov2 = g2;
            Parabola = new Parabola();
        }

        public Path(Path p)
        {
            KeyPoint1 = p.KeyPoint1;
            KeyPoint2 = p.KeyPoint2;
            Gov1 = p.Gov1;
            Gov2 = p.Gov2;
            Parabola = p.Parabola;
        }
    }
}
