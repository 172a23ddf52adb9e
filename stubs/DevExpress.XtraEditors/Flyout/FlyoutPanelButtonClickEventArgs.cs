// Stand-in for DevExpress's FlyoutPanelButtonClickEventArgs: the button of a flyout panel's button panel that was clicked.
using System;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.Utils
{
    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }
    }

    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);
}
