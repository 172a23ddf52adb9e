using System.ComponentModel;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// A joint of a kinematic chain as a row under its chain in the machine creator's joint tree.
    /// </summary>
    public class AxisNode : INotifyPropertyChanged
    {
        public AxisNode(ChainNode parent, JointInfo joint, bool isRoot)
        {
            Parent = parent;
            Joint = joint;
            IsRoot = isRoot;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ChainNode Parent { get; }

        public JointInfo Joint { get; }

        /// <summary>
        /// True for the chain's static root joint.
        /// </summary>
        public bool IsRoot { get; }

        /// <summary>
        /// The joint's name; an edit in the tree renames the joint.
        /// </summary>
        public string Text
        {
            get { return Joint.Name; }
            set
            {
                Joint.Name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
            }
        }
    }
}
