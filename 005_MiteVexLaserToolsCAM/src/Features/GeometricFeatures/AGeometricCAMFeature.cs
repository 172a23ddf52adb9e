/*
 * Shared base for geometric CAM features: it keeps the brep body, the owning project, the source
 * part, face indices, a display colour and a Geometries list that subclasses fill in Compute. The
 * plain constructor takes all of these directly, while the XML constructor restores only the
 * feature type, face indices and colour, plus the project when the context is a CAM operation
 * context. ConvertToXElement writes the same values back and adds the source part's ID taken from
 * the context.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public abstract class AGeometricCAMFeature : AFeature
    {
        /// <summary>
        /// Set on the first Dispose so later calls return at once, without reaching base.Dispose
        /// again.
        /// </summary>
        private bool m_Disposed;

        /// <summary>
        /// project must not be null, since its Doc is handed to the base class.
        /// </summary>
        protected AGeometricCAMFeature(string name, Project project, Part sourceFeature, Brep body, AFeatureEntityCollection entityColl)
            : base(name, project.Doc, entityColl)
        {
            Project = project;
            SourcePart = sourceFeature;
            Body = body;

            FeatureType = GeometricFeatureType.None;
            ReferencedFaceIndices = new List<int>();
            Geometries = new List<CAMGeometryBase>();
        }

        /// <summary>
        /// Body and SourcePart are not assigned here and stay null; Project also stays null for any
        /// other context type.
        /// </summary>
        protected AGeometricCAMFeature(XElement elmt, FeatureSerializationContext ctx, AFeatureEntityCollection coll)
            : base(elmt, ctx, coll)
        {
            // Populate Project from context if available.
            if (ctx is CAMOperationSerializationContext camCtx)
                this.Project = camCtx.Project;

            var typeAttr = elmt.Attribute("GeometricFeatureType");
            if (typeAttr != null && Enum.TryParse(typeAttr.Value, out GeometricFeatureType ft))
                FeatureType = ft;
            else
                FeatureType = GeometricFeatureType.None;

            ReferencedFaceIndices = new List<int>();
            var faceIndicesElmt = elmt.Element("ReferencedFaceIndices");
            if (faceIndicesElmt != null)
            {
                var indexStrings = faceIndicesElmt.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var s in indexStrings)
                {
                    if (int.TryParse(s, out int fi))
                        ReferencedFaceIndices.Add(fi);
                }
            }

            // The colour is stored as a signed ARGB integer, e.g. Color.Red gives -65536; without
            // a parsable value DisplayColor stays null.
            var colorAttr = elmt.Attribute("DisplayColorArgb");
            if (colorAttr != null && int.TryParse(colorAttr.Value, out int colorArgb))
                DisplayColor = Color.FromArgb(colorArgb);

            Geometries = new List<CAMGeometryBase>();
        }

        public Brep Body { get; }

        public Project Project { get; }

        public GeometricFeatureType FeatureType { get; set; }

        public List<int> ReferencedFaceIndices { get; }

        public Color? DisplayColor { get; set; }

        public Part SourcePart { get; set; }

        public List<CAMGeometryBase> Geometries { get; }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);

            elmt.SetAttributeValue("GeometricFeatureType", FeatureType.ToString());

            if (ReferencedFaceIndices.Count > 0)
            {
                var faceElmt = new XElement("ReferencedFaceIndices",
                    string.Join(";", ReferencedFaceIndices));
                elmt.Add(faceElmt);
            }

            if (DisplayColor != null)
                elmt.SetAttributeValue("DisplayColorArgb", DisplayColor.Value.ToArgb());

            if (SourcePart != null)
            {
                // Writes whatever ID the context's Features lookup gives for the source part.
                elmt.SetAttributeValue("SourcePartID", ctx.Features[SourcePart]);
            }

            return elmt;
        }

        protected override void Dispose(bool disposing)
        {
            if (m_Disposed)
                return;

            // Lists and the source part are released only on explicit disposal; Body and Project
            // are kept either way.
            if (disposing)
            {
                ReferencedFaceIndices.Clear();
                SourcePart = null;
                Geometries.Clear();
            }

            m_Disposed = true;

            base.Dispose(disposing);
        }
    }
}
