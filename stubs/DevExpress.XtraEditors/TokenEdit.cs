// Stand-in for DevExpress's TokenEdit: an editable drop-down of Properties.Tokens; choosing a token makes it the checked item and
// EditValue its Value; typed text becomes the value when Validate() (or Enter) accepts it through Properties.ValidateToken.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TokenEdit : ComboBox
    {
        private object m_Value;
        private bool m_Filling;

        public TokenEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties = new RepositoryItemTokenEdit();
            Properties.TokensChanged += (sender, e) => FillItems();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTokenEdit Properties { get; }

        public IStyleController StyleController { get; set; }

        public bool IsPopupOpen
        {
            get { return DroppedDown; }
        }

        // The chosen token, null while the text is not one of the tokens.
        public TokenEditToken CheckedItem
        {
            get { return SelectedIndex >= 0 && SelectedIndex < Properties.Tokens.Count ? Properties.Tokens[SelectedIndex] : null; }
        }

        public object EditValue
        {
            get { return m_Value; }
            set
            {
                bool changed = !Equals(value, m_Value);
                m_Value = value;
                ShowValue();
                if (changed)
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // Takes the typed text as the value when a ValidateToken handler accepts it (or it names a token); true when it was taken.
        public new bool Validate()
        {
            string text = Text ?? string.Empty;
            TokenEditToken token = Properties.Tokens.FirstOrDefault(t => string.Equals(t.Description, text, StringComparison.CurrentCultureIgnoreCase));
            if (token != null)
            {
                EditValue = token.Value;
                return true;
            }
            var args = new TokenEditValidateTokenEventArgs(text);
            Properties.RaiseValidateToken(this, args);
            if (!args.IsValid)
                return false;
            EditValue = args.Value;
            return true;
        }

        private void FillItems()
        {
            m_Filling = true;
            try
            {
                Items.Clear();
                foreach (TokenEditToken token in Properties.Tokens)
                    Items.Add(token.Description);
                ShowValue();
            }
            finally
            {
                m_Filling = false;
            }
        }

        private void ShowValue()
        {
            bool filling = m_Filling;
            m_Filling = true;
            try
            {
                int index = Properties.Tokens.FindIndex(t => Equals(t.Value, m_Value));
                if (index >= 0)
                    SelectedIndex = index;
                else
                {
                    SelectedIndex = -1;
                    Text = Convert.ToString(m_Value);
                }
            }
            finally
            {
                m_Filling = filling;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!m_Filling && CheckedItem != null)
                EditValue = CheckedItem.Value;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
                Validate();
        }
    }
}
