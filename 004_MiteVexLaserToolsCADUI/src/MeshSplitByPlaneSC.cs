/*
 * Side panel for the mesh split by plane command, holding one selection-sequence control that
 * fills the panel. Once a command is assigned, the control is pointed at that command's selection
 * sequence so it shows its steps.
 */
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.CAD.UI {
    public partial class MeshSplitByPlaneSC : CommandSideControlBase {
        public MeshSplitByPlaneSC() {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed view of m_Command, cast with as.
        /// </summary>
        public new MeshSplitByPlaneCommand Command {
            get {
                return m_Command as MeshSplitByPlaneCommand;
            }
        }

        protected override void OnCommandSet() {
            base.OnCommandSet();
            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
        }


    }
}
