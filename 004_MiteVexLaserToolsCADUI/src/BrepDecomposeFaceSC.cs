/*
 * Side panel for the face decompose command; once its command is set, it hands the command's
 * selection sequence to the embedded selection sequence control.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.UI
{
  public partial class BrepDecomposeFaceSC : CommandSideControlBase
  {
    public BrepDecomposeFaceSC()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Null when the assigned command is of another type, because the cast uses as.
    /// </summary>
    public BrepDecomposeFaceCommand Command
    {
      get
      {
        return m_Command as BrepDecomposeFaceCommand;
      }
    }

    protected override void OnCommandSet()
    {
      base.OnCommandSet();
      m_UCSelectionSequence.Sequence = Command.SelectionSequence;
    }
  }
}
