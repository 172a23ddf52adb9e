/*
 * Pairs a machine name with an opaque node identifier for display, such as in a combo box list.
 */
namespace MiteVex.LaserTools.CAD.UI
{
    public class OPCMachineComboItem
    {
        public OPCMachineComboItem(string machineName, object nodeId)
        {
            Name = machineName;
            NodeId = nodeId;
        }
        public string Name { get; }
        public object NodeId { get; }

        public override string ToString()
        {
            // For example, name "Cutter" with node id 5 shows as "Cutter [5]".
            return this.Name + " [" + this.NodeId.ToString() + "]";
        }
    }
}
