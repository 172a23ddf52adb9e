/*
 * Helpers for walking XCAF shape labels. GetAllSubLabels gathers the sub-shape labels below a
 * label at any depth, and GetShapes turns a label sequence into shapes. The
 * GetFilteredLabelsByColor overloads keep labels that carry a generic colour.
 * XCAF_FACE_FILTER_COLOR is the colour the entity adapter uses to filter faces.
 */
using OCC.Quantity;
using OCC.TDF;
using OCC.TopoDS;
using OCC.TopExp;
using OCC.TopTools;
using OCC.XCAFDoc;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.OCCT.Extensions
{
    public static class XCAFExtensions
    {
        #region Constants
            public static readonly System.Drawing.Color XCAF_FACE_FILTER_COLOR = System.Drawing.Color.FromArgb(1, 0, 0);
        #endregion

        #region Methods
        /// <summary>
        /// Direct sub-shapes come first, then each one's descendants in child order. For a root
        /// with children A and B, where A has A1, the result is A, B, A1. A label without
        /// sub-shapes returns an empty sequence, which ends the recursion.
        /// </summary>
        public static TDF_LabelSequence GetAllSubLabels(this TDF_Label rootLabel)
        {
            TDF_LabelSequence labels = new TDF_LabelSequence();
            var xcafShapeTool = XCAFDoc_DocumentTool.ShapeTool(rootLabel);
            XCAFDoc_ShapeTool.GetSubShapes(rootLabel, ref labels);

            if (!labels.IsEmpty())
            {               
                foreach (TDF_Label subLab in labels.ToList())
                {
                    var subLabs = subLab.GetAllSubLabels();
                    // Descendants are appended to the sequence while a snapshot of the direct
                    // sub-shapes is iterated, so appended items are not visited again.
                    subLabs.ToList().ForEach(lab => labels.Append(lab));
                }
            }

            return labels;
        }

        /// <summary>
        /// Returns one shape per label, in sequence order, with no filtering or deduplication.
        /// </summary>
        public static List<TopoDS_Shape> GetShapes(this TDF_LabelSequence labels)
        {
            List<TopoDS_Shape> shapeList = new List<TopoDS_Shape>();

            foreach (TDF_Label subLabel in labels)
            {
                var shape = XCAFDoc_ShapeTool.GetShape(subLabel);
                shapeList.Add(shape);
            }

            return shapeList;

        }
        /// <summary>
        /// Looks up a colour for the whole shape and then for each of its faces, indexing the faces
        /// in a map in exploration order.
        /// </summary>
        public static void LoadColors(TopoDS_Shape aShape, XCAFDoc_ColorTool aColorTool)
        {
            XCAF_FACE_FILTER_COLOR.ToArgb();
            Quantity_ColorRGBA col = new Quantity_ColorRGBA(new Quantity_Color(Quantity_NameOfColor.Quantity_NOC_YELLOW));
            Quantity_Color col1 = new Quantity_Color(Quantity_NameOfColor.Quantity_NOC_BLACK);
            List<Quantity_Color> colors = new List<Quantity_Color>();

            // The || chain checks the generic, then the surface, then the curve colour and stops
            // at the first one found; that colour is written into col1.
            if (aColorTool.GetColor(aShape, XCAFDoc_ColorType.XCAFDoc_ColorGen, ref col1) ||
                aColorTool.GetColor(aShape, XCAFDoc_ColorType.XCAFDoc_ColorSurf, ref col1) ||
                aColorTool.GetColor(aShape, XCAFDoc_ColorType.XCAFDoc_ColorCurv, ref col1))
            {
                int r = 0;
                colors.Add(col1);
                Quantity_Color.Color2argb(col1, ref r);
                Color fac = Color.FromArgb(r);

            }

            TopTools_IndexedMapOfShape faceMap = new TopTools_IndexedMapOfShape();
            // The first pass fills faceMap so that the second pass can look up each face's index.
            TopExp_Explorer explorer = new TopExp_Explorer(aShape, OCC.TopAbs.TopAbs_ShapeEnum.TopAbs_FACE);
            while (explorer.More())
            {
                faceMap.Add(explorer.Current());
                explorer.Next();
            }

            bool found = false;
            List<Quantity_Color> fColors = new List<Quantity_Color>();
            explorer.Init(aShape, OCC.TopAbs.TopAbs_ShapeEnum.TopAbs_FACE);
            while (explorer.More())
            {
                if (aColorTool.GetColor(explorer.Current(), XCAFDoc_ColorType.XCAFDoc_ColorGen, ref col1) ||
                    aColorTool.GetColor(explorer.Current(), XCAFDoc_ColorType.XCAFDoc_ColorSurf, ref col1) ||
                    aColorTool.GetColor(explorer.Current(), XCAFDoc_ColorType.XCAFDoc_ColorCurv, ref col1))
                {
                    int index = faceMap.FindIndex(explorer.Current());
                    fColors.Add(col1);
                    found = true;
                }

                explorer.Next();
            }
        }

        /// <summary>
        /// Keeps, in input order, each label for which GetColor with the generic colour type
        /// returns true; the overload below does the same for a TDF_LabelSequence.
        /// </summary>
        public static List<TDF_Label> GetFilteredLabelsByColor(this List<TDF_Label> labels, Quantity_Color filterCol)
        {
            List<TDF_Label> resultLabs = new List<TDF_Label>();
            XCAFDoc_ColorType colType = XCAFDoc_ColorType.XCAFDoc_ColorGen;

            foreach (TDF_Label subLab in labels)
            {
                bool col = XCAFDoc_ColorTool.GetColor(subLab, colType, ref filterCol);
                if (col) resultLabs.Add(subLab);
            }

            return resultLabs;
        }
        public static List<TDF_Label> GetFilteredLabelsByColor(this TDF_LabelSequence labels, Quantity_Color filterCol)
        {
            List<TDF_Label> resultLabs = new List<TDF_Label>();
            XCAFDoc_ColorType colType = XCAFDoc_ColorType.XCAFDoc_ColorGen;

            foreach (TDF_Label subLab in labels)
            {
                bool col = XCAFDoc_ColorTool.GetColor(subLab, colType, ref filterCol);
                if (col) resultLabs.Add(subLab);
            }

            return resultLabs;
        }
        #endregion

    }
}
