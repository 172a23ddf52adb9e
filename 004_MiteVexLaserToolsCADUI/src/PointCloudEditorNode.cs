/*
 * Wraps a PointCloudEditor as a bindable list node whose label is fixed at construction and whose
 * Visible and Active flags read and write the editor directly. Each real change regenerates the
 * design's entities, repaints it and raises PropertyChanged.
 */
using System.ComponentModel;

namespace MiteVex.LaserTools.CAD.UI
{
    internal class PointCloudEditorNode : INotifyPropertyChanged
    {
        public PointCloudEditorNode(PointCloudEditor pce, int index)
        {
            // For example, index 3 gives the label "Pointcloud 3"; the label never changes
            // afterwards.
            Text = $"Pointcloud {index}";
            PointCloud = pce;
        }

        private string m_Text;
        public string Text {get;}

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Visible
        {
            get => PointCloud.Visible;
            set
            {
                // Assigning the current value does nothing, so there is no regen, no repaint and
                // no notification.
                if (PointCloud.Visible != value)
                {
                    PointCloud.Visible = value;
                    PointCloud.Design.Entities.Regen();
                    PointCloud.Design.Invalidate();
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Visible)));
                }

            }
        }

        public bool Active
        {
            get => PointCloud.Active;
            set
            {
                if(PointCloud.Active != value)
                {
                    PointCloud.Active = value;
                    // The regen must come before Invalidate, so the repaint shows the new state.
                    PointCloud.Design.Entities.Regen();
                    PointCloud.Design.Invalidate();
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Active)));
                }

            }
        }

        public PointCloudEditor PointCloud { get; }
    }
}
