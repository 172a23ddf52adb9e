/*
 * Wraps an optional kinematic joint whose text form is the joint's name, or a placeholder when
 * unset.
 */
namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;

class AxisComboItem
{
    public CAM.Kinematics.Joint? Axis { get; set; }

    public override string ToString()
    {
        // Returning early avoids reading Name from a missing joint.
        if (Axis is null)
        {
            return "No axis";
        }
        return Axis.Name;
    }
}
