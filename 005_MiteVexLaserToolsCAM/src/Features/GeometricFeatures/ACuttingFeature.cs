/*
 * Holds a cut on a brep body as a list of edge indices and turns it into machining contours.
 * Compute resolves the indices against Body.Edges, groups their curves into sets, and for each set
 * adds CAMGeometryEdge wrappers to the shared Geometries list plus one Contour carrying every cut
 * face index. The XML constructor and ConvertToXElement mirror each other: index lists travel as
 * semicolon-joined text, the category as an enum name and the extrusion direction as X/Y/Z
 * attributes. This class and its base both handle ReferencedFaceIndices, so each side clears or
 * replaces the base's copy.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using Edge = devDept.Eyeshot.Entities.Brep.Edge;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    /// <summary>
    /// Base class for cutting classification features (e.g. FrontCut, GenericEndCut).
    /// References one or more edges of a body and stores the resulting cut geometry.
    /// </summary>
    public abstract class ACuttingFeature : AGeometricCAMFeature
    {
        /// <summary>
        /// Starts with empty edge, cut-face and contour lists; the category is fixed here, while
        /// the base leaves FeatureType at None.
        /// </summary>
        protected ACuttingFeature(string name, Project project, Part sourceFeature, Brep body, CuttingFeatureCategory category)
            : base(name, project, sourceFeature, body, new FixedFeatureEntityCollection())
        {
            Category = category;
            ReferencedEdgeIndices = new List<int>();
            CutFaceIndices = new List<int>();
            Contours = new List<Contour>();
        }

        protected ACuttingFeature(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx, new FixedFeatureEntityCollection())
        {
            ReferencedEdgeIndices = new List<int>();
            CutFaceIndices = new List<int>();
            Contours = new List<Contour>();

            // A missing or unparsable CuttingCategory falls back to None; this TryParse overload
            // is case-sensitive, so "FrontCut" loads but "frontcut" does not.
            var catAttr = elmt.Attribute("CuttingCategory");
            if (catAttr != null && Enum.TryParse(catAttr.Value, out CuttingFeatureCategory cat))
                Category = cat;
            else
                Category = CuttingFeatureCategory.None;

            // Entries are split on ';' with empty ones dropped and non-integers skipped, so
            // "3;7;;x;12" yields [3, 7, 12].
            var edgeIndicesElmt = elmt.Element("ReferencedEdgeIndices");
            if (edgeIndicesElmt != null)
            {
                foreach (var s in edgeIndicesElmt.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (int.TryParse(s, out int ei))
                        ReferencedEdgeIndices.Add(ei);
                }
            }

            var faceIndicesElmt = elmt.Element("ReferencedFaceIndices");
            if (faceIndicesElmt != null)
            {
                // The base constructor has already filled ReferencedFaceIndices from this same
                // element, so the list is cleared first and each face index is added once on load.
                ReferencedFaceIndices.Clear();
                foreach (var s in faceIndicesElmt.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (int.TryParse(s, out int fi))
                        ReferencedFaceIndices.Add(fi);
                }
            }

            var cutFaceIndicesElmt = elmt.Element("CutFaceIndices");
            if (cutFaceIndicesElmt != null)
            {
                foreach (var s in cutFaceIndicesElmt.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (int.TryParse(s, out int fi))
                        CutFaceIndices.Add(fi);
                }
            }

            // Each missing coordinate reads as 0; without the element ExtrusionDirection stays
            // null, matching a save where it was null.
            var extDirElmt = elmt.Element("ExtrusionDirection");
            if (extDirElmt != null)
            {
                ExtrusionDirection = new Vector3D(
                    extDirElmt.DoubleAttribute("X", 0d),
                    extDirElmt.DoubleAttribute("Y", 0d),
                    extDirElmt.DoubleAttribute("Z", 0d));
            }
        }

        public CuttingFeatureCategory Category { get; set; }

        /// <summary>
        /// Indices into Body.Edges; Compute needs each one to be in range.
        /// </summary>
        public List<int> ReferencedEdgeIndices { get; }

        /// <summary>
        /// Indices of the body faces belonging to the cut; passed on to each contour.
        /// </summary>
        public List<int> CutFaceIndices { get; }

        /// <summary>
        /// Optional extrusion direction recorded when the cut was placed.
        /// </summary>
        public Vector3D ExtrusionDirection { get; set; }

        /// <summary>
        /// Rebuilt by Compute, one entry per curve set, and not written to XML.
        /// </summary>
        public List<Contour> Contours { get; }

        public override void Compute()
        {
            // Both lists are cleared so that calling Compute again replaces its earlier output
            // instead of appending to it.
            Contours.Clear();
            Geometries.Clear();

            var edges = ReferencedEdgeIndices.Select(ei => Body.Edges[ei]).ToList();

            // Groups the edge curves with a tolerance of 0.01; an empty index list gives no sets
            // and so no contours.
            var curveSets = CurveUtil.BuildConnectedCurveSets(edges.Select(e => e.Curve), 0.01);
            foreach (var curveSet in curveSets)
            {
                // Maps each curve back to its edge by reference, which relies on the sets holding
                // the very curve objects passed in, since First throws when no edge matches.
                var curveSetEdges = curveSet
                    .Select(ce => edges.First(e => e.Curve == ce))
                    .ToList();

                // The same CAMGeometryEdge instances go into both Geometries and the contour built
                // below.
                var contourEdges = curveSetEdges.ConvertAll<CAMGeometryEdge>(
                    se => new CAMGeometryEdge(se, Body, SourcePart, false));

                Geometries.AddRange(contourEdges);

                // One contour per connected curve set.
                var cutFaces = CutFaceIndices.ConvertAll<SelectedFace>(
                    fi => new SelectedFace(null, Body, fi));
                Contours.Add(new Contour("Contour", this.Project, contourEdges, cutFaces));
            }

            // Reached only if no step above threw; the status is OK even when no contour was made.
            Status.Status = FeatureStatusEnum.OK;
        }

        /// <summary>
        /// Elements for empty lists and a null ExtrusionDirection are left out, which the XML
        /// constructor reads back as empty lists and null.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);

            elmt.SetAttributeValue("CuttingCategory", Category.ToString());

            if (ReferencedEdgeIndices.Count > 0)
            {
                var edgeElmt = new XElement("ReferencedEdgeIndices",
                    string.Join(";", ReferencedEdgeIndices));
                elmt.Add(edgeElmt);
            }

            // The base class has already written this element; it is replaced so it appears once in the output.
            if (ReferencedFaceIndices.Count > 0)
            {
                elmt.Elements("ReferencedFaceIndices").Remove();
                var faceElmt = new XElement("ReferencedFaceIndices",
                    string.Join(";", ReferencedFaceIndices));
                elmt.Add(faceElmt);
            }

            if (CutFaceIndices.Count > 0)
            {
                var cutFaceElmt = new XElement("CutFaceIndices",
                    string.Join(";", CutFaceIndices));
                elmt.Add(cutFaceElmt);
            }

            if (ExtrusionDirection != null)
            {
                var extDirElmt = new XElement("ExtrusionDirection");
                extDirElmt.SetAttributeValue("X", ExtrusionDirection.X);
                extDirElmt.SetAttributeValue("Y", ExtrusionDirection.Y);
                extDirElmt.SetAttributeValue("Z", ExtrusionDirection.Z);
                elmt.Add(extDirElmt);
            }

            return elmt;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
