// Stand-in for DevExpress's TrackBarControl: a Windows Forms TrackBar set up from its Properties; a value change raises EditValueChanged (its own and the Properties') and updates the value tooltip.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TrackBarControl : TrackBar
    {
        private readonly System.Windows.Forms.ToolTip m_ToolTip = new System.Windows.Forms.ToolTip();

        public TrackBarControl() : this(new RepositoryItemTrackBar())
        {
        }

        internal TrackBarControl(RepositoryItemTrackBar properties)
        {
            Properties = properties;
            Properties.Changed += (sender, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemTrackBar Properties { get; }

        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); }
        }

        private void ApplyProperties()
        {
            Minimum = Properties.Minimum;
            Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            SmallChange = Properties.SmallChange;
            LargeChange = Properties.LargeChange;
            TickFrequency = Properties.TickFrequency;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            m_ToolTip.SetToolTip(this, Properties.GetValueToolTip(this, Value));
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }
    }
}
