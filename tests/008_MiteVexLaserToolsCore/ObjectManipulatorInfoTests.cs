using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using Xunit;

namespace Tests.Core
{
    public class ObjectManipulatorInfoTests
    {
        [Fact]
        public void ReverseAxisXTurnsOnlyTheXAxisOfTheManipulatorInPlace()
        {
            // As the work plane commands do: the manipulator is enabled at the work plane's frame and Flip Z reverses its X axis.
            var manipulator = new ObjectManipulator();
            manipulator.Enable(new Transformation(new Point3D(5, 6, 7), Vector3D.AxisY, -Vector3D.AxisX, Vector3D.AxisZ));
            var info = new ObjectManipulatorInfo(manipulator);

            info.ReverseAxisX();

            Assert.Equal(0, (info.GetVectorAxisX() + Vector3D.AxisY).Length, 9);
            Assert.Equal(0, (info.GetVectorAxisY() + Vector3D.AxisX).Length, 9);
            Assert.Equal(0, (info.GetVectorAxisZ() - Vector3D.AxisZ).Length, 9);
            Assert.Equal(0, info.GetPosition().DistanceTo(new Point3D(5, 6, 7)), 9);
        }
    }
}
