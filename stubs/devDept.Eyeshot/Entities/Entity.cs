// Stand-in for devDept Eyeshot's Entity: the base of everything a document holds (colour, layer, user data, bounding box, transforms).
using System;
using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public abstract partial class Entity : ICloneable, ISelectableItem, IDisposable
    {
        public Color Color { get; set; } = Color.Black;
        public colorMethodType ColorMethod { get; set; } = colorMethodType.byLayer;
        public string LayerName { get; set; } = "Default";
        public object EntityData { get; set; }
        /// <summary>Index of the group the entity belongs to; -1 for none.</summary>
        public int GroupIndex { get; set; } = -1;

        /// <summary>Visible when the entity and every block reference it is reached through are visible.</summary>
        public bool GetVisibility(System.Collections.Generic.IEnumerable<BlockReference> parents)
        {
            if (!Visible) return false;
            if (parents != null) foreach (var p in parents) if (!p.Visible) return false;
            return true;
        }
        public bool Visible { get; set; } = true;
        public bool Selected { get; set; }
        public float LineWeight { get; set; } = 1;
        public colorMethodType LineWeightMethod { get; set; } = colorMethodType.byLayer;
        public colorMethodType LineTypeMethod { get; set; } = colorMethodType.byLayer;
        /// <summary>The name of the line type the entity is drawn with (null: its layer's).</summary>
        public string LineTypeName { get; set; }
        public string MaterialName { get; set; }

        /// <summary>Corners of the axis-aligned box around the entity; set by Regen.</summary>
        public Point3D BoxMin { get; protected set; }
        public Point3D BoxMax { get; protected set; }
        /// <summary>The size of the box between BoxMin and BoxMax (zero before the box is known).</summary>
        public Size3D BoxSize => BoxMin == null || BoxMax == null ? new Size3D(0, 0, 0) : new Size3D(BoxMin, BoxMax);

        /// <summary>Recomputes what is derived from the geometry (here: the bounding box of <see cref="GetBoxPoints"/>, and a curve's
        /// tessellation within the chordal error as its vertices).</summary>
        public virtual void Regen(double chordalErr)
        {
            if (this is ICurve curve && !(this is LinearPath) && !(this is Point))
                Vertices = curve.ComputeTessellation(chordalErr);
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

        /// <summary>Moves the entity's vertices (derived entities move their own geometry).</summary>
        public virtual void TransformBy(Transformation transform)
        {
            var v = Vertices;
            if (v == null) return;
            for (int i = 0; i < v.Length; i++) v[i] = transform * v[i];
        }

        public void Translate(double dx, double dy, double dz = 0) => TransformBy(new Translation(dx, dy, dz));
        public void Translate(Vector3D delta) => TransformBy(new Translation(delta));
        public void Rotate(double angle, Vector3D axis) => TransformBy(new Rotation(angle, axis));
        public void Rotate(double angle, Vector3D axis, Point3D center) => TransformBy(new Rotation(angle, axis, center));
        public void Scale(double factor) => TransformBy(new Scaling(factor));
        public void Scale(Point3D center, double factor) => TransformBy(new Scaling(center, factor));
        public void Scale(double sx, double sy, double sz) => TransformBy(new Scaling(sx, sy, sz));
        public void Scale(Point3D center, double sx, double sy, double sz) => TransformBy(new Scaling(center, sx, sy, sz));
        /// <summary>Scales about the origin by the vector's components along X, Y and Z.</summary>
        public void Scale(Vector3D factors) => TransformBy(new Scaling(factors.X, factors.Y, factors.Z));

        /// <summary>A copy: the derived entity copies its geometry, this copies the common attributes (a member-wise copy where the entity adds nothing).</summary>
        public virtual object Clone() => CopyAttributesTo((Entity)MemberwiseClone());

        protected T CopyAttributesTo<T>(T target) where T : Entity
        {
            target.Color = Color;
            target.ColorMethod = ColorMethod;
            target.LayerName = LayerName;
            target.EntityData = EntityData;
            target.Visible = Visible;
            target.LineWeight = LineWeight;
            target.MaterialName = MaterialName;
            target.LineTypeName = LineTypeName;
            target.m_CopyOf = m_CopyOf;
            return target;
        }
            // ---- Drawing, bounding boxes, tessellation and serialization as the viewport calls them.
        // The renderer is plain: the drawing hooks do nothing; the boxes are computed from the geometry.
        public virtual Point3D[] Vertices { get; set; }

        public virtual void Regen(RegenParams data) => Regen(data.ChordalErr);

        public virtual object CloneWithTessellation() => Clone();

        public virtual devDept.Serialization.EntitySurrogate ConvertToSurrogate() => new devDept.Serialization.EntitySurrogate(this);

        /// <summary>Box of the entity, in the frame of the block references walked to reach it.</summary>
        /// <summary>Sets BoxMin and BoxMax to the box of the entity under the traversal's transformation.</summary>
        public virtual void UpdateBoundingBox(TraversalParams data)
        {
            if (ComputeBoundingBox(data, out var min, out var max))
            {
                BoxMin = min;
                BoxMax = max;
            }
        }

        protected virtual bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            boxMin = boxMax = null;
            foreach (var p0 in GetBoxPoints())
            {
                var p = data?.Transformation != null ? data.Transformation * p0 : p0;
                if (boxMin == null) { boxMin = new Point3D(p); boxMax = new Point3D(p); continue; }
                boxMin.X = Math.Min(boxMin.X, p.X); boxMin.Y = Math.Min(boxMin.Y, p.Y); boxMin.Z = Math.Min(boxMin.Z, p.Z);
                boxMax.X = Math.Max(boxMax.X, p.X); boxMax.Y = Math.Max(boxMax.Y, p.Y); boxMax.Z = Math.Max(boxMax.Z, p.Z);
            }
            return boxMin != null;
        }

        /// <summary>Extends the given box by the entity under the given transformation; false when it has no points.</summary>
        protected virtual bool CombineBoundingBox(Transformation transform, Point3D boxMin, Point3D boxMax)
        {
            if (!ComputeBoundingBox(new TraversalParams(transform), out var min, out var max)) return false;
            boxMin.X = Math.Min(boxMin.X, min.X); boxMin.Y = Math.Min(boxMin.Y, min.Y); boxMin.Z = Math.Min(boxMin.Z, min.Z);
            boxMax.X = Math.Max(boxMax.X, max.X); boxMax.Y = Math.Max(boxMax.Y, max.Y); boxMax.Z = Math.Max(boxMax.Z, max.Z);
            return true;
        }

        public virtual Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            return ComputeBoundingBox(new TraversalParams(), out var min, out var max) ? new[] { min, max } : new Point3D[0];
        }

        public virtual void UpdateOrientedBoundingBox(TraversalParams data, bool keepCurrent) { }
        public virtual bool IsInFrustum(FrustumParams data, Point3D center, double radius) => true;

        /// <summary>Whether the entity's bounding box (its vertices without one) reaches into the frustum.</summary>
        public virtual bool IsInFrustum(FrustumParams data)
        {
            if (BoxMin != null && BoxMax != null)
            {
                var corners = new System.Collections.Generic.List<Point3D>();
                foreach (double x in new[] { BoxMin.X, BoxMax.X })
                    foreach (double y in new[] { BoxMin.Y, BoxMax.Y })
                        foreach (double z in new[] { BoxMin.Z, BoxMax.Z })
                            corners.Add(new Point3D(x, y, z));
                return data.MayContain(corners);
            }
            return Vertices == null || data.MayContain(Vertices);
        }
        public virtual void Compile(CompileParams data) { }
        public virtual void Dispose() { }
        public virtual void MoveTo(DrawParams data) { }
        protected virtual void InitGraphicsData(RenderContextBase renderContext) { }
        protected virtual void DrawEntity(RenderContextBase context, object myParams) { }
        protected virtual void SetShader(DrawParams data) { }
        protected virtual void Render(RenderParams data) { }
        protected virtual void Draw(DrawParams data) { }
        protected virtual void DrawFast(DrawParams data) { }
        protected virtual void DrawFlat(DrawParams data) { }
        protected virtual void DrawFlatFast(DrawParams data) { }
        protected virtual void DrawFlatSelected(DrawParams data) { }
        protected virtual void DrawWire(DrawParams data) { }
        protected virtual void DrawWireframe(DrawParams data) { }
        protected virtual void DrawWireframeSelected(DrawParams data) { }
        protected virtual void DrawEdges(DrawParams data) { }
        protected virtual void DrawIsocurves(DrawParams data) { }
        protected virtual void DrawIsocurvesForFlat(DrawParams data) { }
        protected virtual void DrawSelected(DrawParams data) { }
        protected virtual void DrawSelectedVertices(DrawParams data) { }
        protected virtual void DrawVertices(DrawParams data) { }
        protected virtual void DrawNormals(DrawParams data) { }
        protected virtual void DrawDirection(DrawParams data) { }
        protected virtual void DrawHiddenLines(DrawParams data) { }
        protected virtual void DrawHiddenLinesFast(DrawParams data) { }
        protected virtual void DrawHiddenLinesMaterial(RenderParams data) { }
        protected virtual void DrawHiddenLinesMaterialFast(RenderParams data) { }
        protected virtual void DrawForShadow(RenderParams data) { }
        protected virtual bool DrawTrianglesForShadowMap(DrawEntitiesParams data) => false;
        protected virtual void DrawSilhouettes(DrawSilhouettesParams data) { }
        protected virtual void DrawForSelection(DrawForSelectionParams data) { }
        protected virtual void DrawForSelectionWireframe(DrawForSelectionParams data) { }
        protected virtual void DrawForSelectionVertices(DrawForSelectionParams data) { }
        protected virtual void DrawForSelectionFaces(DrawForSelectionParams data) { }
        protected virtual void DrawForSelectionEdges(DrawForSelectionParams data) { }
        protected virtual void ComputeOffsetOnCameraAxes(OffsetOnCameraAxesParams data) { }
        protected virtual void Animate(int frameNr) { }
    
        /// <summary>False keeps the entity out of viewport picking.</summary>
        public bool Selectable { get; set; } = true;
    
        /// <summary>What the viewport redoes for the entity on its next update.</summary>
        public regenType RegenMode { get; set; } = regenType.RegenAndCompile;

        // ---- Entity nature and compile state, as derived entities that draw their own buffers use them.
        /// <summary>What kind of geometry the entity draws as.</summary>
        protected entityNatureType entityNature;

        /// <summary>True while the entity compiles its drawing buffers.</summary>
        protected bool Compiling { get; set; }

        /// <summary>The entity's own drawing buffers (plain renderer: nothing in them is drawn).</summary>
        [NonSerialized] protected EntityGraphicsData drawData = new EntityGraphicsData();

        protected Entity() { }

        protected Entity(entityNatureType nature) { entityNature = nature; }
    }
}
