// Stand-in for DevExpress's FlyoutPanel: a panel hidden in its form until ShowBeakForm shows it in a borderless window beside its
// OwnerControl (below it, or right of it for a Right beak), with its button panel as a row of buttons; HideBeakForm hides it, and an
// outside click (when CloseOnOuterClick) too. A button click raises ButtonClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.Utils
{
    public class FlyoutPanel : XtraUserControl, ISupportInitialize
    {
        private Form m_BeakForm;
        private FlowLayoutPanel m_ButtonRow;

        public FlyoutPanel()
        {
            Visible = false;
        }

        public event FlyoutPanelButtonClickEventHandler ButtonClick;

        public Control OwnerControl { get; set; }

        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();

        public FlyoutPanelBeakPanelOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakPanelOptions();

        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();

        // The window the panel is shown in, null before the first ShowBeakForm.
        public Form BeakForm
        {
            get { return m_BeakForm; }
        }

        public bool ShowBeakForm()
        {
            if (m_BeakForm == null)
            {
                // The beak window here is a plain borderless form with no beak drawn, unlike
                // DevExpress, whose beak form points a beak toward the owner control.
                m_BeakForm = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    Size = Size,
                };
                m_ButtonRow = new FlowLayoutPanel { Dock = OptionsButtonPanel.ButtonPanelLocation == FlyoutPanelButtonPanelLocation.Top ? DockStyle.Top : DockStyle.Bottom, AutoSize = true };
                Parent?.Controls.Remove(this);
                Dock = DockStyle.Fill;
                m_BeakForm.Controls.Add(this);
                m_BeakForm.Controls.Add(m_ButtonRow);
                m_BeakForm.Deactivate += (sender, e) =>
                {
                    if (OptionsBeakPanel.CloseOnOuterClick)
                        HideBeakForm();
                };
            }

            FillButtonRow();
            Visible = true;
            Form owner = OwnerControl?.FindForm();
            if (owner != null && m_BeakForm.Owner != owner)
                m_BeakForm.Owner = owner;
            if (OwnerControl != null)
            {
                Rectangle bounds = OwnerControl.RectangleToScreen(OwnerControl.ClientRectangle);
                m_BeakForm.Location = OptionsBeakPanel.BeakLocation == BeakPanelBeakLocation.Right || Options.AnchorType == Win.PopupToolWindowAnchor.Right
                    ? new Point(bounds.Right, bounds.Top)
                    : new Point(bounds.Left, bounds.Bottom);
            }
            m_BeakForm.Show();
            return true;
        }

        public bool HideBeakForm()
        {
            if (m_BeakForm == null || !m_BeakForm.Visible)
                return false;
            m_BeakForm.Hide();
            return true;
        }

        // One button per visible button of the button panel, in order.
        private void FillButtonRow()
        {
            m_ButtonRow.Controls.Clear();
            m_ButtonRow.Visible = OptionsButtonPanel.ShowButtonPanel;
            foreach (IBaseButton button in OptionsButtonPanel.Buttons.Where(b => b.Visible))
            {
                var shown = new Button { Text = button.Caption, Enabled = button.Enabled, AutoSize = true };
                IBaseButton clicked = button;
                shown.Click += (sender, e) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(clicked));
                m_ButtonRow.Controls.Add(shown);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_BeakForm != null)
            {
                m_BeakForm.Controls.Remove(this);
                m_BeakForm.Dispose();
                m_BeakForm = null;
            }
            base.Dispose(disposing);
        }
    }
}
