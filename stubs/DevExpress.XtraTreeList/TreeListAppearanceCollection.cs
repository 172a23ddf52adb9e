// Stand-in for DevExpress's TreeListAppearanceCollection: the looks of a TreeList's focused and unfocused selected rows (kept).
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();

        public AppearanceObject SelectedRow { get; } = new AppearanceObject();

        public AppearanceObject Row { get; } = new AppearanceObject();
    }
}
