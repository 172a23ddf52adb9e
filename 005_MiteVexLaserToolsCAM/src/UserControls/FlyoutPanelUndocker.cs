using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Lets a flyout panel be undocked into its own window: an "Undock" button in the panel's
    /// button panel turns the flyout window into a sizable tool window titled with the caption;
    /// its bounds are remembered under the key for the next undock. Reattach makes it a flyout
    /// again.
    /// </summary>
    public class FlyoutPanelUndocker
    {
        private const string UndockTag = "FlyoutPanelUndocker.Undock";

        private static readonly Dictionary<string, Rectangle> s_Bounds = new Dictionary<string, Rectangle>();

        private readonly FlyoutPanel m_Panel;
        private readonly string m_Caption;
        private readonly string m_Key;
        private bool m_CloseOnOuterClick;

        private FlyoutPanelUndocker(FlyoutPanel panel, string caption, string key)
        {
            m_Panel = panel;
            m_Caption = caption;
            m_Key = key;
        }

        /// <summary>
        /// Adds the undock button to the panel's button panel.
        /// </summary>
        public static FlyoutPanelUndocker Attach(FlyoutPanel panel, string caption, string key)
        {
            var undocker = new FlyoutPanelUndocker(panel, caption, key);
            panel.OptionsButtonPanel.Buttons.Add(new PeekFormButton("Undock", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(),
                DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, UndockTag, -1, false));
            panel.ButtonClick += undocker.Panel_ButtonClick;
            return undocker;
        }

        public bool IsUndocked { get; private set; }

        private void Panel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            if (e.Button.Tag as string == UndockTag && !IsUndocked)
                Undock();
        }

        private void Undock()
        {
            m_Panel.ShowBeakForm();
            Form window = m_Panel.BeakForm;
            m_CloseOnOuterClick = m_Panel.OptionsBeakPanel.CloseOnOuterClick;
            m_Panel.OptionsBeakPanel.CloseOnOuterClick = false;
            window.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            window.Text = m_Caption;
            if (s_Bounds.TryGetValue(m_Key, out Rectangle bounds))
                window.Bounds = bounds;
            IsUndocked = true;
        }

        /// <summary>
        /// Makes the undocked window a flyout again (its bounds are kept under the key); shows the
        /// flyout when <paramref name="show"/> is set, else hides it.
        /// </summary>
        public void Reattach(bool show)
        {
            if (IsUndocked)
            {
                Form window = m_Panel.BeakForm;
                s_Bounds[m_Key] = window.Bounds;
                window.FormBorderStyle = FormBorderStyle.None;
                m_Panel.OptionsBeakPanel.CloseOnOuterClick = m_CloseOnOuterClick;
                IsUndocked = false;
            }

            if (show)
                m_Panel.ShowBeakForm();
            else
                m_Panel.HideBeakForm();
        }
    }
}
