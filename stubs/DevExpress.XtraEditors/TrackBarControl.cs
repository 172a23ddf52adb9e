// Stand-in for DevExpress's TrackBarControl: a Windows Forms TrackBar set up from its Properties; a value change raises EditValueChanged (its own and the Properties') and updates the value tooltip.
// Between BeginInit and EndInit (designer code) a value set is held and taken at EndInit, within the range the Properties have by then, raising no change.
// Mono's TrackBar raises its ValueChanged event without calling OnValueChanged: the stand-in runs OnValueChanged from that event and raises its own ValueChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TrackBarControl : TrackBar, ISupportInitialize
    {
        private readonly System.Windows.Forms.ToolTip m_ToolTip = new System.Windows.Forms.ToolTip();
        private int m_Initializing;
        private int? m_HeldValue;

        public TrackBarControl() : this(new RepositoryItemTrackBar())
        {
        }

        internal TrackBarControl(RepositoryItemTrackBar properties)
        {
            Properties = properties;
            Properties.Changed += (sender, e) => ApplyProperties();
            ApplyProperties();
            base.ValueChanged += (sender, e) => OnValueChanged(e);
        }

        public new event EventHandler ValueChanged;

        public RepositoryItemTrackBar Properties { get; }

        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = IsLoading ? Convert.ToInt32(value) : Clamp(Convert.ToInt32(value)); }
        }

        public new int Value
        {
            get { return m_HeldValue ?? base.Value; }
            set
            {
                if (IsLoading)
                    m_HeldValue = value;
                else
                    base.Value = value;
            }
        }

        internal bool IsLoading => m_Initializing > 0;

        public new void BeginInit()
        {
            m_Initializing++;
        }

        public new void EndInit()
        {
            if (m_Initializing > 1)
            {
                m_Initializing--;
                return;
            }
            ApplyProperties();
            if (m_HeldValue.HasValue)
                base.Value = Clamp(m_HeldValue.Value);
            m_HeldValue = null;
            m_Initializing = 0;
        }

        private int Clamp(int value)
        {
            return Math.Max(Minimum, Math.Min(Maximum, value));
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
            if (IsLoading)
                return;
            ValueChanged?.Invoke(this, e);
            m_ToolTip.SetToolTip(this, Properties.GetValueToolTip(this, Value));
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }
    }
}
