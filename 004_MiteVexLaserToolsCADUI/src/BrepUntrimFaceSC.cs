/*
 * Side panel whose selection-sequence control is bound to the untrim command's sequence in
 * OnCommandSet, after the command is attached, so the face step is listed.
 */
using System.Windows.Forms;

using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using DevExpress.XtraLayout;

namespace MiteVex.LaserTools.CAD.UI {
  public partial class BrepUntrimFaceSC : CommandSideControlBase {
    public BrepUntrimFaceSC() {
      InitializeComponent();
    }

    public BrepUntrimFaceCommand Command => m_Command as BrepUntrimFaceCommand;

    protected override void OnCommandSet() {
      base.OnCommandSet();
      m_UCSelectionSequence.Sequence = Command.SelectionSequence;
    }
  }
}
