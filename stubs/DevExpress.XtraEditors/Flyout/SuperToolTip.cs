// Stand-in for DevExpress's SuperToolTip: a rich tool tip of a button: its title, text and image (kept, not shown).
namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public string Title { get; private set; }

        public string Text { get; private set; }

        public System.Drawing.Image Image { get; private set; }

        /// <summary>Takes the title and the contents' text and image from the setup.</summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            Title = args.Title.Text;
            Text = args.Contents.Text;
            Image = args.Contents.Image;
        }
    }
}
