// Stand-in for DevExpress's flyout panel option groups: where the panel anchors, where its beak form opens and whether an outside
// click closes it, and its button panel (the buttons, their place and alignment).
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.Utils
{
    public class FlyoutPanelOptions
    {
        public Win.PopupToolWindowAnchor AnchorType { get; set; }
    }

    public class FlyoutPanelBeakPanelOptions
    {
        public BeakPanelBeakLocation BeakLocation { get; set; } = BeakPanelBeakLocation.Default;

        public bool CloseOnOuterClick { get; set; } = true;
    }

    public class FlyoutPanelButtonOptions
    {
        public List<IBaseButton> Buttons { get; } = new List<IBaseButton>();

        public bool ShowButtonPanel { get; set; }

        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }

        public ContentAlignment ButtonPanelContentAlignment { get; set; } = ContentAlignment.MiddleRight;
    }

    public enum BeakPanelBeakLocation
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }

    public enum FlyoutPanelButtonPanelLocation
    {
        Top,
        Bottom
    }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor
    {
        Manual,
        Top,
        Bottom,
        Left,
        Right,
        Center,
        TopLeft,
        TopRight
    }
}
