/*
 * Borderless pop-up with OK and Cancel buttons on a magenta background that the designer makes
 * transparent. OK calls m_Command's Accept and Cancel calls Cancel(false), each followed by
 * closing the form; when m_Command is null the call is skipped.
 */
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using MiteVex.LaserTools.Core.UI;
using System;

namespace MiteVex.LaserTools.CAD.UI.Controls.ContextMenus
{
    public partial class frmMenuSketch3DDefault : BorderlessContextMenuForm
    {
		#region Public Methods

		public frmMenuSketch3DDefault()
        {
            InitializeComponent();
        }

        #endregion Public Methods

        #region Private Methods

        private void CloseForm()
        {
            // Exceptions from Close are dropped, so the button handlers still return normally.
            try { Close(); } catch { }
        }

        private void contextMenuButtonOK_Click(object sender, EventArgs e)
        {
            // The command is accepted first; a failure here still closes the form.
            try { m_Command?.Accept(); } catch { }
            CloseForm();
        }

        private void frmMenuSelect3D_Load(object sender, EventArgs e)
        {
            try
            {
                _ = m_Command?.Viewport;
            }
            catch (Exception) { }
        }

        private void contextMenuButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel runs before closing, and the form closes even if it throws.
            try { m_Command?.Cancel(false); } catch { }
            CloseForm();
        }

        #endregion Private Methods
    }
}
