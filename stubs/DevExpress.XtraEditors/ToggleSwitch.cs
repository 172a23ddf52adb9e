// Stand-in for DevExpress's ToggleSwitch: a CheckEdit drawn as a push button showing its on or off text; IsOn is Checked, Toggled follows each change.
using System;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            Text = Properties.OffText;
        }

        public event EventHandler Toggled;

        public new RepositoryItemToggleSwitch Properties
        {
            get { return (RepositoryItemToggleSwitch)base.Properties; }
        }

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override RepositoryItemCheckEdit CreateProperties()
        {
            return new RepositoryItemToggleSwitch();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Text = Checked ? Properties.OnText : Properties.OffText;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Text = Checked ? Properties.OnText : Properties.OffText;
            Toggled?.Invoke(this, EventArgs.Empty);
            Properties.RaiseToggled(this);
        }
    }
}
