// Stand-in for DevExpress's TextEdit: a Windows Forms TextBox whose EditValue is its text; raises EditValueChanged on each change.
using System;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox, BaseEdit
    {
        private readonly RepositoryItem m_Properties;

        public TextEdit()
        {
            m_Properties = CreateProperties();
            m_Properties.Changed += (sender, e) => OnPropertiesChanged();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)m_Properties; }
        }

        public IStyleController StyleController { get; set; }

        public IDXMenuManager MenuManager { get; set; }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : Convert.ToString(value); }
        }

        protected virtual RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        // Applies the settings the TextBox shows.
        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = m_Properties.ReadOnly;
            if (m_Properties is RepositoryItemTextEdit textProperties)
                MaxLength = textProperties.MaxLength > 0 ? textProperties.MaxLength : 32767;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnTextEditValueChanged();
        }

        // The text is the edit value here; editors whose value is not their text raise EditValueChanged themselves.
        protected virtual void OnTextEditValueChanged()
        {
            RaiseEditValueChanged();
        }

        protected void RaiseEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private System.Windows.Forms.ToolTip m_ToolTip;

        private string m_ToolTipText = string.Empty;

        // The box that takes the typed text: this TextBox itself here.
        public TextBox MaskBox
        {
            get { return this; }
        }

        public string ToolTip
        {
            get { return m_ToolTipText; }
            set
            {
                m_ToolTipText = value ?? string.Empty;
                if (m_ToolTip == null)
                    m_ToolTip = new System.Windows.Forms.ToolTip();
                m_ToolTip.SetToolTip(this, m_ToolTipText);
            }
        }
    }
}
