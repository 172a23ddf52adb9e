using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Settings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// An operation that holds a target frame to which the geometry is positioned.
    /// </summary>
    public class PositioningOperation : AOperation
    {
        public Frame TargetFrame { get; set; }

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="n">The name of the operation.</param>
        /// <param name="project"> The project.</param>
        public PositioningOperation(string n, Project project)
            : base(n, project, new TransformableFeatureEntityCollection(project.Doc, n))
        {
            // A new operation starts at the World frame until a target is set.
            TargetFrame = new Frame(); // Frame is the World frame by default
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="n">The name of the operation.</param>
        /// <param name="project"> The project.</param>
        /// <param name="entityColl">The entity collection of the operation.</param>
        /// <param name="camGroup">The CAM group.</param>
        public PositioningOperation(string n, Project project, AFeatureEntityCollection entityColl, CAMGroup camGroup)
            : base(n, project, entityColl, camGroup)
        {
            TargetFrame = new Frame(); // Frame is the World frame by default 
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="elmt">The xml element to be convert to the operation.</param>
        public PositioningOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData, AFeatureEntityCollection coll)
            : base(elmt, ctx, camDefData, coll)
        {
            // The target frame is read after the base constructor has loaded the shared operation
            // data.
            FromToXElement(elmt, ctx);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="elmt">The xml element to be convert to the operation.</param>
        /// <param name="ctx">The serialization context.</param>
        /// <param name="camDefData">The CAM definition serialization context.</param>
        public PositioningOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData, new TransformableFeatureEntityCollection(camDefData.Project.Doc, elmt.Attribute("Name").Value))
        {
            FromToXElement(elmt, ctx);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="other"></param>
        public PositioningOperation(PositioningOperation other)
            : this(other.Name, other.Project, new TransformableFeatureEntityCollection(other.Project.Doc, other.Name), other.CAMGroup)
        {
            this.TargetFrame = other.TargetFrame.Copy();

            // Only owned entities are cloned into the new collection.
            this.Entities.AddRange(other.Entities.OwnedEntities.Select(e => e.Clone() as Entity));

            this.GlobalFrame = other.GlobalFrame.Copy(); // GlobalFrame of the tree

            // The CAM group from the constructor call is replaced by a copy that makes a render
            // entity.
            this.CAMGroup = new CAMGroup(other.CAMGroup) { CreateRenderEntity = true };

            this.CommandTypeName = other.CommandTypeName;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Positioning keeps no reference to part faces, so a part replacement has nothing to
        /// update.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
        }

        /// <summary>
        /// One rapid move to the target frame, taken in the operation's own frame (so moving the
        /// operation moves its target): from the end of the last move before this operation's group,
        /// or from the setup's initial tool position when nothing runs before it.
        /// </summary>
        public override void Compute()
        {
            CAMGroup.Clear();
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();

            Frame target = GlobalFrame.ToGlobalFrame(TargetFrame ?? new Frame());
            Frame start = PreviousEndFrame() ?? InitialToolFrame() ?? target;

            CAMGroup.Add(new LinearMove(Project, CAMGroup.GlobalFrame.ToLocalFrame(start), CAMGroup.GlobalFrame.ToLocalFrame(target))
            {
                FeedRate = 10000,
                Rapid = true
            });
            Dirty.Value = false;
        }

        /// <summary>
        /// The global end frame of the last move that runs before this operation's group in its parent
        /// element, or null.
        /// </summary>
        private Frame PreviousEndFrame()
        {
            if (m_ParentElement == null)
                return null;
            int index = m_ParentElement.IndexOf(CAMGroup);
            for (int i = (index < 0 ? m_ParentElement.Count : index) - 1; i >= 0; i--)
            {
                ACAMNode node = m_ParentElement.GetElementAt(i);
                ACAMMove last = node as ACAMMove ?? (node as ACAMParentNode)?.GetLastElement<ACAMMove>(true);
                if (last != null)
                    return last.GlobalEndFrame;
            }
            return null;
        }

        /// <summary>
        /// The tool centre point the setup starts from, or null without a setup or machine.
        /// </summary>
        private Frame InitialToolFrame()
        {
            CAMSetup setup = GetAncestor<CAMSetup>();
            if (setup == null || Project.Machine?.ActiveController == null)
                return null;
            return Project.Machine.ActiveController.GetGlobalTCP(setup.InitialJointConfig);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement elem = base.ConvertToXElement(ctx);

            elem.Add(TargetFrame.ToXElement("TargetFrame"));

            return elem;
        }

        public void FromToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            // NewDefinitionFrame is read when TargetFrame is missing, so files that store the
            // frame under that name still load.
            TargetFrame = Frame.FromXElement(elmt.Element("TargetFrame") ?? elmt.Element("NewDefinitionFrame"));
        }

        #endregion Methods
    }
}
