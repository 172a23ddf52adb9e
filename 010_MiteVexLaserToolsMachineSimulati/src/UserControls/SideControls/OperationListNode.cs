/*
 * Pairs an operation with a checked flag and raises PropertyChanged for "Checked" only when that
 * flag actually changes.
 */
using System.ComponentModel;
using MiteVex.LaserTools.CAM.Operations;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public class OperationListNode : INotifyPropertyChanged
    {
        bool m_Checked;
        public OperationListNode(AOperation op,bool val)
        {
            Operation = op;
            // No handler can be attached yet during construction, so this initial assignment
            // raises no event.
            Checked = val;
        }

        public AOperation Operation { get; }
        public bool Checked { get => m_Checked;
            set
            {
                // Assigning the current value is ignored, so repeated sets raise no event.
                if (value != m_Checked)
                {
                    m_Checked = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Checked"));
                }
            }
        }
        public string Name => Operation.Name;
        
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
