// Stand-in for the OPC UA LocalizedText: a display text (the locale is not kept), comparable with a plain string.
namespace Opc.Ua
{
    public class LocalizedText
    {
        public LocalizedText(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public static bool operator ==(LocalizedText a, string b)
        {
            return a?.Text == b;
        }

        public static bool operator !=(LocalizedText a, string b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is LocalizedText other && other.Text == Text;
        }

        public override int GetHashCode()
        {
            return Text == null ? 0 : Text.GetHashCode();
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
