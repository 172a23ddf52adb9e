// Stand-in for DevExpress's DXMenuItem: a menu entry with a caption and a tag; raises Click when chosen.
using System;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem : IDisposable
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption)
        {
            Caption = caption;
        }

        public DXMenuItem(string caption, EventHandler click)
            : this(caption)
        {
            Click += click;
        }

        public event EventHandler Click;

        public string Caption { get; set; }

        public object Tag { get; set; }

        public bool BeginGroup { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public MenuItemImageOptions ImageOptions { get; } = new MenuItemImageOptions();

        public virtual void Dispose()
        {
            Click = null;
        }

        /// <summary>
        /// Chooses the item, as a click on it in its menu does.
        /// </summary>
        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}
