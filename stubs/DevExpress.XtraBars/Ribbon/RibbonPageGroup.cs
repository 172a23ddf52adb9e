// Stand-in for DevExpress's RibbonPageGroup: a group of item links on a ribbon page, shown together on the ribbon's command strip.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup
    {
        private bool m_Visible = true;
        private bool m_Enabled = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (sender, e) => Page?.Ribbon?.ShowSelectedPage();
        }

        /// <summary>
        /// Nothing in this stub raises CaptionButtonClick, while DevExpress raises it when the
        /// group's caption button is clicked.
        /// </summary>
        public event RibbonPageGroupEventHandler CaptionButtonClick;

        public RibbonPage Page { get; internal set; }

        /// <summary>The ribbon the group's page is on.</summary>
        public RibbonControl Ribbon => Page?.Ribbon;

        public string Name { get; set; }

        public string Text { get; set; }

        public BarItemLinkCollection ItemLinks { get; }

        public DefaultBoolean CaptionButtonVisible { get; set; }

        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }

        public RibbonPageGroupState State { get; set; }

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; Page?.Ribbon?.ShowSelectedPage(); }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; Page?.Ribbon?.ShowSelectedPage(); }
        }
    }

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup pageGroup)
        {
            PageGroup = pageGroup;
        }

        public RibbonPageGroup PageGroup { get; }
    }

    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);
}
