// Stand-in for DevExpress's LookUpEdit: a drop-down list of the rows of Properties.DataSource (any list or enumerable, e.g. a
// dictionary), showing each row's DisplayMember; EditValue is the chosen row's ValueMember.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ComboBox
    {
        private object m_Value;
        private object m_BoundSource;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit();
            Properties.Changed += (sender, e) => Bind();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemLookUpEdit Properties { get; }

        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get { return m_Value; }
            set
            {
                // Setting a value that is in the list raises no EditValueChanged here, since
                // m_Value already holds it when the SelectedValue change is compared; DevExpress
                // raises the event for changes made in code as well.
                m_Value = value;
                if (DataSource != null)
                {
                    if (value == null)
                        SelectedIndex = -1;
                    else
                        SelectedValue = value;
                }
            }
        }

        // The rows are taken when DataSource, DisplayMember or ValueMember change; the value chosen before stays chosen.
        private void Bind()
        {
            if (Properties.DataSource == null || ReferenceEquals(Properties.DataSource, m_BoundSource) && DisplayMember == (Properties.DisplayMember ?? string.Empty)
                && ValueMember == (Properties.ValueMember ?? string.Empty))
                return;
            m_BoundSource = Properties.DataSource;
            object value = m_Value;
            IList rows = Properties.DataSource as IList ?? (Properties.DataSource as IEnumerable)?.Cast<object>().ToList();
            DataSource = null;
            DisplayMember = Properties.DisplayMember ?? string.Empty;
            ValueMember = Properties.ValueMember ?? string.Empty;
            DataSource = rows;
            EditValue = value;
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            if (DataSource == null)
                return;
            object value = SelectedIndex < 0 ? null : SelectedValue;
            if (Equals(value, m_Value))
                return;
            m_Value = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
