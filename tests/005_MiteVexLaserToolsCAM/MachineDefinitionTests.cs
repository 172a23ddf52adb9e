using System.Collections.Generic;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using Xunit;

namespace Tests.CAM
{
    // A machine definition in millimetres (an X slide 0..1000 mm, 254 mm from the base) scaled to the
    // document's units, as loading it does, and again when the units change.
    public class MachineDefinitionTests
    {
        [Fact]
        public void ScalingToInchesAndBackGivesTheMillimetresAgain()
        {
            var chain = new KinematicChainInfo { Name = "Gantry", Root = new JointInfo { Name = "Base" } };
            chain.Joints.Add(new JointInfo { Name = "X", Type = JointType.Prismatic, Pos = new VectorInfo(254, 0, 0), Axis = new VectorInfo(1, 0, 0), Min = 0, Max = 1000 });
            var def = new MachineDefinition { Kinematics = new List<KinematicChainInfo> { chain } };

            def.Scale(linearUnitsType.Inches);
            Assert.Equal(10, chain.Joints[0].Pos.X, 9);

            def.Scale(linearUnitsType.Millimeters);
            Assert.Equal(254, chain.Joints[0].Pos.X, 9);
            Assert.Equal(1000, chain.Joints[0].Max, 9);
        }
    }
}
