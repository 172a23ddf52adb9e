// Stand-in for DevExpress's drag-and-drop InsertType: where a drop puts the data relative to the row under the mouse.
namespace DevExpress.Utils.DragDrop
{
    public enum InsertType
    {
        None,
        Before,
        After,
        AsChild,
        Top = Before,
        Bottom = After
    }
}
