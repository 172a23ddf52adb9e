// Stand-in for devDept Eyeshot's ProgressBar: the progress bar a viewport shows while a work unit runs, with its cancel button (plain: nothing is drawn).
namespace devDept.Eyeshot.Control
{
    public class ProgressBar
    {
        public ToolBarButton CancelButton { get; } = new ToolBarButton();
        public bool Visible { get; set; }
        public string Text { get; set; }
        public int Value { get; set; }
        public bool ShowPercentText { get; set; } = true;
    }
}
