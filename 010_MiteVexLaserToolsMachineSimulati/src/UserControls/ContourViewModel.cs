/*
 * Exposes a Contour's lengths and overlap value as bindable properties. Edits are forwarded to the
 * contour, and the contour's start and end point change events become PropertyChanged
 * notifications. Replacing the Contour detaches the handlers from the old contour and attaches
 * them to the new one. It then raises a notification for every property so bound views re-read all
 * values. With no contour set, every getter reports 0 and every setter does nothing.
 */
using MiteVex.LaserTools.CAM.Geometry;
using System;
using System.ComponentModel;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    public class ContourViewModel : INotifyPropertyChanged
    {
        private Contour m_Contour;

        #region Properties

        public event PropertyChangedEventHandler PropertyChanged;

        public Contour Contour
        {
            get { return m_Contour; }
            set
            {
                if (ReferenceEquals(m_Contour, value))
                    return;

                // Detach from the old contour first. Otherwise it would keep raising notifications
                // on this model after being replaced, and assigning it again later would attach
                // the handlers twice.
                Unsubscribe();

                m_Contour = value;

                Subscribe();

                RaiseAll();
            }
        }

        public double TotalLength => m_Contour?.TotalLength ?? 0;

        public double StartPointLength
        {
            get { return m_Contour?.StartPointLength ?? 0; }
            set
            {
                // A difference of 0.001 or less is ignored. For example, setting 10.0005 when the
                // contour holds 10.0 changes nothing and raises nothing.
                if (m_Contour != null && Math.Abs(m_Contour.StartPointLength - value) > 0.001)
                {
                    m_Contour.StartPointLength = value;
                    OnPropertyChanged(nameof(StartPointLength));
                }
            }
        }

        public double EndPointLength
        {
            get { return m_Contour?.EndPointLength ?? 0; }
            set
            {
                if (m_Contour != null && Math.Abs(m_Contour.EndPointLength - value) > 0.001)            
                {
                    m_Contour.EndPointLength = value;
                    OnPropertyChanged(nameof(EndPointLength));
                }
            }
        }

        public double OverlapValue
        {
            get { return m_Contour?.OverlapValue ?? 0; }
            set
            {
                // Unlike the two lengths, any exact difference counts here.
                if (m_Contour != null && m_Contour.OverlapValue != value)
                {
                    m_Contour.OverlapValue = value;
                    OnPropertyChanged(nameof(OverlapValue));
                }
            }
        }

        #endregion

        private void Subscribe()
        {
            if (m_Contour == null)
                return;

            m_Contour.StartPointLengthChanged += Contour_StartPointLengthChanged;
            m_Contour.EndPointLengthChanged += Contour_EndPointLengthChanged;
        }

        private void Unsubscribe()
        {
            if (m_Contour == null)
                return;

            m_Contour.StartPointLengthChanged -= Contour_StartPointLengthChanged;
            m_Contour.EndPointLengthChanged -= Contour_EndPointLengthChanged;
        }

        /// <summary>
        /// TotalLength is raised as well, so bindings re-read it whenever the start point moves.
        /// </summary>
        private void Contour_StartPointLengthChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(nameof(StartPointLength));
            OnPropertyChanged(nameof(TotalLength));
        }

        private void Contour_EndPointLengthChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(nameof(EndPointLength));
            OnPropertyChanged(nameof(TotalLength));
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private void RaiseAll()
        {
            OnPropertyChanged(nameof(TotalLength));
            OnPropertyChanged(nameof(StartPointLength));
            OnPropertyChanged(nameof(EndPointLength));
            OnPropertyChanged(nameof(OverlapValue));
        }
    }
}
