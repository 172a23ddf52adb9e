// Stand-in for DevExpress's RangeTrackBarControl: two Windows Forms TrackBars, one above the other, picking the lower and upper end
// of a range within Properties.Minimum..Maximum (the lower never passes the upper); a change raises EditValueChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RangeTrackBarControl : Control, ISupportInitialize
    {
        private readonly TrackBar m_Lower = new TrackBar { Dock = DockStyle.Top };
        private readonly TrackBar m_Upper = new TrackBar { Dock = DockStyle.Top };
        private bool m_Setting;

        public RangeTrackBarControl()
        {
            Controls.Add(m_Upper);
            Controls.Add(m_Lower);
            m_Lower.ValueChanged += (sender, e) => OnBarChanged(m_Lower);
            m_Upper.ValueChanged += (sender, e) => OnBarChanged(m_Upper);
            ApplyProperties();
        }

        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();

        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public TrackBarRange Value
        {
            get { return new TrackBarRange(m_Lower.Value, m_Upper.Value); }
            set
            {
                ApplyProperties();
                m_Setting = true;
                m_Upper.Value = Clamp(value.Maximum);
                m_Lower.Value = Math.Min(Clamp(value.Minimum), m_Upper.Value);
                m_Setting = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ApplyProperties();
        }

        /// <summary>
        /// Properties are copied onto the bars only here, which runs on construction, in EndInit
        /// and on each Value set, so a later change to Properties.Minimum or Maximum shows only
        /// after one of those; DevExpress's editor follows its Properties at once.
        /// </summary>
        private void ApplyProperties()
        {
            foreach (TrackBar bar in new[] { m_Lower, m_Upper })
            {
                bar.Minimum = Properties.Minimum;
                bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                bar.SmallChange = Properties.SmallChange;
                bar.LargeChange = Properties.LargeChange;
                bar.TickFrequency = Properties.TickFrequency;
            }
        }

        private int Clamp(int value)
        {
            return Math.Max(m_Lower.Minimum, Math.Min(m_Lower.Maximum, value));
        }

        private void OnBarChanged(TrackBar moved)
        {
            if (m_Setting)
                return;
            m_Setting = true;
            if (m_Lower.Value > m_Upper.Value)
            {
                if (moved == m_Lower)
                    m_Upper.Value = m_Lower.Value;
                else
                    m_Lower.Value = m_Upper.Value;
            }
            m_Setting = false;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
