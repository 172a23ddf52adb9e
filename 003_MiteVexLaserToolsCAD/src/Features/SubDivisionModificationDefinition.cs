using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Settings of a sub-division modification: how the control grid is seeded (existing face,
    /// plane, box or clicked rows), its density and sub-division level, the output format and the
    /// limit surface options (isolation level, tagged patch faces, boundary crease and sharp
    /// corner vertices). The edited control grid itself is kept with the definition.
    /// </summary>
    public class SubDivisionModificationDefinition : AModelFeatureDefinition
    {
        private Point3D[,] m_Grid;
        private int[] m_SharpVertexIndices = new int[0];
        private float[] m_SharpVertexWeights = new float[0];

        #region Constructors

        public SubDivisionModificationDefinition() : base()
        {
        }

        public SubDivisionModificationDefinition(SubDivisionModificationDefinition other) : base(other)
        {
            m_Grid = other.m_Grid == null ? null : (Point3D[,])other.m_Grid.Clone();
            m_SharpVertexIndices = other.m_SharpVertexIndices.ToArray();
            m_SharpVertexWeights = other.m_SharpVertexWeights.ToArray();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Modify edits the face named by FaceID; New adds the result as a new body.
        /// </summary>
        public EnumComponent<FeatureOperation> Operation { get; } = new EnumComponent<FeatureOperation>(FeatureOperation.New);

        /// <summary>
        /// The face of the target body that is edited (EditExistingFace); empty otherwise.
        /// </summary>
        public StringComponent FaceID { get; } = new StringComponent();

        public EnumComponent<SubDivisionSeedAreaType> SeedAreaType { get; } = new EnumComponent<SubDivisionSeedAreaType>(SubDivisionSeedAreaType.Plane);

        public EnumComponent<SubDivisionOutputFormat> OutputFormat { get; } = new EnumComponent<SubDivisionOutputFormat>(SubDivisionOutputFormat.DensifiedNurbs);

        /// <summary>
        /// Control points per direction of a newly seeded grid.
        /// </summary>
        public IntComponent PointDensity { get; } = new IntComponent(4);

        public IntComponent SubdivisionLevel { get; } = new IntComponent(0);

        public IntComponent LimitIsolationLevel { get; } = new IntComponent(3);

        /// <summary>
        /// 1 when the grid boundary is creased, 0 when not.
        /// </summary>
        public IntComponent UseBoundaryCrease { get; } = new IntComponent(1);

        public FloatComponent BoundarySharpness { get; } = new FloatComponent(10f);

        /// <summary>
        /// Grid faces that are output as limit patches.
        /// </summary>
        public ObservableIntCollectionComponent TaggedFaces { get; } = new ObservableIntCollectionComponent();

        public DoubleComponent PrimitiveSizeX { get; } = new DoubleComponent(20.0);

        public DoubleComponent PrimitiveSizeY { get; } = new DoubleComponent(20.0);

        public DoubleComponent PrimitiveSizeZ { get; } = new DoubleComponent(10.0);

        #endregion

        #region Accessors

        public SubDivisionSeedAreaType GetSeedAreaType() => SeedAreaType.Value;

        public void SetSeedAreaType(SubDivisionSeedAreaType value) => SeedAreaType.Value = value;

        public SubDivisionOutputFormat GetOutputFormat() => OutputFormat.Value;

        public void SetOutputFormat(SubDivisionOutputFormat value) => OutputFormat.Value = value;

        public int GetLimitIsolationLevel() => LimitIsolationLevel.Value;

        public bool GetUseBoundaryCrease() => UseBoundaryCrease.Value != 0;

        public float GetBoundarySharpness() => BoundarySharpness.Value;

        public IEnumerable<int> GetTaggedFaces() => TaggedFaces.ToList();

        public void SetTaggedFaces(IEnumerable<int> faces) => TaggedFaces.SetData(faces.OrderBy(f => f));

        /// <summary>
        /// The sharp corner vertices (grid point indices, row-major) with their crease weights.
        /// </summary>
        public (int[] indices, float[] weights) GetSharpVertices() => (m_SharpVertexIndices.ToArray(), m_SharpVertexWeights.ToArray());

        public void SetSharpVertices(IEnumerable<int> indices, IEnumerable<float> weights)
        {
            m_SharpVertexIndices = indices.ToArray();
            m_SharpVertexWeights = weights.ToArray();
            NotifyChanged();
        }

        /// <summary>
        /// The edited control grid, or null when none is stored yet.
        /// </summary>
        public Point3D[,] GetGrid() => m_Grid == null ? null : (Point3D[,])m_Grid.Clone();

        public void SetGrid(Point3D[,] grid)
        {
            m_Grid = grid == null ? null : (Point3D[,])grid.Clone();
            NotifyChanged();
        }

        #endregion

        #region Serialization

        public SubDivisionModificationDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
        {
            XElement grid = elmt.Element("Grid");
            if (grid != null)
            {
                int rows = (int)grid.Attribute("Rows");
                int cols = (int)grid.Attribute("Columns");
                Point3D[] pts = Core.Serialization.Util.ConvertByteArrayToPoints(Convert.FromBase64String(grid.Value), false);
                m_Grid = new Point3D[rows, cols];
                for (int i = 0; i < rows; i++)
                    for (int j = 0; j < cols; j++)
                        m_Grid[i, j] = pts[i * cols + j];
            }

            XElement sharp = elmt.Element("SharpVertices");
            if (sharp != null)
            {
                m_SharpVertexIndices = Core.Serialization.Util.StringToIntList((string)sharp.Attribute("Indices") ?? string.Empty).ToArray();
                m_SharpVertexWeights = ((string)sharp.Attribute("Weights") ?? string.Empty)
                    .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
            }
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(name, ctx);

            if (m_Grid != null)
            {
                int rows = m_Grid.GetLength(0);
                int cols = m_Grid.GetLength(1);
                Point3D[] pts = new Point3D[rows * cols];
                for (int i = 0; i < rows; i++)
                    for (int j = 0; j < cols; j++)
                        pts[i * cols + j] = m_Grid[i, j];
                elmt.Add(new XElement("Grid",
                    new XAttribute("Rows", rows),
                    new XAttribute("Columns", cols),
                    Convert.ToBase64String(Core.Serialization.Util.ConvertPointArrayToByteArray(pts))));
            }

            if (m_SharpVertexIndices.Length > 0)
            {
                elmt.Add(new XElement("SharpVertices",
                    new XAttribute("Indices", Core.Serialization.Util.IntListToString(m_SharpVertexIndices)),
                    new XAttribute("Weights", string.Join(";", m_SharpVertexWeights.Select(w => w.ToString(CultureInfo.InvariantCulture))))));
            }

            return elmt;
        }

        #endregion
    }
}
