// Stand-in for DevExpress's UserLookAndFeel: the application's skin by name; changing it raises StyleChanged (nothing is repainted
// differently here).
using System;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private string m_SkinName = "Basic";

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public event EventHandler StyleChanged;

        public string SkinName
        {
            get { return m_SkinName; }
            set
            {
                if (m_SkinName == value)
                    return;
                m_SkinName = value;
                StyleChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
