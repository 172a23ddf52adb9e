// Stand-in for DevExpress's RepositoryItemTrackBar: the range, steps and label appearance of a track bar editor.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();

        public int Minimum { get; set; }

        public int Maximum { get; set; } = 10;

        public int SmallChange { get; set; } = 1;

        public int LargeChange { get; set; } = 5;

        public int TickFrequency { get; set; } = 1;

        // Lets a handler set the tooltip showing the track bar's value.
        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip;

        internal string GetValueToolTip(object editor, int value)
        {
            var e = new TrackBarValueToolTipEventArgs(new ToolTipControllerShowEventArgs { ToolTip = value.ToString() });
            BeforeShowValueToolTip?.Invoke(editor, e);
            return e.ShowArgs.ToolTip;
        }
    }
}
