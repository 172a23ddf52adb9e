// Stand-in for DevExpress's BaseLayoutItem: a named rectangle of a LayoutControl, with an optional caption.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private Point m_Location;
        private Size m_Size;

        public string Name { get; set; }

        public string Text { get; set; }

        public bool TextVisible { get; set; } = true;

        public Size TextSize { get; set; }

        public LayoutControlGroup Parent { get; internal set; }

        public Point Location
        {
            get { return m_Location; }
            set { m_Location = value; OnChanged(); }
        }

        public Size Size
        {
            get { return m_Size; }
            set { m_Size = value; OnChanged(); }
        }

        public Rectangle Bounds
        {
            get { return new Rectangle(m_Location, m_Size); }
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            OnChanged();
        }

        internal virtual LayoutControl Owner
        {
            get { return Parent?.Owner; }
        }

        protected void OnChanged()
        {
            Owner?.PerformLayout();
        }
    }
}
