// Stand-in for devDept Eyeshot's ISelectableItem: what a viewport selection can point at (entities, and their faces, edges, vertices through SelectedSubItem).
namespace devDept.Eyeshot
{
    public interface ISelectableItem
    {
        bool Selected { get; set; }
        bool Selectable { get; set; }
        /// <summary>Whether the item is selected in the block-reference path given (its own flag at the top level).</summary>
        bool GetSelection(System.Collections.Generic.Stack<devDept.Eyeshot.Entities.BlockReference> parents);
    }
}
