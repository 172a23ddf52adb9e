using System.ComponentModel;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// A kinematic chain as a row of the machine creator's joint tree; its axes are the rows under it
    /// (Children, in the order of the chain's joints, so a child's index is its joint's index).
    /// </summary>
    public class ChainNode : INotifyPropertyChanged
    {
        public ChainNode(KinematicChainInfo chain)
        {
            Chain = chain;
            Children = new BindingList<AxisNode>();
            foreach (var joint in chain.Joints)
                Children.Add(new AxisNode(this, joint, false));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public KinematicChainInfo Chain { get; }

        public BindingList<AxisNode> Children { get; }

        /// <summary>
        /// The chain's name; an edit in the tree renames the chain.
        /// </summary>
        public string Text
        {
            get { return Chain.Name; }
            set
            {
                Chain.Name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
            }
        }
    }
}
