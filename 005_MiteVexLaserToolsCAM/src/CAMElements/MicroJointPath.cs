/*
 * Group for one micro joint, identified by JointIndex and named from it. It carries cut mode,
 * direct traversal, width, residual power and source settings. The copy constructor carries all
 * six, and the XML round trip writes and reads them under the same attribute names.
 */
using MiteVex.LaserTools.CAM.MicroJoints;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class MicroJointPath : CAMGroup
    {
        public MicroJointPath(MicroJointPath other)
            : base(other)
        {
            JointIndex = other.JointIndex;
            CutMode = other.CutMode;
            DirectTraversal = other.DirectTraversal;
            Width = other.Width;
            ResidualPower = other.ResidualPower;
            Source = other.Source;
        }

        /// <summary>
        /// Index 3 gives the name "Micro joint 3". The other settings keep their type defaults,
        /// which for the enums is the value 0 and not necessarily the XML defaults.
        /// </summary>
        public MicroJointPath(int jointIndex, Project p)
            : base($"Micro joint {jointIndex}", p)
        {
            JointIndex = jointIndex;
        }

        public MicroJointPath(int jointIndex, Project p, IEnumerable<ACAMNode> elmts)
            : base($"Micro joint {jointIndex}", p, elmts)
        {
            JointIndex = jointIndex;
        }

        public int JointIndex
        {
            get;
            protected set;
        }

        public MicroJointCutMode CutMode { get; set; }

        public bool DirectTraversal { get; set; }

        public double Width { get; set; }

        public double ResidualPower { get; set; }

        public MicroJointSource Source { get; set; }

        public override ACAMNode Clone()
        {
            return new MicroJointPath(this);
        }

        /// <summary>
        /// Missing attributes fall back to index 0, FullGap, no direct traversal, zero width and
        /// residual power, and Local source.
        /// </summary>
        public MicroJointPath(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            JointIndex = elmt.IntAttribute("JointIndex", 0);
            CutMode = elmt.EnumAttribute("CutMode", MicroJointCutMode.FullGap);
            DirectTraversal = elmt.BoolAttribute("DirectTraversal", false);
            Width = elmt.DoubleAttribute("Width", 0);
            ResidualPower = elmt.DoubleAttribute("ResidualPower", 0);
            Source = elmt.EnumAttribute("Source", MicroJointSource.Local);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            elmt.SetAttributeValue("JointIndex", JointIndex);
            elmt.SetAttributeValue("CutMode", CutMode);
            elmt.SetAttributeValue("DirectTraversal", DirectTraversal);
            elmt.SetAttributeValue("Width", Width);
            elmt.SetAttributeValue("ResidualPower", ResidualPower);
            elmt.SetAttributeValue("Source", Source);
            return elmt;
        }
    }
}
