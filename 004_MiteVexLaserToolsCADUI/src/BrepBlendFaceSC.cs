/*
 * Side panel that edits the blend's two edge influences and its reverse flag, each influence shown
 * both as a track bar and as a length spin edit. Each change mirrors its value into the paired
 * control, with a per-edge flag suppressing the echoed event, then schedules UpdateWeights on the
 * buffered starter, which writes both spin values into the command's definition. OnCommandSet
 * loads initial values from the definition and binds the selection sequence.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Core.Util;
using System;

namespace MiteVex.LaserTools.CAD.UI
{
  public partial class BrepBlendFaceSC : CommandSideControlBase
  {
    /// <summary>
    /// Set while an edge-A handler writes to its paired control, so the echoed EditValueChanged
    /// returns at once instead of bouncing back; m_UpdatingValue2 does the same for edge B.
    /// </summary>
    bool m_UpdatingValue1;
    bool m_UpdatingValue2;
    BufferedThreadStart m_SetWeightThreadStart;


    /// <summary>Constructor</summary>
    public BrepBlendFaceSC()
    {
      InitializeComponent();
      // Weight writes go through this starter with a 10 ms delay rather than directly from each
      // handler.
      m_SetWeightThreadStart = new BufferedThreadStart { DelayMS = 10, ThreadMain = UpdateWeights };
    }

    public BrepBlendFaceCommand Command => m_Command as BrepBlendFaceCommand;

    void UpdateWeights()
    {
      if (Command != null && Command.Definition != null)
      {
        Command.Definition.InfluenceA.Value = m_DIEdge1Influence.Value;
        Command.Definition.InfluenceB.Value = m_DIEdge2Influence.Value;
      }
    }

    protected override void OnCommandSet()
    {
      base.OnCommandSet();
      m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
      m_DIEdge1Influence.Value = (double)Command.Definition.InfluenceA;
      m_DIEdge2Influence.Value = (double)Command.Definition.InfluenceB;

      m_CEReverse.Checked = Command.Definition.Reverse.Value;
    }

    private void m_TBCEdge1_EditValueChanged(object sender, EventArgs e)
    {
      if (m_UpdatingValue1)
        return;

      m_UpdatingValue1 = true;
      try
      {
        // Track bar units are hundredths: a value of 50 gives an influence of 0.5.
        var newval = m_TBCEdge1.Value / 100d;
        m_DIEdge1Influence.Value = newval;
        m_SetWeightThreadStart.Start();
      }
      finally
      {
        m_UpdatingValue1 = false;
      }
    }

    private void m_DIEdge1Influence_EditValueChanged(object sender, EventArgs e)
    {
      if (m_UpdatingValue1)
        return;

      m_UpdatingValue1 = true;
      try
      {
        // The int cast truncates, so 0.755 becomes 75, not 76.
        m_TBCEdge1.Value = (int)(m_DIEdge1Influence.Value * 100);
        m_SetWeightThreadStart.Start();
      }
      finally
      {
        m_UpdatingValue1 = false;
      }
    }

    private void m_DIEdge2Influence_EditValueChanged(object sender, EventArgs e)
    {
      if (m_UpdatingValue2)
        return;

      m_UpdatingValue2 = true;
      try
      {
        m_TBCEdge2.Value = (int)(m_DIEdge2Influence.Value * 100);
        m_SetWeightThreadStart.Start();
      }
      finally
      {
        m_UpdatingValue2 = false;
      }
    }

    private void m_CEReverse_CheckedChanged(object sender, EventArgs e)
    {
      Command.Definition.Reverse.Value = m_CEReverse.Checked;
    }

    private void m_TBCEdge2_EditValueChanged(object sender, EventArgs e)
    {
      if (m_UpdatingValue2)
        return;

      m_UpdatingValue2 = true;
      try
      {
        var newval = m_TBCEdge2.Value / 100d;
        m_DIEdge2Influence.Value = newval;
        m_SetWeightThreadStart.Start();
      }
      finally
      {
        m_UpdatingValue2 = false;
      }
    }
  }
}
