/*
 * Defines an operation that switches the active origin and can redefine or transform it before
 * later moves. Settings come from a constructor, a copy or XML, and ConvertToXElement writes them
 * back under the same names the XML constructor reads. Compute turns the settings into origin
 * elements in the CAMGroup and inserts the group into its parent when it is missing.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using MiteVex.LaserTools.CAM.Kinematics;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class ChangeOriginOperation : AOperation
    {
        public Frame NewDefinitionFrame { get; set; } = new Frame();
        public Frame NewTransformation { get; set; } = new Frame();
        public bool AllowRotation { get; set; } = true;

		/// <summary>
		/// The copy gets its own entity collection and its own frame copies, so editing one
		/// operation's frames leaves the other's unchanged.
		/// </summary>
		public ChangeOriginOperation(ChangeOriginOperation other) : 
            base(other.Name, other.Project, new FixedFeatureEntityCollection()) 
        {
            OriginName = other.OriginName;
            Redefine = other.Redefine;
            Transform = other.Transform;
            AllowRotation = other.AllowRotation;
            NewDefinitionFrame = other.NewDefinitionFrame.Copy();
            NewTransformation = other.NewTransformation.Copy();
        }

        public ChangeOriginOperation(string name, Project project, string originName)
            : base(name, project, new FixedFeatureEntityCollection())
        {
            OriginName = originName;
        }

        public ChangeOriginOperation(XElement elmt, CAMOperationSerializationContext ctx,
            CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
            // OriginName must be present in the XML, while AllowRotation falls back to true when
            // its attribute is missing.
            OriginName = elmt.Attribute("OriginName").Value;
            Redefine = elmt.Attribute("Redefine").AsBool();
            Transform = elmt.Attribute("Transform").AsBool();
            AllowRotation = elmt.BoolAttribute("AllowRotation", true);
            NewDefinitionFrame = Frame.FromXElement(elmt.Element("NewDefinitionFrame"));
            NewTransformation = Frame.FromXElement(elmt.Element("NewTransformation"));

            // A loaded operation starts with status OK without running Compute.
            Status.Status = FeatureStatusEnum.OK;
        }

        public string OriginName { get; set; }
        public bool Redefine { get; set; }
        public bool Transform { get; set; }

        public override void HandlePartReplacement(PartReplacement replacement) { }

        /// <summary>
        /// Fills the group with the state changes the later moves run under: the switch to
        /// OriginName, then its new definition frame when Redefine is set and its new
        /// transformation when Transform is set.
        /// </summary>
        public override void Compute()
        {
            // Clearing first keeps a repeated Compute from stacking elements; for example, with
            // Redefine set and Transform clear, the group ends with two elements: the change and
            // the redefine.
            CAMGroup.Clear();
            CAMGroup.Add(new ChangeOriginElement(Project) { NewOrigin = OriginName });
            if (Redefine)
                CAMGroup.Add(new RedefineOriginElement(Project) { NewOriginDefinition = NewDefinitionFrame.Copy() });
            if (Transform)
                CAMGroup.Add(new SetOriginTransformElement(Project) { NewOriginTransform = NewTransformation.Copy() });

            // The group is inserted only when a parent exists and does not already hold it, so
            // repeated computes do not add it twice.
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            Dirty.Value = false;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elem = base.ConvertToXElement(ctx);
            // These attribute and element names must match the ones the XML constructor reads, or
            // a saved operation will not load back the same.
            elem.SetAttributeValue("OriginName", OriginName);
            elem.SetAttributeValue("Redefine", Redefine);
            elem.SetAttributeValue("Transform", Transform);
            elem.SetAttributeValue("AllowRotation", AllowRotation);
            elem.Add(NewDefinitionFrame.ToXElement("NewDefinitionFrame"));
            elem.Add(NewTransformation.ToXElement("NewTransformation"));
            return elem;
        }
    }
}
