/*
 * Command panel that adds only its designer layout to the base UI command panel.
 */
namespace MiteVex.LaserTools.Core.UI.CommandUI
{
    public partial class UserControlObjectManipulatorCommand : UserControlBaseUICommand
    {
        public UserControlObjectManipulatorCommand()
        {
            InitializeComponent();
        }
    }
}
