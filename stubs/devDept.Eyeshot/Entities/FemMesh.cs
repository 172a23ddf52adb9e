// Stand-in for devDept Eyeshot's FemMesh: a finite-element mesh (here its boundary triangles, vertices as Fem.Node) and the plot of a
// result quantity over it. Plain as to analysis: this stand-in holds no FEM solver; the node values are the ones the caller puts on
// the nodes (e.g. read from a simulation's output files); ComputePlot colours the vertices from them through the legend.
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public class FemMesh : Mesh
    {
        /// <summary>The result quantity plotted.</summary>
        public enum plotType
        {
            VonMises,
            Temperature,
            PhaseChange,
            StressesXX,
            StressesYY,
            StressesZZ
        }

        private Color[] m_PlotColors;

        public FemMesh(Mesh boundary, Material material) : base(boundary, true)
        {
            Material = material;
            Vertices = Vertices.Select(p => p as Fem.Node ?? new Fem.Node(p.X, p.Y, p.Z)).ToArray();
        }

        /// <summary>The material the elements are made of.</summary>
        public Material Material { get; set; }

        /// <summary>The outer surface of the element mesh (here the mesh itself, as a plain Mesh).</summary>
        public Mesh BoundaryMesh => new Mesh(this, true);

        public plotType PlotMode { get; set; }

        /// <summary>Whether element values are averaged at the nodes (the values here are nodal already).</summary>
        public bool NodalAverages { get; set; }

        /// <summary>The scale the displacements are shown with (the nodes here carry none, so the shape stays).</summary>
        public double AmplificationFactor { get; set; } = 1.0;

        /// <summary>
        /// Colours each vertex by its node's value of the plotted quantity through the legend; with updateLegend the legend's
        /// range becomes the values' range first. Quantities no node holds a value of (only von Mises stress is held) plot as 0.
        /// </summary>
        public void ComputePlot(object environment, Legend legend, bool updateLegend)
        {
            double[] values = Vertices.Select(p => PlotMode == plotType.VonMises && p is Fem.Node node ? node.VonMises : 0.0).ToArray();
            if (updateLegend && values.Length > 0)
            {
                legend.Min = values.Min();
                legend.Max = values.Max();
            }
            m_PlotColors = values.Select(legend.GetColor).ToArray();
        }

        /// <summary>A plain mesh of the plot's shape; with plotColors its vertices carry the colours of the last ComputePlot.</summary>
        public Mesh ConvertToMesh(bool plotColors)
        {
            if (plotColors && m_PlotColors != null && m_PlotColors.Length == Vertices.Length)
            {
                var vertices = Vertices.Select((p, i) => (Point3D)new PointRGB(p.X, p.Y, p.Z, m_PlotColors[i].R, m_PlotColors[i].G, m_PlotColors[i].B)).ToArray();
                return new Mesh(natureType.MulticolorPlain, vertices, Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray());
            }
            return new Mesh(natureType.Plain, Vertices.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray(), Triangles.Select(t => (IndexTriangle)t.Clone()).ToArray());
        }

        public override object Clone() => new FemMesh(this, Material) { PlotMode = PlotMode, NodalAverages = NodalAverages, AmplificationFactor = AmplificationFactor };
    }

    public partial class Mesh
    {
        /// <summary>The finite-element mesh of this (closed) surface mesh with the given material (see FemMesh).</summary>
        public FemMesh ConvertToFemMesh(Material material, bool parabolic = true) => new FemMesh(this, material);
    }
}
