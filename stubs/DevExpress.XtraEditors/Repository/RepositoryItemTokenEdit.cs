// Stand-in for DevExpress's RepositoryItemTokenEdit: the tokens a TokenEdit offers, how it takes typed text, and its options (kept).
using System;
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTokenEdit : RepositoryItemButtonEdit
    {
        private int m_UpdateLocks;

        public List<TokenEditToken> Tokens { get; } = new List<TokenEditToken>();

        public List<string> Separators { get; } = new List<string>();

        public TokenEditValueType EditValueType { get; set; }

        public TokenEditMode EditMode { get; set; }

        public TokenEditCheckMode CheckMode { get; set; }

        public bool ShowDropDown { get; set; } = true;

        public DefaultBoolean ShowDropDownOnClick { get; set; }

        public int MaxTokenCount { get; set; }

        public event TokenEditValidateTokenEventHandler ValidateToken;

        // Raised at EndUpdate: the editor shows the tokens again.
        internal event EventHandler TokensChanged;

        public void BeginUpdate()
        {
            m_UpdateLocks++;
        }

        public void EndUpdate()
        {
            if (m_UpdateLocks > 0 && --m_UpdateLocks == 0)
                TokensChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseValidateToken(object editor, TokenEditValidateTokenEventArgs e)
        {
            ValidateToken?.Invoke(editor, e);
        }
    }
}
