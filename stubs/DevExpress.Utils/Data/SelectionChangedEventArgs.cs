// Stand-in for DevExpress's SelectionChangedEventArgs (Data): a change of a view's row selection (what changed, and the row it concerns).
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }

        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
