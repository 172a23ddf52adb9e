using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    /// <summary>
    /// Represents side cut geometric feature.
    /// </summary>
    public class SideCutFeature : ACuttingFeature
    {
        /// <summary>
        /// Gets or sets the geometric tolerance used when matching edges into contours.
        /// </summary>
        public double Tolerance { get; set; } = 0.1;

        /// <summary>
        /// Initializes a new instance of the <see cref="SideCutFeature"/> class.
        /// </summary>
        /// <param name="name">Name of the feature.</param>
        /// <param name="project">Project that contains the feature.</param>
        /// <param name="side">Side that is cut (vertical, horizontal or angled).</param>
        /// <param name="sourceFeature">Underlying Eyeshot feature reference.</param>
        /// <param name="body">Geometry body the feature belongs to.</param>
        public SideCutFeature(string name, CAM.Project project, SideCutSide side, Features.Part sourceFeature, devDept.Eyeshot.Entities.Brep body)
            : base(name, project, sourceFeature, body, CuttingFeatureCategory.SideCut)
        {
            // Tolerance keeps its default of 0.1 unless it is set afterwards.
            Side = side;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SideCutFeature"/> class.
        /// </summary>
        /// <param name="elmt">Serialized feature node.</param>
        /// <param name="ctx">Serialization context.</param>
        public SideCutFeature(System.Xml.Linq.XElement elmt, Core.Serialization.FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
            XAttribute? sideAttr = elmt.Attribute("SideCutSide");
            if (sideAttr != null && System.Enum.TryParse<SideCutSide>(sideAttr.Value, out var side))
                Side = side;
            else
                Side = SideCutSide.None;

            // Without a valid Tolerance attribute the 0.1 default stays in place; it is parsed
            // with the invariant culture.
            XAttribute? toleranceAttr = elmt.Attribute("Tolerance");
            if (toleranceAttr != null && double.TryParse(toleranceAttr.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double tol))
                Tolerance = tol;
        }

        /// <summary>
        /// Gets or sets the side that is cut.
        /// </summary>
        public SideCutSide Side { get; set; }

        /// <summary>
        /// Computes the feature geometry: builds contours and geometric edges from the referenced
        /// edges and cut faces, then marks the feature as resolved.
        /// </summary>
        public override void Compute()
        {
            // Clear existing contours and geometries because we are recomputing
            Contours.Clear();
            // Both lists are emptied first, so running Compute repeatedly does not duplicate
            // contours or edges.
            Geometries.Clear();

            // Every referenced index must be valid for Body.Edges, or the indexer throws.
            var seb = ReferencedEdgeIndices.Select(i => Body.Edges[i]).ToList();
            var seSeb = ReferencedEdgeIndices.ConvertAll(i => new devDept.Eyeshot.SelectedEdge(null, Body, i));

            // Edges are grouped into connected sets with a 0.01 gap tolerance, and each set
            // becomes one contour.
            foreach (var curveSet in CurveUtil.BuildConnectedCurveSets(seb.Select(e => e.Curve), 0.01))
            {
                // Curves are mapped back to their edges by reference, so the set builder must
                // return the original curve objects or First throws.
                var her = curveSet.Select(ce => seb.First(e => e.Curve == ce)).ToList();
                _ = CurveUtil.BuildCompositeCurve(curveSet, true, 0.0001).IsClosed;
                // edges
                List<CAMGeometryEdge> serba = her.ConvertAll(se => new CAMGeometryEdge(se, Body, SourcePart, false));
                Geometries.AddRange(serba);
                // cutfaces
                var seCutFaces = CutFaceIndices.ConvertAll(fi => new devDept.Eyeshot.SelectedFace(null, Body, fi));
                // Only the first contour built from each set is kept, and First throws if none is
                // built.
                var cc = Contour.BuildContours(Project, Body, serba, Tolerance).First();
                // Every cut face is attached to every contour produced by this loop.
                cc.Faces.AddRange(seCutFaces);
                Contours.Add(cc);
            }

            // The feature is marked resolved only when no exception was thrown above.
            Status.Status = Core.Features.FeatureStatusEnum.OK;
        }

        /// <summary>
        /// Converts this feature to its XML representation.
        /// </summary>
        /// <param name="ctx">Serialization context.</param>
        /// <returns>The serialized feature node.</returns>
        public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            elmt.SetAttributeValue("SideCutSide", Side.ToString());
            // Tolerance is written so that a value other than the default survives a reload.
            elmt.SetAttributeValue("Tolerance", Tolerance);
            return elmt;
        }
    }
}
