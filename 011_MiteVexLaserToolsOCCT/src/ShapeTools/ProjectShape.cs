/*
 * Projects a wire or edge shape along the normals onto a target shape at construction, using
 * BRepOffsetAPI_NormalProjection with the given approximation settings and maximum distance. When
 * the build succeeds, the projection compound, its wires and edges, and the Modified images of the
 * target are stored in fields. Otherwise those fields stay null, so IsDone must be checked before
 * reading Wires, Edges, NbWires or NbEdges, because the counts would throw NullReferenceException.
 */
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.BRepBuilderAPI;
using OCC.BRepOffsetAPI;
using OCC.GeomAbs;
using OCC.Precision;
using OCC.TopoDS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.OCCT.ShapeTools
{
    public class ProjectShape
    {
        #region Constructors
        //==============================================================
        // function : ProjectShape
        // purpose  : projects wires on surfaces
        //==============================================================
        protected BRepOffsetAPI_NormalProjection m_Tool;
        protected List<TopoDS_Wire> m_Wires;
        protected TopoDS_Shape m_Projection;
        protected List<TopoDS_Edge> m_Edges;
        protected List<TopoDS_Shape> m_ModInputShapes;
        /// <summary>
        /// Defaults: G1 continuity, degree up to 14, at most 16 segments, maximum distance 0.01 and
        /// tol3d 0.0001; tol2d is derived from tol3d when omitted.
        /// </summary>
        public ProjectShape(TopoDS_Shape shape, TopoDS_Shape to_project, GeomAbs_Shape continuity = GeomAbs_Shape.GeomAbs_G1, int max_degree = 14,
                            int max_seg = 16, double max_dist = 0.01, double tol3d = 0.0001,
                            double? tol2d = null, bool limit = true)
        {
            // Construct shapes and normal projection 
            BRepOffsetAPI_NormalProjection proj = new BRepOffsetAPI_NormalProjection(shape);
            // Example: tol3d 0.0001 gives tol2d = sqrt(0.0001) = 0.01.
            if (!tol2d.HasValue)
                tol2d = Math.Sqrt(tol3d);
            //Approximation
            proj.SetParams(tol3d, tol2d.Value, continuity, max_degree, max_seg);

            // max distance from point to surface
            proj.SetMaxDistance(max_dist);

            // Computation of 3d curves
            proj.Compute3d(true);

            // faces are taken help the curves only if they contained in faces
            if (limit)
            {
                proj.SetLimit(true);
            }

            // adding the objects which has to be projected
            proj.Add(to_project);

            // construction of projection
            proj.Build();

            // Kept so that IsDone reports this build afterwards.
            m_Tool = proj;
            if (m_Tool.IsDone())
            {
                // Images of the target shape produced by the projection, read from the builder's
                // Modified history.
                m_ModInputShapes = m_Tool.Modified(shape).elementsAsList;
                m_Projection = m_Tool.Projection();
                // Wires and edges are gathered once from the projection compound and cached for
                // the properties below.
                m_Wires = m_Projection.GetAllWires();
                m_Edges = m_Projection.GetAllEdges();
            }
        }
        #endregion Constructors
        #region Properties

        public List<TopoDS_Shape> ModifiedInputShapes
        {
            get
            {
                return m_ModInputShapes;
            }
        }
        public bool IsDone
        {
            get
            {
                return m_Tool.IsDone();
            }
        }
        public TopoDS_Shape Projection
        {
            get
            {
                return m_Projection;
            }
        }
        /// <summary>
        /// Counts the cached list; this throws if the build failed and the list is still null.
        /// </summary>
        public int NbWires
        {
            get
            {
                return Wires.Count;
            }
        }
        public List<TopoDS_Wire> Wires
        {
            get
            {
                return m_Wires;
            }
        }
        public int NbEdges
        {
            get
            {
                return Edges.Count;
            }
        }
        public List<TopoDS_Edge> Edges
        {
            get
            {
                return m_Edges;
            }
        }
        #endregion Properties

    }
}
