using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;
using g3;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// <see cref="AComponent"/> class that holds a reference to an edge loop of a geometry3 DMesh3 mesh.
    /// Upon calling GetEdgeLoop(mesh) a geometry3 EdgeLoop object will be returned.
    /// </summary>
    public class DMeshEdgeLoopComponent : AComponent
    {
        #region Private Fields
        /// <summary>
        /// Vertex and edge ids are indices into a DMesh3, so they only mean something for the mesh
        /// later passed to GetEdgeLoop.
        /// </summary>
        private int[] m_Vertices;
        private int[] m_Edges;
        #endregion

        #region Constructors
        /// <summary>
        /// Construct an empty DMMeshEdgeLoopComponent.
        /// </summary>
        public DMeshEdgeLoopComponent()
        {

        }

        /// <summary>
        /// Construct a DMeshEdgeLoopComponent with data taken from the given edge loop.
        /// </summary>
        /// <param name="el">The edge loop to take the data from.</param>
        public DMeshEdgeLoopComponent(EdgeLoop el)
        {
            SetData(el);
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the represented edge loop, given the mesh it belongs to.
        /// </summary>
        /// <param name="mesh">The mesh the edge loop belongs to.</param>
        /// <returns>The edge loop.</returns>
        public EdgeLoop GetEdgeLoop(DMesh3 mesh)
        {
            // The stored arrays are handed over as they are, so the returned loop shares them with
            // this component.
            return new EdgeLoop(mesh, m_Vertices, m_Edges, false);
        }

        /// <summary>
        /// Fills this component with data from the given edge loop.
        /// </summary>
        /// <param name="el">The edge loop to set the new data from.</param>
        public void SetData(EdgeLoop el)
        {
            SetData(el.Vertices, el.Edges);
        }

        /// <summary>
        /// Fills this component with data from the given vertex and edge id lists.
        /// </summary>
        /// <param name="vertices">The list of vertex ids.</param>
        /// <param name="edges">The list of edge ids.</param>
        public void SetData(int[] vertices, int[] edges)
        {
            // Copies are taken so later edits to the caller's arrays, or to the source loop, do
            // not change this component.
            m_Vertices = new int[vertices.Length];
            Array.Copy(vertices, m_Vertices, vertices.Length);
            m_Edges = new int[edges.Length];
            Array.Copy(edges, m_Edges, edges.Length);

            NotifyChanged();
        }
        #endregion

        #region Public Override Methods
        /// <summary>
        /// Pass along vertices and edges int arrays.
        /// </summary>
        public override Type DataType => typeof(Tuple<int[], int[]>);
        /// <summary>
        /// Pass along vertices and edges int arrays.
        /// </summary>
        public override object GetData()
        {
            return new Tuple<int[], int[]>(m_Vertices, m_Edges);
        }

        /// <summary>
        /// Pass along vertices and edges int arrays.
        /// </summary>
        public override void SetData(object data)
        {
            // Throws if data is not a tuple of two int arrays; a null item throws in the array
            // copy.
            Tuple<int[], int[]> tuple = (Tuple<int[], int[]>)data;
            SetData(tuple.Item1, tuple.Item2);
        }
        /// <summary>
        /// Read the component from the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void ReadFromXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // Reverses WriteToXElement, for example "3;7;12" becomes {3, 7, 12}. An empty list is
            // written as an empty string, and reading that back throws in int.Parse. NotifyChanged
            // is not raised here.
            m_Vertices = parent.Element("Vertices").Value.Split(';').Select(s => int.Parse(s)).ToArray();
            m_Edges = parent.Element("Edges").Value.Split(';').Select(s => int.Parse(s)).ToArray();
        }
        /// <summary>
        /// Write the component to the XElement.
        /// </summary>
        /// <param name="parent">The parent XElement.</param>
        public override void WriteToXElement(XElement parent, FeatureSerializationContext ctx)
        {
            // Ids are joined with ';', for example {3, 7, 12} becomes "3;7;12".
            parent.Add(new XElement("Vertices", string.Join(";", m_Vertices.Select(v => v.ToString()))));
            parent.Add(new XElement("Edges", string.Join(";", m_Edges.Select(v => v.ToString()))));
        }
        #endregion
    }
}
