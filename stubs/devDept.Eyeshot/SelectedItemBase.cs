// Stand-in for devDept Eyeshot's SelectedItemBase: what every selected item has, the item picked.
namespace devDept.Eyeshot
{
    public abstract class SelectedItemBase
    {
        public ISelectableItem Item { get; set; }
    }
}
