/*
 * A concrete CAM command that adds no behaviour: both constructors pass their arguments unchanged
 * to ACAMCommand, and the only added member is a UI provider property that this class never
 * assigns.
 */
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.Core.UI;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.Commands 
{
    public class DummyCommand : ACAMCommand
    {
        public DummyCommand(string jobDispName, string jobFullName, string statusBarText) : base(jobDispName, jobFullName, statusBarText)
        {
        }

        public DummyCommand(object camObject, string jobDispName, string jobFullName, string statusBarText) : base(camObject, jobDispName, jobFullName, statusBarText)
        {
        }

        /// <summary>
        /// Only this class or a subclass can set it, so it stays null until one does.
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }
    }
}
