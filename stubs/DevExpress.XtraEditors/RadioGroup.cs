// Stand-in for DevExpress's RadioGroup: a panel of radio buttons, one per item of Properties.Items, laid out in Properties.Columns
// columns; SelectedIndex and EditValue (the chosen item's value) follow the checked button; raises SelectedIndexChanged and EditValueChanged.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : TableLayoutPanel
    {
        private int m_SelectedIndex = -1;
        private bool m_Building;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += (sender, e) => BuildButtons();
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler EditValueChanged;

        public RepositoryItemRadioGroup Properties { get; }

        public IStyleController StyleController { get; set; }

        /// <summary>
        /// Stored only; the control's size is not fitted to its buttons here, as DevExpress does
        /// inside its layout control when this is true.
        /// </summary>
        public bool AutoSizeInLayoutControl { get; set; }

        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count || value == m_SelectedIndex)
                {
                    return;
                }

                m_SelectedIndex = value;
                CheckButton();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return m_SelectedIndex < 0 ? null : Properties.Items[m_SelectedIndex].Value; }
            set { SelectedIndex = Properties.Items.GetItemIndexByValue(value); }
        }

        private void BuildButtons()
        {
            m_Building = true;
            SuspendLayout();
            Controls.Clear();
            int count = Properties.Items.Count;
            ColumnCount = Math.Max(1, Properties.Columns > 0 ? Math.Min(Properties.Columns, Math.Max(1, count)) : 1);
            RowCount = Math.Max(1, (count + ColumnCount - 1) / ColumnCount);
            for (int i = 0; i < count; i++)
            {
                var item = Properties.Items[i];
                var button = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoSize = true, Tag = i };
                button.CheckedChanged += (sender, e) =>
                {
                    var b = (RadioButton)sender;
                    if (!m_Building && b.Checked)
                    {
                        SelectedIndex = (int)b.Tag;
                    }
                };
                Controls.Add(button, i % ColumnCount, i / ColumnCount);
            }

            if (m_SelectedIndex >= count)
            {
                m_SelectedIndex = -1;
            }

            CheckButton();
            ResumeLayout();
            m_Building = false;
        }

        private void CheckButton()
        {
            bool building = m_Building;
            m_Building = true;
            foreach (Control control in Controls)
            {
                if (control is RadioButton button)
                {
                    button.Checked = (int)button.Tag == m_SelectedIndex;
                }
            }

            m_Building = building;
        }
    }
}
