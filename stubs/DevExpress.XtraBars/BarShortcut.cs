// Stand-in for DevExpress's BarShortcut: the keys (one or two strokes) that click a bar item.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public BarShortcut(Keys key)
            : this(key, Keys.None)
        {
        }

        public BarShortcut(Keys key, Keys secondKey)
        {
            Key = key;
            SecondKey = secondKey;
        }

        public Keys Key { get; }

        public Keys SecondKey { get; }
    }
}
