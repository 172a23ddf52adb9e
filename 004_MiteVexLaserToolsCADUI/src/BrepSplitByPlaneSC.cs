/*
 * Serves as the split-by-plane command's side panel. Once a command is set, its selection-sequence
 * control shows that command's body and plane steps.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.CAD.UI.Controls;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.UI.Controls;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.CAD.UI
{
	public partial class BrepSplitByPlaneSC : CommandSideControlBase
	{
		public BrepSplitByPlaneSC()
		{
			InitializeComponent();
		}

		public BrepSplitByPlaneCommand Command => m_Command as BrepSplitByPlaneCommand;

		protected override void OnCommandSet()
		{
			base.OnCommandSet();

			// The sequence is bound here rather than in the constructor because the command is
			// assigned after construction.
			m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
		}
	}
}
