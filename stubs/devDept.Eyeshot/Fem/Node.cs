// Stand-in for devDept Eyeshot's Fem.Node: a vertex of a finite-element mesh with the result values put on it (plain: this
// stand-in holds no FEM solver; the values are the ones the caller reads in from a simulation's output).
using devDept.Geometry;

namespace devDept.Eyeshot.Fem
{
    public class Node : Point3D
    {
        public Node(double x, double y, double z) : base(x, y, z) { }

        /// <summary>The von Mises stress at the node.</summary>
        public double VonMises { get; set; }

        public override object Clone() => new Node(X, Y, Z) { VonMises = VonMises };
    }
}
