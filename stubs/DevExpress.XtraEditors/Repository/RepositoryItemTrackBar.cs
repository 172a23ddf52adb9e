// Stand-in for DevExpress's RepositoryItemTrackBar: the range, steps and label appearance of a track bar editor.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public enum TrackBarAutoSizeMode { Default, Vertical, Horizontal, Both, None }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();

        private int m_Minimum;
        private int m_Maximum = 10;

        public int Minimum
        {
            get { return m_Minimum; }
            set { m_Minimum = value; OnChanged(); }
        }

        public int Maximum
        {
            get { return m_Maximum; }
            set { m_Maximum = value; OnChanged(); }
        }

        public int SmallChange { get; set; } = 1;

        public int LargeChange { get; set; } = 5;

        public int TickFrequency { get; set; } = 1;

        /// <summary>Vertical alignment of the track in its box (kept).</summary>
        public VertAlignment Alignment { get; set; }

        /// <summary>How the editor sizes itself (kept).</summary>
        public TrackBarAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>Whether the editor sizes itself to its content (kept).</summary>
        public bool AutoSize { get; set; } = true;

        /// <summary>Whether tick labels are shown (kept).</summary>
        public bool ShowLabels { get; set; }

        /// <summary>Whether the value tooltip is shown (the stand-in always keeps it set).</summary>
        public bool ShowValueToolTip { get; set; }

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
