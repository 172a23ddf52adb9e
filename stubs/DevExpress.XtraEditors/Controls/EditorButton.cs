// Stand-in for DevExpress's EditorButton: a button inside an editor (kind, caption).
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        // The form a designer writes: kind, caption, width, enabled, visible, left side, image, shortcut, the looks of the four states,
        // tool tip, tag, rich tool tip and its anchor.
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            DevExpress.Utils.KeyShortcut shortcut, DevExpress.Utils.SerializableAppearanceObject appearance, DevExpress.Utils.SerializableAppearanceObject appearanceHovered,
            DevExpress.Utils.SerializableAppearanceObject appearancePressed, DevExpress.Utils.SerializableAppearanceObject appearanceDisabled, string toolTip, object tag,
            DevExpress.Utils.SuperToolTip superTip, DevExpress.Utils.ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption ?? string.Empty;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageOptions = imageOptions;
            Shortcut = shortcut;
            ToolTip = toolTip;
            Tag = tag;
        }

        public int Width { get; set; } = -1;

        public bool Enabled { get; set; } = true;

        public bool IsLeft { get; set; }

        public EditorButtonImageOptions ImageOptions { get; set; }

        public DevExpress.Utils.KeyShortcut Shortcut { get; set; }

        public string ToolTip { get; set; }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;

        public object Tag { get; set; }
    }
}
