/*
 * Presents a helix control point and its vertex as a grid row, copying the vertex angle in
 * degrees, height and radius into read-only properties and announcing changes so bound views
 * refresh when Update runs again.
 */
using System;
using System.ComponentModel;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Features;


namespace MiteVex.LaserTools.CAD.UI
{
    internal class HelixVertexGridItem : INotifyPropertyChanged
    {
        public HelixVertexGridItem(HelixOnBodyControlPoint point, HelixVertex vtx)
        {
            // No handler can be attached yet, so construction raises no change events.
            Update(point, vtx);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public HelixOnBodyControlPoint Point { get; private set; }
        public double Angle { get; private set; }
        public double Height { get; private set; }
        public double Radius { get; private set; }
        public HelixVertex Vertex { get; private set; }

        public void Update(HelixOnBodyControlPoint point, HelixVertex vtx)
        {
            Point = point;
            Vertex = vtx;

            // Radians to degrees, e.g. π/2 gives 90.
            Angle = vtx.Angle / Math.PI * 180;
            Height = vtx.Height;
            Radius = vtx.Radius;

            // Only these three values are announced; Point and Vertex raise no notification.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Angle)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Height)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Radius)));
        }
    }
}
