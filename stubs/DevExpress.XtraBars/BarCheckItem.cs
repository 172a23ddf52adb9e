// Stand-in for DevExpress's BarCheckItem: a bar item that toggles Checked on each click.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        private bool m_Checked;

        public event ItemClickEventHandler CheckedChanged;

        /// <summary>
        /// Only stored in this stub, so it never adds or removes a check box, while DevExpress uses
        /// it to decide whether one is drawn.
        /// </summary>
        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                if (m_Checked == value)
                    return;
                m_Checked = value;
                UpdateLinks();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton button)
                button.Checked = m_Checked;
            else if (view is ToolStripMenuItem menuItem)
                menuItem.Checked = m_Checked;
        }
    }
}
