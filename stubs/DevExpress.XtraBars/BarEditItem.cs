// Stand-in for DevExpress's BarEditItem: an editor on a bar (a tool strip text box, or a combo box for a combo repository item) holding EditValue.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object m_EditValue;
        private bool m_Showing;

        public event EventHandler EditValueChanged;

        public event ItemClickEventHandler ShownEditor;

        public RepositoryItem Edit { get; set; }

        public BarItemLinkAlignment Alignment { get; set; }

        public int EditWidth { get; set; } = 100;

        public object EditValue
        {
            get { return m_EditValue; }
            set
            {
                if (Equals(m_EditValue, value))
                    return;
                m_EditValue = value;
                UpdateLinks();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripControlHost view;
            if (Edit is RepositoryItemComboBox combo)
            {
                // The items are copied once, when the view is made, so in this stub later changes
                // to the repository item's Items never reach a combo box already shown.
                ToolStripComboBox box = new ToolStripComboBox();
                foreach (object item in combo.Items)
                    box.Items.Add(item);
                box.SelectedIndexChanged += (sender, e) => TakeValue(box.SelectedItem);
                view = box;
            }
            else
            {
                ToolStripTextBox box = new ToolStripTextBox();
                box.TextChanged += (sender, e) => TakeValue(box.Text);
                view = box;
            }
            view.Width = EditWidth;
            view.GotFocus += (sender, e) =>
            {
                if (link is BarEditItemLink editLink)
                    editLink.ActiveEditor = view.Control;
                ShownEditor?.Invoke(this, new ItemClickEventArgs(this, link));
            };
            return view;
        }

        private void TakeValue(object value)
        {
            if (!m_Showing)
                EditValue = value;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            string text = Caption;
            base.UpdateView(view);
            m_Showing = true;
            try
            {
                if (view is ToolStripComboBox box)
                    box.SelectedItem = m_EditValue;
                else
                    view.Text = m_EditValue == null ? string.Empty : Convert.ToString(m_EditValue);
            }
            finally
            {
                m_Showing = false;
            }
            // In this stub the caption shows only as a tooltip, and only when Hint is empty, while
            // DevExpress draws a BarEditItem's caption as a label beside its editor.
            view.ToolTipText = string.IsNullOrEmpty(Hint) ? text : Hint;
        }
    }
}
