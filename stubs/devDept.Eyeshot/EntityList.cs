// Stand-in for devDept Eyeshot's EntityList: the entities of a block or document, in order.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class EntityList : List<Entity>
    {
        public EntityList() { }
        public EntityList(IEnumerable<Entity> entities) : base(entities) { }

        /// <summary>Regenerates every entity (its bounding box), with the options' chordal error or the default one.</summary>
        public void Regen(RegenOptions options)
        {
            double chordalErr = options?.ChordalErr ?? RegenOptions.DefaultChordalErr;
            foreach (var entity in this) entity.Regen(chordalErr);
        }
    }
}
