// Stand-in for devDept Eyeshot's Entity: the base of everything a document holds (colour, layer, user data, bounding box, transforms).
using System;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public abstract class Entity : ICloneable, ISelectableItem
    {
        public Color Color { get; set; } = Color.Black;
        public colorMethodType ColorMethod { get; set; } = colorMethodType.byLayer;
        public string LayerName { get; set; } = "Default";
        public object EntityData { get; set; }
        public bool Visible { get; set; } = true;
        public bool Selected { get; set; }
        public float LineWeight { get; set; } = 1;
        public string MaterialName { get; set; }

        /// <summary>Corners of the axis-aligned box around the entity; set by Regen.</summary>
        public Point3D BoxMin { get; protected set; }
        public Point3D BoxMax { get; protected set; }

        /// <summary>Recomputes what is derived from the geometry (here: the bounding box of <see cref="GetBoxPoints"/>).</summary>
        public virtual void Regen(double chordalErr)
        {
            Point3D min = null, max = null;
            foreach (var p in GetBoxPoints())
            {
                if (min == null) { min = new Point3D(p); max = new Point3D(p); continue; }
                min.X = Math.Min(min.X, p.X); min.Y = Math.Min(min.Y, p.Y); min.Z = Math.Min(min.Z, p.Z);
                max.X = Math.Max(max.X, p.X); max.Y = Math.Max(max.Y, p.Y); max.Z = Math.Max(max.Z, p.Z);
            }
            BoxMin = min; BoxMax = max;
        }

        /// <summary>Points whose box bounds the entity.</summary>
        protected virtual System.Collections.Generic.IEnumerable<Point3D> GetBoxPoints() { yield break; }

        public abstract void TransformBy(Transformation transform);

        public void Translate(double dx, double dy, double dz = 0) => TransformBy(new Translation(dx, dy, dz));
        public void Translate(Vector3D delta) => TransformBy(new Translation(delta));
        public void Rotate(double angle, Vector3D axis) => TransformBy(new Rotation(angle, axis));
        public void Rotate(double angle, Vector3D axis, Point3D center) => TransformBy(new Rotation(angle, axis, center));
        public void Scale(double factor) => TransformBy(new Scaling(factor));
        public void Scale(Point3D center, double factor) => TransformBy(new Scaling(center, factor));
        public void Scale(double sx, double sy, double sz) => TransformBy(new Scaling(sx, sy, sz));

        /// <summary>A deep copy: the derived entity copies its geometry, this copies the common attributes.</summary>
        public abstract object Clone();

        protected T CopyAttributesTo<T>(T target) where T : Entity
        {
            target.Color = Color;
            target.ColorMethod = ColorMethod;
            target.LayerName = LayerName;
            target.EntityData = EntityData;
            target.Visible = Visible;
            target.LineWeight = LineWeight;
            target.MaterialName = MaterialName;
            return target;
        }
    }
}
