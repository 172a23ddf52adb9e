/*
 * Side panel that binds its selection-sequence control to the trim command's sequence once the
 * command is attached, listing both face steps.
 */
using DevExpress.XtraLayout;

using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI {
  public partial class BrepTrimFacesByFacesSC : CommandSideControlBase {
    public BrepTrimFacesByFacesSC() {
      InitializeComponent();
    }

    public BrepTrimFacesByFacesCommand Command => m_Command as BrepTrimFacesByFacesCommand;

    protected override void OnCommandSet() {
      base.OnCommandSet();

      m_UCSelectionSequence.Sequence = Command.SelectionSequence;
    }
  }
}
