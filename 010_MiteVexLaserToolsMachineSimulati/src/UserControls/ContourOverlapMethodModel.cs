/*
 * Lets a binding read and write a Contour's overlap method, raising PropertyChanged for Method
 * only when the assigned value differs from the contour's current one.
 */
using MiteVex.LaserTools.CAM.Geometry;
using System.ComponentModel;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    public class ContourOverlapMethodModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The model keeps no value of its own; every read and write of Method goes straight to
        /// this contour.
        /// </summary>
        Contour m_Contour;

        public event PropertyChangedEventHandler PropertyChanged;

        public ContourOverlapMethodModel(Contour contour)
        {
            m_Contour = contour;
        }

        public OverlapMethod Method
        {
            get { return m_Contour.OverlapMethod; }
            set
            {
                if (m_Contour.OverlapMethod != value)
                {
                    m_Contour.OverlapMethod = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Method)));
                }
            }
        }
    }
}
