/*
 * Defines the choice of alignment target and the idle, selection and apply stages.
 */
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public enum AlignMode
    {
        FacesEdges,

        Vertices,

        None,
    }

    public enum AlignStep
    {
        Idle,
        Selection,
        Apply,
    }
}
