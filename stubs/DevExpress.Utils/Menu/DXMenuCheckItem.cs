// Stand-in for DevExpress's DXMenuCheckItem: a menu entry with a check mark; choosing it flips Checked and raises CheckedChanged.
using System;

namespace DevExpress.Utils.Menu
{
    public class DXMenuCheckItem : DXMenuItem
    {
        private bool m_Checked;

        public DXMenuCheckItem()
        {
            Click += (sender, e) => Checked = !Checked;
        }

        public DXMenuCheckItem(string caption)
            : this()
        {
            Caption = caption;
        }

        public DXMenuCheckItem(string caption, bool check)
            : this(caption)
        {
            m_Checked = check;
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                if (m_Checked != value)
                {
                    m_Checked = value;
                    CheckedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }
}
