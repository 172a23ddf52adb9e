// Stand-in for DevExpress's TokenEditValidateTokenEventArgs: typed text a TokenEdit asks to accept; a handler sets IsValid and the Value.
using System;

namespace DevExpress.XtraEditors
{
    public class TokenEditValidateTokenEventArgs : EventArgs
    {
        public TokenEditValidateTokenEventArgs(string description)
        {
            Description = description;
            Value = description;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        public bool IsValid { get; set; }
    }

    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);
}
