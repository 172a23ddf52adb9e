// Stand-in for DevExpress's DXPopupMenu: a list of menu items an editor pops up.
using System.Collections.Generic;

namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}
