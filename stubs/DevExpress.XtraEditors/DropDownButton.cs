// Stand-in for DevExpress's DropDownButton: a SimpleButton that, when clicked, pops up its DXPopupMenu drop-down below itself.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }

        /// <summary>
        /// Any click opens the menu; DevExpress opens it from the arrow unless ActAsDropDown is
        /// set.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl is DXPopupMenu menu && menu.Items.Count > 0)
            {
                var strip = new ContextMenuStrip();
                foreach (DXMenuItem item in menu.Items)
                {
                    DXMenuItem chosen = item;
                    strip.Items.Add(item.Caption, null, (sender, args) => chosen.PerformClick());
                }
                strip.Closed += (sender, args) => BeginInvoke(new Action(strip.Dispose));
                strip.Show(this, new Point(0, Height));
            }
        }
    }
}
