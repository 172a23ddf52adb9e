// Stand-in for DevExpress's RepositoryItemToggleSwitch: the on and off captions of a ToggleSwitch, and its Toggled event.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        private string m_OnText = "On";
        private string m_OffText = "Off";

        public event EventHandler Toggled;

        public string OnText
        {
            get { return m_OnText; }
            set { m_OnText = value; OnChanged(); }
        }

        public string OffText
        {
            get { return m_OffText; }
            set { m_OffText = value; OnChanged(); }
        }

        internal void RaiseToggled(object sender)
        {
            Toggled?.Invoke(sender, EventArgs.Empty);
        }
    }
}
