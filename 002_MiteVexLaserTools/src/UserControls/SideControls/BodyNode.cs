using System.ComponentModel;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// A body of the model as a row of the machine creator's body list. Its name is the body's
    /// entity data (given when the file was imported), which the joints refer to.
    /// </summary>
    public class BodyNode : INotifyPropertyChanged
    {
        public BodyNode(Brep body, CAD.Model model)
        {
            Body = body;
            Model = model;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Brep Body { get; }

        /// <summary>
        /// The model the body belongs to.
        /// </summary>
        public CAD.Model Model { get; }

        /// <summary>
        /// The body's name; setting it renames the body and refreshes its row.
        /// </summary>
        public string Name
        {
            get { return Body.EntityData?.ToString(); }
            set
            {
                Body.EntityData = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
            }
        }
    }
}
