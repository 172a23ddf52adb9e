// Stand-in for devDept Eyeshot's ISelectableItem: what a viewport selection can point at (entities, and their faces, edges, vertices through SelectedSubItem).
namespace devDept.Eyeshot
{
    public interface ISelectableItem
    {
        bool Selected { get; set; }
    }
}
