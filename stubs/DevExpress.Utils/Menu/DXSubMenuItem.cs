// Stand-in for DevExpress's DXSubMenuItem: a menu entry that opens a submenu of further items.
using System.Collections.Generic;

namespace DevExpress.Utils.Menu
{
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem()
        {
        }

        public DXSubMenuItem(string caption)
            : base(caption)
        {
        }

        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}
