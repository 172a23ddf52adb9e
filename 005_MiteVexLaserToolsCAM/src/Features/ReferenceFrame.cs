using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Control;
using devDept.Graphics;
using devDept.Geometry;
using System.Xml.Linq;
using System.Xml.Serialization;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.CAM.Features
{
    /// <summary>
    /// The parameters stored for a reference frame (vertex frame)  e.g. for external rotation axes
    /// </summary>
    public class ReferenceFrame : AFeature
    {
        #region Additional constructors

        /// <summary>
        /// Builds the frame from frame info, keeping the parent reference by name.
        /// </summary>
        public ReferenceFrame(RefFrameInfo rfi, MiteVex.LaserTools.Core.DocumentWrapper doc)
            : this(rfi.Name, doc, rfi.Frame.ToFrame())
        {
            ParentFrame = rfi.ParentName;
        }

        public ReferenceFrame(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new TransformableFeatureEntityCollection(serData.Doc))
        {
            // A missing ParentFrame attribute means the frame has no parent.
            ParentFrame = (string)elmt.Attribute("ParentFrame");
        }

        public ReferenceFrame(string name, DocumentWrapper doc, Frame frame) : base(name, doc, new TransformableFeatureEntityCollection(doc, name))
        {
            // The frame is copied so later edits to the caller's frame do not move this one.
            LocalFrame = frame.Copy();
        }
        #endregion
        #region Properties

        public string ParentFrame { get; set; }
        #endregion
        #region AFeature methods
        /// <summary>
        /// Nothing to compute; the frame values are taken as given.
        /// </summary>
        public override void Compute() //no acutal feature computation required, only propate the caclulated features
        {
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement xFeature = base.ConvertToXElement(ctx);
            // A null parent removes the attribute; the loading constructor reads that as no parent.
            xFeature.SetAttributeValue("ParentFrame", ParentFrame);
            
            return xFeature;
        }

        #endregion
    }
}
