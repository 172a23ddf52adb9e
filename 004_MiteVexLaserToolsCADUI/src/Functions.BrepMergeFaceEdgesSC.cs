/*
 * Mirrors one blend-influence value in two editors, a spin edit limited to 0..1 and a track bar
 * scaled 0..100, and writes it into the bound command's definition. Each editor's change handler
 * updates the other editor and then starts m_SetBlendThreadStart, which is set up with a 10 ms
 * delay and UpdateBlend as its entry point. UpdateBlend copies the spin edit value into
 * Definition.BlendInfluence. OnCommandSet loads both editors from the command once it is attached.
 */
using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class BrepMergeFaceEdgesSC : CommandSideControlBase
    {
        #region Variables

        /// <summary>
        /// Set while one handler updates the other editor, so the change event this causes returns
        /// at once instead of bouncing back.
        /// </summary>
        private bool m_UpdatingBlend;
        private BufferedThreadStart m_SetBlendThreadStart;

        #endregion

        public BrepMergeFaceEdgesSC()
        {
            InitializeComponent();
            m_SetBlendThreadStart = new BufferedThreadStart
            {
                DelayMS = 10,
                ThreadMain = UpdateBlend
            };
        }

        #region Properties

        public BrepMergeFaceEdgesCommand Command => m_Command as BrepMergeFaceEdgesCommand;

        #endregion
        #region Methods

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_UCSelectionSequence.Sequence = Command.SelectionSequence;

            m_DIBlendInfluence.Value = Command.Definition.BlendInfluence.Value;
            // The track bar works in hundredths and the cast truncates, so 0.375 shows as 37.
            m_TBCBlend.Value = (int)(Command.Definition.BlendInfluence.Value * 100);
        }

        private void UpdateBlend()
        {
            if (Command != null && Command.Definition != null)
            {
                Command.Definition.BlendInfluence.Value = m_DIBlendInfluence.Value;
            }
        }

        #endregion

        private void m_DIBlendInfluence_EditValueChanged(object sender, EventArgs e)
        {
            if (m_UpdatingBlend)
                return;
            m_UpdatingBlend = true;
            try
            {
                // Because the flag is set, moving the track bar to 37 for 0.375 does not push 0.37
                // back into the spin edit, so the typed value is kept.
                m_TBCBlend.Value = (int)(m_DIBlendInfluence.Value * 100);
                m_SetBlendThreadStart.Start();
            }
            finally
            {
                m_UpdatingBlend = false;
            }

        }

        private void m_TBCBlend_EditValueChanged(object sender, EventArgs e)
        {
            if (m_UpdatingBlend)
                return;
            m_UpdatingBlend = true;
            try
            {
                // Integer steps map back to two decimals, e.g. 37 becomes 0.37. The spin edit is
                // set before the write starts because UpdateBlend reads from it.
                var value = m_TBCBlend.Value / 100.0;
                m_DIBlendInfluence.Value = value;
                m_SetBlendThreadStart.Start();
            }
            finally
            {
                m_UpdatingBlend = false;
            }
        }
    }
}
