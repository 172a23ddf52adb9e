using System.ComponentModel;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// An origin of the machine's controller as a row of the machine creator's origin list.
    /// </summary>
    public class OriginNode : INotifyPropertyChanged
    {
        public OriginNode(OriginInfo origin)
        {
            Origin = origin;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public OriginInfo Origin { get; }

        /// <summary>
        /// The origin's name; setting it renames the origin and refreshes its row.
        /// </summary>
        public string Text
        {
            get { return Origin.Name; }
            set
            {
                Origin.Name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
            }
        }
    }
}
