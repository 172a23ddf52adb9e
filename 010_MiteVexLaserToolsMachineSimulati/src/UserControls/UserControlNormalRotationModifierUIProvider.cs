/*
 * Command UI control that holds a NormalRotationModifierCommand and raises CommandChanged each
 * time the Command property is assigned.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands.Modifiers;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    public partial class UserControlNormalRotationModifierUIProvider : CommandUIControl
    {
        #region fields
        private NormalRotationModifierCommand m_Command = null;
        #endregion

        #region properties

        internal NormalRotationModifierCommand Command
        {
            get { return m_Command; }
            // The setter notifies on every assignment, even the same instance or null, so handlers
            // must tolerate repeated calls.
            set 
            {
                m_Command = value;
                NotifyCommandChanged();
            }
        }

        #endregion


        #region construction
        public UserControlNormalRotationModifierUIProvider()
        {
            InitializeComponent();

        }
        #endregion

        #region Events

        public event System.EventHandler CommandChanged;

        private void NotifyCommandChanged()
        {
            // With no subscribers the method returns without raising.
            if (CommandChanged == null) return;

            CommandChanged(this, System.EventArgs.Empty);
        }
        #endregion
    }
}
