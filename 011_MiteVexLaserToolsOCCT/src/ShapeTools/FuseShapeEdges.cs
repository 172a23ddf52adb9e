/*
 * Fuses a compound of edges into a body with OCCT's general fuse builder and exposes the split
 * body and the resulting edges. Each constructor first sets the tolerance of the edges' sub-shapes
 * to tol3d, then runs the builder, and throws InvalidOperationException if the builder reports
 * errors. The first constructor uses shift gluing and takes its results from the builder's
 * Modified and Generated history. It then lets the top-level children of the fused shape override
 * those results. The second constructor uses intersection gluing, runs a Boolean fuse of the body
 * against each input edge, keeps the first shell, face or solid child, and rebuilds the edge
 * compound from each edge's modified images.
 */
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.BOPAlgo;
using OCC.BRep;
using OCC.Message;
using OCC.Precision;
using OCC.ShapeFix;
using OCC.TopAbs;
using OCC.TopoDS;
using OCC.TopTools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.OCCT.ShapeTools
{
    public class FuseShapeEdges
    {
        /// <summary>
        /// Builder kept for the object's lifetime: HasErrors reads it after construction, and the
        /// second constructor looks up each input edge's history in it.
        /// </summary>
        protected BOPAlgo_Builder m_Tool = null;
        protected TopoDS_Shape m_ResultShape = null;
        protected TopoDS_Shape m_InputShape = null;
        /// <summary>
        /// Edges of toFuse as gathered before fusing; the second constructor looks up the split
        /// images of each one.
        /// </summary>
        protected List<TopoDS_Edge> m_InputEdges = null;
        /// <summary>
        /// Edges after the fuse, taken from builder history or the fused result, or assembled into
        /// a new compound.
        /// </summary>
        protected TopoDS_Compound m_ResultEdgesCompound = null;
        #region Constructors
        /// <summary>
        /// toFuseWith is the body to split and toFuse the edges pressed into it; tol3d, default
        /// 0.0001, becomes the tolerance of toFuse's sub-shapes before any Boolean runs.
        /// </summary>
        public FuseShapeEdges(TopoDS_Shape toFuseWith, TopoDS_Compound toFuse, double tol3d = 0.0001)
        {
            // ShapeFix_ShapeTolerance writes tolerances onto the shared sub-shapes, so the
            // caller's toFuse compound also carries tol3d afterwards.
            var fixShapeTol = new ShapeFix_ShapeTolerance();
            fixShapeTol.SetTolerance(toFuse, tol3d);
            var bop = new BOPAlgo_BOP();
            bop.SetNonDestructive(true);
            bop.SetGlue(BOPAlgo_GlueEnum.BOPAlgo_GlueShift);
            bop.AddArgument(toFuseWith);
            bop.AddTool(toFuse);
            bop.SetNonDestructive(true);
            bop.SetOperation(BOPAlgo_Operation.BOPAlgo_FUSE);
            bop.SetUseOBB(true);
            bop.SetRunParallel(true);
            bop.Perform();
            var hasGenerated = bop.HasGenerated();
            var hasHistory = bop.HasHistory();
            var hasModified = bop.HasModified();
            var hasWarnings = bop.HasWarnings();
            var hasErrors = bop.HasErrors();
            if (hasGenerated)
            {
                var glueWith = bop.Generated(toFuseWith);
                var glueTo = bop.Generated(toFuse);
            }
            var projectObjects = new TopTools_ListOfShape();
            projectObjects.Append(toFuseWith);
            TopTools_ListOfShape edgeList = new TopTools_ListOfShape();
            // Gathered here so InputEdges reports the edges as they were before the fuse split
            // them.
            m_InputEdges = toFuse.GetAllEdges();
            m_InputEdges.ForEach(edg => edgeList.Append(edg));

            // General fuse with both arguments: each is split by the other, and the merged result
            // is read later from m_Tool.Shape().
            m_Tool = new BOPAlgo_Builder();
            BOPAlgo_Operation operation;
            operation = BOPAlgo_Operation.BOPAlgo_FUSE;

            // Shift gluing here; the other constructor uses intersection gluing.
            m_Tool.SetGlue(BOPAlgo_GlueEnum.BOPAlgo_GlueShift);

            m_Tool.SetRunParallel(true);

            m_Tool.AddArgument(toFuseWith); 
            m_Tool.AddArgument(toFuse);

            m_Tool.Perform();

            // Any builder error aborts construction with InvalidOperationException, so no
            // half-filled object is returned.
            if (m_Tool.HasErrors())
            {
                var report = m_Tool.GetReport();
                report.ActivateInMessenger(true);
                var Gravity4 = report.GetAlerts(Message_Gravity.Message_Fail).ToList().ConvertAll(alert => alert.GetMessageKey());
                var Gravity3 = report.GetAlerts(Message_Gravity.Message_Alarm).ToList().ConvertAll(alert => alert.GetMessageKey());
                var Gravity2 = report.GetAlerts(Message_Gravity.Message_Warning).ToList().ConvertAll(alert => alert.GetMessageKey());
                var Gravity1 = report.GetAlerts(Message_Gravity.Message_Info).ToList().ConvertAll(alert => alert.GetMessageKey());
                var Gravity0 = report.GetAlerts(Message_Gravity.Message_Trace).ToList().ConvertAll(alert => alert.GetMessageKey());

                throw new InvalidOperationException("Projection returned errors: \r\n" + string.Join(" ,",Gravity0));
            }
            hasGenerated = m_Tool.HasGenerated();
            hasHistory = m_Tool.HasHistory();
            hasModified = m_Tool.HasModified();
            hasWarnings = m_Tool.HasWarnings();
            hasErrors = m_Tool.HasErrors();
            var report2 = m_Tool.GetReport();
            report2.ActivateInMessenger(true);
            var G4 = report2.GetAlerts(Message_Gravity.Message_Fail).ToList().ConvertAll(alert => alert.GetMessageKey());
            var G3 = report2.GetAlerts(Message_Gravity.Message_Alarm).ToList().ConvertAll(alert => alert.GetMessageKey());
            var G2 = report2.GetAlerts(Message_Gravity.Message_Warning).ToList().ConvertAll(alert => alert.GetMessageKey());
            var G1 = report2.GetAlerts(Message_Gravity.Message_Info).ToList().ConvertAll(alert => alert.GetMessageKey());
            var G0 = report2.GetAlerts(Message_Gravity.Message_Trace).ToList().ConvertAll(alert => alert.GetMessageKey());
            // Modified history of the two top-level arguments: when the body has images they
            // become the result as a compound, otherwise the body itself is kept; the edge
            // compound is handled the same way.
            if (hasModified)
            {
                var fusedWith = m_Tool.Modified(toFuseWith);
                if (fusedWith != null && fusedWith.elementsAsList.Count > 0)
                {
                    m_ResultShape = fusedWith.elementsAsList.ToCompound();
                }
                else
                {
                    m_ResultShape = toFuseWith;
                }
                var fusedEdge = m_Tool.Modified(toFuse);
                var count = fusedEdge.elementsAsList.Count;
                if (fusedEdge != null && fusedEdge.elementsAsList.Count > 0)
                {
                    m_ResultEdgesCompound = fusedEdge.elementsAsList.ToCompound();
                }
                else
                {
                    m_ResultEdgesCompound = toFuse;
                }
            }
            // Generated history overrides the values set above only when it is non-empty; an empty
            // list leaves the earlier choice in place.
            if (hasGenerated)
            {
                var fusedWith = m_Tool.Generated(toFuseWith);
                if (fusedWith != null && fusedWith.elementsAsList.Count > 0)
                {
                    m_ResultShape = fusedWith.elementsAsList.ToCompound();
                }
                var fusedEdge = m_Tool.Generated(toFuse);
                if (fusedEdge != null && fusedEdge.elementsAsList.Count > 0)
                {
                    m_ResultEdgesCompound = fusedEdge.elementsAsList.ToCompound();
                }
            }
            // The top-level children of the fused result are scanned last, so matches here win
            // over both histories. Example: a result holding one compound with faces and one with
            // only edges sets ResultShape to the first and ResultEdgesCompound to the second. If
            // neither history ran and no child matches, both fields stay null.
            var it = new TopoDS_Iterator(m_Tool.Shape());
            var Shape = m_Tool.Shape();
            bool foundValidShape = false;
            bool foundEdgeCompund = false;
            foreach (var shape in Shape.elementsAsList)
            {
                // Children whose compound view is null are skipped.
                var comp = TopoDS.ToCompound(shape);
                if (comp.IsNull())
                {
                    continue;
                }
                else if(!foundValidShape && comp.GetAllShells().Count > 0 || comp.GetAllFaces().Count > 0)
                {
                    m_ResultShape = comp;
                    foundValidShape = true;
                }
                else if (!foundEdgeCompund && comp.GetAllEdges().Count > 0)
                {
                    // Only the first edge-bearing compound is kept; foundEdgeCompund blocks any
                    // later ones.
                    m_ResultEdgesCompound = comp;
                    foundEdgeCompund = true;
                }
            }
        }
        /// <summary>
        /// Intersection gluing, then a Boolean fuse of the body against the individual input edges;
        /// the result edges are rebuilt from per-edge history. tol3d, default 0.0001, again sets
        /// toFuse's sub-shape tolerance in place.
        /// </summary>
        public FuseShapeEdges(TopoDS_Shape shape, TopoDS_Compound toFuse, int salflksd, double tol3d = 0.0001)
        {
            var fixShapeTol = new ShapeFix_ShapeTolerance();
            fixShapeTol.SetTolerance(toFuse, tol3d);
            m_Tool = new BOPAlgo_Builder();

            // Inputs for BuildBOP: the body alone as object, and each input edge as a separate
            // tool.
            var projectObjects = new TopTools_ListOfShape();
            projectObjects.Append(shape);
            TopTools_ListOfShape edgeList = new TopTools_ListOfShape();
            m_InputEdges = toFuse.GetAllEdges();
            m_InputEdges.ForEach(edg => edgeList.Append(edg));

            BOPAlgo_Operation operation;
            operation = BOPAlgo_Operation.BOPAlgo_FUSE;

            m_Tool.SetGlue(BOPAlgo_GlueEnum.BOPAlgo_GlueIntersection);

            m_Tool.SetRunParallel(true);
            m_Tool.AddArgument(shape);
            m_Tool.AddArgument(toFuse);
            m_Tool.Perform();
            // BuildBOP reuses the splits made by Perform and assembles a fuse of the objects with
            // the tools as the builder's Shape().
            m_Tool.BuildBOP(projectObjects, edgeList, operation);

            // Errors from either Perform or BuildBOP abort construction with
            // InvalidOperationException.
            if (m_Tool.HasErrors())
            {
                var report = m_Tool.GetReport();
                report.ActivateInMessenger(true);
                var Gravity4 = report.GetAlerts(Message_Gravity.Message_Fail).ToList().ConvertAll(alert => alert.GetMessageKey());
                var Gravity3 = report.GetAlerts(Message_Gravity.Message_Alarm).ToList().ConvertAll(alert => alert.GetMessageKey());
                var Gravity2 = report.GetAlerts(Message_Gravity.Message_Warning).ToList().ConvertAll(alert => alert.GetMessageKey());
                var Gravity1 = report.GetAlerts(Message_Gravity.Message_Info).ToList().ConvertAll(alert => alert.GetMessageKey());
                var Gravity0 = report.GetAlerts(Message_Gravity.Message_Trace).ToList().ConvertAll(alert => alert.GetMessageKey());

                throw new InvalidOperationException("Projection returned errors: \r\n" + string.Join(" ,", Gravity0));
            }
            var it = new TopoDS_Iterator(m_Tool.Shape());

            //Store Result
            bool foundValidShape = false;
            // Takes the first top-level child that is a shell, face or solid and stops there; edge
            // children are passed over, and if no such child exists the constructor throws below.
            while (it.More())
            {
                TopoDS_Shape val = it.Value();
                if (val.ShapeType() == TopAbs_ShapeEnum.TopAbs_SHELL || val.ShapeType() == TopAbs_ShapeEnum.TopAbs_FACE || val.ShapeType() == TopAbs_ShapeEnum.TopAbs_SOLID)
                {
                    m_ResultShape = val;
                    foundValidShape = true;
                    break;
                }
                it.Next();
            }
            if (!foundValidShape)
            {
                throw new InvalidOperationException("No valid result after projection of Wire to Surface");
            }
            // Result edges are rebuilt per input edge from Modified history. Example: an edge cut
            // once by the body yields two images, and both are added. An edge with no Modified
            // entry contributes nothing, so ResultEdgesCompound can be empty.
            var scaledCompound = new TopoDS_Compound();
            var builder = new BRep_Builder();
            builder.MakeCompound(ref scaledCompound);
            foreach (var edge in m_InputEdges)
            {
                var modifiedEdgeList = m_Tool.Modified(edge);
                for (var modEdgeIter = new TopTools_ListOfShape_Iterator(modifiedEdgeList); modEdgeIter.More(); modEdgeIter.Next())
                {
                    // Add takes its target by ref as TopoDS_Shape; this variable refers to
                    // scaledCompound's underlying compound, so each edge ends up in
                    // scaledCompound.
                    TopoDS_Shape compound = scaledCompound;
                    builder.Add(ref compound, modEdgeIter.Value());
                }
            }
            m_ResultEdgesCompound = scaledCompound;
        }
        #endregion Constructors
        #region Properties
        /// <summary>
        /// Queries the builder live, so it reflects the last Perform or BuildBOP run.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                return m_Tool.HasErrors();
            }
        }
        /// <summary>
        /// With the first constructor this can be null when neither history nor any child supplied
        /// a body.
        /// </summary>
        public TopoDS_Shape ResultShape
        {
            get
            {
                return m_ResultShape;
            }
        }
        /// <summary>
        /// Edges of toFuse as gathered before the fuse split them.
        /// </summary>
        public List<TopoDS_Edge> InputEdges
        {
            get
            {
                return m_InputEdges;
            }
        }
        public TopoDS_Compound ResultEdgesCompound
        {
            get
            {
                return m_ResultEdgesCompound;
            }
        }
        #endregion Properties
    }
}
