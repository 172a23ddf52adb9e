/*
 * Binds an ApproachRetractSettings object to editors for approach and retract distances, approach
 * and retract feeds, and the raycast and rapid-move check boxes. Assigning Settings copies the
 * object's values into the editors. Each editor's change handler then writes its value straight
 * back into that same object, so it stays current while the user edits. While no settings object
 * is assigned, the layout is disabled and the handlers store nothing.
 */
using System;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UCApproachRetract : DevExpress.XtraEditors.XtraUserControl
    {
        private Settings.ApproachRetractSettings m_Settings = null;

        public UCApproachRetract()
        {
            InitializeComponent();
        }

        public Settings.ApproachRetractSettings Settings
        {
            get { return m_Settings; }
            set
            {
                m_Settings = value;
                UpdateUI();
            }
        }

        /// <summary>
        /// Copies the editor values in one pass; the Rapid flag is not copied here and is written
        /// only by the rapid-move check box handler.
        /// </summary>
        public void UpdateSettings()
        {
            if (m_Settings == null)
                return;

            m_Settings.ApproachDistance = m_DIApproachDistance.Value;
            m_Settings.RetractDistance = m_DIRetractDistance.Value;
            m_Settings.Adaptive = m_CBUseRaycast.Checked;
            m_Settings.ApproachFeed = m_DIApproachFeed.Value;
            m_Settings.RetractFeed = m_DIRetractFeed.Value;
        }

        private void UpdateUI()
        {
            // With nothing to write to, the whole layout is disabled so the editors cannot be
            // changed.
            if (m_Settings == null)
            {
                m_LayoutCtrl.Enabled = false;
                m_LayoutCtrl.LayoutChanged();
                return;
            }
            m_LayoutCtrl.Enabled = true;
            m_DIApproachDistance.Value = Settings.ApproachDistance;
            m_DIRetractDistance.Value = Settings.RetractDistance;
            m_CBUseRaycast.Checked = Settings.Adaptive;

            m_DIApproachFeed.Value = Settings.ApproachFeed;

            m_DIRetractFeed.Value = Settings.RetractFeed;

            // When this changes the check box state, CheckedChanged fires and the handler below
            // updates both feed editors; for example, Rapid = true disables them.
            m_CBRapidMoves.Checked = Settings.Rapid;

            m_LayoutCtrl.LayoutChanged();
        }

        private void m_DIApproachDistance_ValueChanged(object sender, EventArgs e)
        {
            if (m_Settings == null)
                return;

            m_Settings.ApproachDistance = m_DIApproachDistance.Value;
        }

        private void m_DIRetractDistance_ValueChanged(object sender, EventArgs e)
        {
            if (m_Settings == null)
                return;

            m_Settings.RetractDistance = m_DIRetractDistance.Value;
        }

        private void m_CBUseRaycast_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Settings == null)
                return;

            m_Settings.Adaptive = m_CBUseRaycast.Checked;
        }

        private void m_CBRapidMoves_CheckedChanged(object sender, EventArgs e)
        {
            if (m_Settings != null)
                m_Settings.Rapid = m_CBRapidMoves.Checked;

            // This runs even with no settings assigned, so the feed editors always follow the
            // check box: they are editable only when rapid moves are off.
            m_DIApproachFeed.Enabled = !m_CBRapidMoves.Checked;
            m_DIRetractFeed.Enabled = !m_CBRapidMoves.Checked;
        }

        private void m_DIApproachFeed_ValueChanged(object sender, EventArgs e)
        {
            if (m_Settings == null)
                return;

            m_Settings.ApproachFeed = m_DIApproachFeed.Value;
        }

        private void m_DIRetractFeed_ValueChanged(object sender, EventArgs e)
        {
            if (m_Settings == null)
                return;

            m_Settings.RetractFeed = m_DIRetractFeed.Value;
        }
    }
}
