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

        /// <summary>Adds the entity drawn in the given colour (its own colour, no longer its layer's).</summary>
        public void Add(Entity entity, System.Drawing.Color color)
        {
            entity.Color = color;
            entity.ColorMethod = colorMethodType.byEntity;
            Add(entity);
        }

        /// <summary>Removes the selected entities from the list.</summary>
        public void DeleteSelected() => RemoveAll(e => e.Selected);

        /// <summary>Deselects every entity of the list.</summary>
        public void ClearSelection()
        {
            foreach (var e in this) e.Selected = false;
        }

        /// <summary>Regenerates every entity (its bounding box), with the options' chordal error or the default one.</summary>
        public void Regen(RegenOptions options)
        {
            double chordalErr = options?.ChordalErr ?? RegenOptions.DefaultChordalErr;
            // Over a copy: a work unit may add render entities to the list meanwhile.
            foreach (var entity in ToArray()) entity.Regen(chordalErr);
        }
    
        public void Regen() => Regen(null);

        /// <summary>Regenerates the curved entities (curves, surfaces, solids) with the given chordal error and angle.</summary>
        public void RegenAllCurved(double chordalErr, double maxAngle, object environment = null)
        {
            foreach (var entity in this)
                if (entity is ICurve || entity is Surface || entity is Brep)
                    entity.Regen(new RegenParams(chordalErr, maxAngle, environment));
        }

        public Point3D BoxMin { get; private set; }
        public Point3D BoxMax { get; private set; }

        /// <summary>The box around the boxes of the entities (null corners when none has one).</summary>
        public void UpdateBoundingBox()
        {
            Point3D min = null, max = null;
            foreach (var e in this)
            {
                if (e.BoxMin == null) e.Regen(RegenOptions.DefaultChordalErr);
                if (e.BoxMin == null) continue;
                if (min == null) { min = new Point3D(e.BoxMin); max = new Point3D(e.BoxMax); continue; }
                min.X = Math.Min(min.X, e.BoxMin.X); min.Y = Math.Min(min.Y, e.BoxMin.Y); min.Z = Math.Min(min.Z, e.BoxMin.Z);
                max.X = Math.Max(max.X, e.BoxMax.X); max.Y = Math.Max(max.Y, e.BoxMax.Y); max.Z = Math.Max(max.Z, e.BoxMax.Z);
            }
            BoxMin = min; BoxMax = max;
        }
    }
}
