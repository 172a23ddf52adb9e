/*
 * Lists the world, table, feature and custom references for object manipulation.
 */
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public enum ObjectManipulatorRef
    {
        World,
        Table,
        Feature,
        Custom,
    }
}
