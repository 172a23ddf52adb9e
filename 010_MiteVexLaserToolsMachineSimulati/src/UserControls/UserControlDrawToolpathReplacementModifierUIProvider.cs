/*
 * Ribbon command panel that adds no controls of its own; its constructor only builds the designer
 * layout.
 */
using MiteVex.LaserTools.Core.UI.CommandUI;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    public partial class UserControlDrawToolpathReplacementModifierUIProvider : UserControlBaseUICommand
    {
        public UserControlDrawToolpathReplacementModifierUIProvider()
        {
            this.InitializeComponent();
        }
    }
}
