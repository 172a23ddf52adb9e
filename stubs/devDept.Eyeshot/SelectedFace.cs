// Stand-in for devDept Eyeshot's SelectedFace: a picked face of an entity, by index (GetFace gives the brep face).
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedFace : SelectedSubItem
    {
        public SelectedFace(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index) { }

        /// <summary>The picked face of a brep; null when the item is no brep.</summary>
        public Brep.Face GetFace() => Item is Brep brep ? brep.Faces[Index] : null;
    }
}
