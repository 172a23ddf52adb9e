// Stand-in for DevExpress's CheckEdit: a Windows Forms CheckBox whose caption is Properties.Caption and whose EditValue is Checked.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox, BaseEdit
    {
        private readonly RepositoryItemCheckEdit m_Properties;

        public CheckEdit()
        {
            m_Properties = CreateProperties();
            m_Properties.Changed += (sender, e) => OnPropertiesChanged();
        }

        public event EventHandler EditValueChanged;

        // Whether the editor shows its tool tip (kept).
        public bool ShowToolTips { get; set; } = true;

        public RepositoryItemCheckEdit Properties
        {
            get { return m_Properties; }
        }

        public IStyleController StyleController { get; set; }

        public IDXMenuManager MenuManager { get; set; }

        /// <summary>
        /// EditValue here is always the bool Checked, and any value set is turned into a bool; the
        /// DevExpress CheckEdit instead maps its EditValue through Properties.ValueChecked and
        /// ValueUnchecked.
        /// </summary>
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }

        protected virtual RepositoryItemCheckEdit CreateProperties()
        {
            return new RepositoryItemCheckEdit();
        }

        protected virtual void OnPropertiesChanged()
        {
            Text = m_Properties.Caption;
            CheckAlign = m_Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                : m_Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                : ContentAlignment.MiddleLeft;
            AutoCheck = !m_Properties.ReadOnly;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            m_Properties.RaiseCheckedChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
