// Stand-in for DevExpress's SuperToolTipSetupArgs: the title and contents (text, image) a SuperToolTip is set up from.
namespace DevExpress.Utils
{
    public class SuperToolTipSetupArgs
    {
        public ToolTipItemSetup Title { get; } = new ToolTipItemSetup();

        public ToolTipItemSetup Contents { get; } = new ToolTipItemSetup();

        public ToolTipItemSetup Footer { get; } = new ToolTipItemSetup();
    }
}
