/*
 * Declares a command whose only setup is its UI: it uses UserControlSideTransformTest as the side
 * control, no context form, and the display name "Transform test".
 */
using devDept.Geometry;

using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class TransformTestCommand : ACommand
    {
        public TransformTestCommand() : base(true, true, false, "Transform test", typeof(TransformTestCommand).FullName)
        {
            UIProvider = new UserControlBaseUICommand { Command = this,
            UseContextForm = false,
            SideControlType = typeof(UserControlSideTransformTest),
            UseCommandSideControl = true, };
        }

        public override MiteVex.LaserTools.Core.UI.CommandUIControl UIProvider { get; protected set; }
    }
}
