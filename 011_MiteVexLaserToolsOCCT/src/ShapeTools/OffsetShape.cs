/*
 * Offsets a whole shape by a distance at construction with BRepOffsetAPI_MakeOffsetShape and
 * caches the result. Either the simple algorithm runs directly, or the join algorithm runs first
 * and the simple algorithm is retried if the join run or its done-check throws. The builder stays
 * alive, so IsDone and ShapeMap can read its state and its Generated history for every face of the
 * input shape.
 */
using MiteVex.LaserTools.OCCT.Extensions;
using OCC;
using OCC.BRepBuilderAPI;
using OCC.BRepOffset;
using OCC.BRepOffsetAPI;
using OCC.GeomAbs;
using OCC.ShapeAnalysis;
using OCC.TopoDS;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.OCCT.ShapeTools
{
    public class OffsetShape
    {
        private TopoDS_Shape m_Shape;
        private TopoDS_Shape m_InputShape;
        private BRepOffsetAPI_MakeOffsetShape m_Tool;
        #region Constructors
        //==============================================================
        // function : OffsetShape
        // purpose  : takes the offset for the whole shape
        //============================================================== 
        public OffsetShape(TopoDS_Shape shape, double offset, GeomAbs_JoinType join_mode = GeomAbs_JoinType.GeomAbs_Arc,
            bool remove_internal_edges = false, bool perform_simple = false, double? tol = null)
        {
            m_Tool = new BRepOffsetAPI_MakeOffsetShape();
            m_InputShape = shape;
            if(!tol.HasValue)
            {
                var tragetMeasurments = new ShapeAnalysis_ShapeTolerance();
                tol = tragetMeasurments.Tolerance(shape, 0);
            }
            // perform_simple skips the join algorithm entirely, and no Check follows it.
            if (perform_simple)
            {
                m_Tool.PerformBySimple(shape, offset);
            }
            else
            {
                try{
                    // Arguments in order: tolerance 0.1, skin mode, intersection off,
                    // self-intersection on, then the caller's join type and internal-edge removal
                    // flag.
                    m_Tool.PerformByJoin(shape, offset, 0.1, BRepOffset_Mode.BRepOffset_Skin, false, true, join_mode, remove_internal_edges);
                    // Check raises when the builder is not done, so a join run that fails quietly
                    // also falls into the catch.
                    m_Tool.Check();
                }
                catch{
                    // Fallback for any exception from the join path; its own Check lets a second
                    // failure escape to the caller.
                    m_Tool.PerformBySimple(shape, offset);
                    m_Tool.Check();
                }

            }
            // The result is read once here and returned by Shape without recomputation.
            m_Shape = m_Tool.Shape();
        }
        #endregion Constructors
        #region Protected Methods
        /// <summary>
        /// Gets the shape map.
        /// </summary>
        /// <param name="offsetInputShape">Input shape to be offset</param>
        /// <returns></returns>
        protected Dictionary<TopoDS_Shape, List<TopoDS_Shape>> GetShapeMap(TopoDS_Shape offsetInputShape)
        {
            Dictionary<TopoDS_Shape, List<TopoDS_Shape>> shapeMap = new Dictionary<TopoDS_Shape, List<TopoDS_Shape>>();
            var faces = offsetInputShape.GetAllFaces();
            for (int i = 0; i < faces.Count; ++i)
            {
                // Each face of the input shape is looked up in the builder history, so faces
                // that generated nothing map to an empty list.
                TopoDS_Shape Sh = faces[i];
                // In the offset builder's history, an input face maps to the faces built from it.
                var generatedFaces = m_Tool.Generated(Sh);
                shapeMap[Sh] = generatedFaces.ToList();
            }
            return shapeMap;
        }
        #endregion Protected Methods
        #region Properties
        public bool IsDone
        {
            get
            {
                // Reads the builder's state, whichever algorithm produced the result.
                return m_Tool.IsDone();
            }
        }
        public TopoDS_Shape Shape
        {
            get
            {
                return m_Shape;
            }
        }
        /// <summary>
        /// This is rebuilt on every read from the input shape.
        /// </summary>
        public Dictionary<TopoDS_Shape, List<TopoDS_Shape>> ShapeMap
        {
            get
            {
                return GetShapeMap(m_InputShape);
            }
        }
        #endregion Properties
    }
}
