// Stand-in for DevExpress's TokenEditToken: a token a TokenEdit offers, its shown text and its value.
namespace DevExpress.XtraEditors
{
    public class TokenEditToken
    {
        public TokenEditToken(string description, object value)
        {
            Description = description;
            Value = value;
        }

        public string Description { get; set; }

        public object Value { get; set; }
    }
}
