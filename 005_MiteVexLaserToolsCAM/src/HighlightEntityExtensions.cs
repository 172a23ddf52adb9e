/*
 * Lets a whole CAM component be highlighted or unhighlighted in one call. Each entity the
 * component owns is wrapped as a SelectedItem carrying the component's reference stack, and the
 * resulting list goes to HighlightEntity's own Add or Remove. A null component is a no-op.
 */
using System.Collections.Generic;

using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.CAM.Features;

using Eyeshot = devDept.Eyeshot;
using Entities = devDept.Eyeshot.Entities;
using Blocks = devDept.Eyeshot.Entities.BlockReference;

namespace MiteVex.LaserTools.CAM
{
    public static class HighlightEntityExtensions
    {
        public static void Add(this HighlightEntity he, ACAMComponent comp, bool autoCompile = true)
        {
            if (comp is null)
                return;

            // The reference stack is fetched once, and that one instance is shared by every
            // SelectedItem built below.
            var initialrefStack = comp.GetReferenceStack();
            he.Add(comp.Entities.OwnedEntities.ConvertAll(ent => new Eyeshot.SelectedItem(initialrefStack, ent)), autoCompile);
        }

        public static void Remove(this HighlightEntity he, ACAMComponent comp, bool autoCompile = true)
        {
            if (comp is null)
                return;

            var initialrefStack = comp.GetReferenceStack();
            he.Remove(comp.Entities.OwnedEntities.ConvertAll(ent => new Eyeshot.SelectedItem(initialrefStack, ent)), autoCompile);
        }
    }
}
