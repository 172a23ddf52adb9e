// Stand-in for DevExpress's BaseLayoutItem: a named rectangle of a LayoutControl (location relative to its group), with an optional caption.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private Point m_Location;
        protected Size m_Size;
        private LayoutVisibility m_Visibility = LayoutVisibility.Always;
        private bool m_Enabled = true;
        private bool m_TextVisible = true;
        private string m_Text;

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Text
        {
            get { return m_Text ?? Name; }
            set { m_Text = value; OnChanged(); }
        }

        public string CustomizationFormText { get; set; }

        public bool TextVisible
        {
            get { return m_TextVisible; }
            set { m_TextVisible = value; OnChanged(); }
        }

        public Size TextSize { get; set; }

        public Locations TextLocation { get; set; }

        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        /// <summary>The image shown beside the caption: an index into the layout control's Images (kept, not drawn).</summary>
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();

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

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        private Padding m_Padding = new Padding(2);

        public Padding Padding
        {
            get { return m_Padding; }
            set { m_Padding = value; PaddingSet = true; OnChanged(); }
        }

        internal bool PaddingSet { get; private set; }

        public Padding Spacing { get; set; }

        public LayoutVisibility Visibility
        {
            get { return m_Visibility; }
            set { m_Visibility = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                m_Enabled = value;
                // The item's control takes it when it is set; a layout pass leaves the control's own Enabled as it is.
                if (this is LayoutControlItem item && item.Control != null)
                    item.Control.Enabled = value;
                OnChanged();
            }
        }

        // Shown unless it or one of its groups is hidden or collapsed.
        internal bool IsShown
        {
            get
            {
                if (m_Visibility == LayoutVisibility.Never || m_Visibility == LayoutVisibility.OnlyInCustomization)
                    return false;
                return Parent == null || (Parent.IsShown && Parent.Expanded);
            }
        }

        /// <summary>
        /// Puts this item beside <paramref name="baseItem"/>, in the group of that item.
        /// </summary>
        public void Move(BaseLayoutItem baseItem, InsertType insertType)
        {
            baseItem.Parent.AddItem(this, baseItem, insertType);
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            OnChanged();
        }

        public virtual LayoutControl Owner
        {
            get { return Parent?.Owner; }
        }

        protected void OnChanged()
        {
            Owner?.PerformLayout();
        }

        /// <summary>
        /// Repaints the layout control that shows the item.
        /// </summary>
        public void Invalidate()
        {
            Owner?.Invalidate();
        }
    }
}
