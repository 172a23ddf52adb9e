/*
 * Keeps one model's working state: the entity currently standing for each body, plus the sketches,
 * 3D sketches and work points, axes and planes to show with it. Bodies are keys of a dictionary
 * whose value is the body's current geometry, where null means the body has none yet. GetEntities
 * is the main consumer: it snapshots every collection, styles each body entity from the viewport's
 * CAD settings, and collects everything into one render list. It then sizes work planes and axes
 * to the bounding box of the rest. The copy constructor gives a new state that can change
 * membership without touching the source.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD {
    public class ModelState {
        public ModelState(Model m) {
            Model = m;
            // Every body of the model starts with no geometry, so GetEntities skips it until
            // SetBodyState gives it an entity.
            m_BodyStates = Model.Bodies.ToDictionary(b => b, b => (Entity)null);
            Sketches = new List<Sketch>();
            Sketches3D = new List<Sketch3D>();
            WorkAxes = new List<WorkAxisFeature>();
            WorkPlanes = new List<WorkPlaneFeature>();
            WorkPoints = new List<WorkPointFeature>();
        }
        public ModelState(ModelState another) {
            Model = another.Model;
            // The dictionary and lists are new, so adding or removing members affects only this
            // state, but the Body, Entity and feature objects inside are the same instances as in
            // the source.
            m_BodyStates = new Dictionary<Body, Entity>(another.m_BodyStates);
            Sketches = new List<Sketch>(another.Sketches);
            Sketches3D = new List<Sketch3D>(another.Sketches3D);
            WorkAxes = new List<WorkAxisFeature>(another.WorkAxes);
            WorkPlanes = new List<WorkPlaneFeature>(another.WorkPlanes);
            WorkPoints = new List<WorkPointFeature>(another.WorkPoints);
        }

        public Model Model { get; }
        public IEnumerable<Body> Bodies => m_BodyStates.Keys;
        public List<Sketch> Sketches { get; }
        public List<Sketch3D> Sketches3D { get; }
        public List<WorkPointFeature> WorkPoints { get; }
        public List<WorkAxisFeature> WorkAxes { get; }
        public List<WorkPlaneFeature> WorkPlanes { get; }

        /// <summary>
        /// Checks that the entity kind matches the body's BodyType before storing it: mesh bodies
        /// need MeshWithIDs, point clouds need an Eyeshot PointCloud, and every other type is
        /// treated as BREP and needs BrepWithIDs. A null entity passes for any type and clears the
        /// state. A body not yet known is added by the indexer.
        /// </summary>
        public void SetBodyState(Body b, Entity e) {
            if (e != null) {
                switch (b.BodyType) {
                    case BodyTypes.Mesh:
                        if (e is MeshWithIDs) break;
                        else throw new System.ArgumentException("Body state for a mesh body must be MeshWithIDs.");
                    case BodyTypes.PointCloud:
                        if (e is devDept.Eyeshot.Entities.PointCloud) break;
                        else throw new System.ArgumentException("Body state for a mesh body must be PointCloudWithIDs.");
                    default: //BREP
                        if (!(e is BrepWithIDs body)) throw new System.ArgumentException("Body state for a brep body must be BodyWithIDs.");
                        // The BREP entity has FixIDs run on it before it is stored, so callers get
                        // it back already processed.
                        body.FixIDs();
                        break;
                }
            }
            m_BodyStates[b] = e;
        }
        /// <summary>
        /// Returns null both for a body that is not in the state and for a body whose state is
        /// empty, so callers cannot tell these apart.
        /// </summary>
        public Entity GetBodyState(Body b) {
            if (m_BodyStates.TryGetValue(b, out Entity e)) return e;
            return null;
        }
        internal List<Entity> GetEntities(Model mdl) {
            List<Entity> ret = new List<Entity>();
            List<KeyValuePair<Body, Entity>> bodies;
            List<Sketch> sketches;
            List<Sketch3D> sketches3D;
            List<WorkPointFeature> workPoints;
            List<WorkAxisFeature> workAxes;
            List<WorkPlaneFeature> workPlanes;
            // Copies every collection under a lock on this object, and the slower styling and
            // bounding-box work below runs on these copies.
            lock (this) {
                bodies = m_BodyStates.ToList();
                sketches = Sketches.ToList();
                sketches3D = Sketches3D.ToList();
                workPoints = WorkPoints.ToList();
                workAxes = WorkAxes.ToList();
                workPlanes = WorkPlanes.ToList();
            }
            foreach (var kvp in bodies) {
                if (kvp.Value == null) continue;
                EntityDisplayInfo info = kvp.Key.DisplayInfo;
                if (kvp.Value is devDept.Eyeshot.Entities.PointCloud pc) {
                    pc.LineWeight = mdl.Viewport.Settings.CADSettings.PointCloudWeight;
                    pc.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                    // A body without its own DisplayInfo falls back to the model's default for its
                    // kind, applied below.
                    info ??= mdl.PointCloudBodyDisplayInfo;
                } else if (kvp.Value is devDept.Eyeshot.Entities.Brep brep) {
                    brep.Color = mdl.Viewport.Settings.CADSettings.BRepColor;
                    brep.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                    info ??= mdl.BrepBodyDisplayInfo;
                } else if (kvp.Value is devDept.Eyeshot.Entities.Mesh mesh) {
                    mesh.Color = mdl.Viewport.Settings.CADSettings.MeshColor;
                    mesh.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                    info ??= mdl.MeshBodyDisplayInfo;
                }
                // The body's name travels on the entity as EntityData only when one is defined,
                // otherwise stale data is cleared.
                if (kvp.Key.NameDefined) kvp.Value.EntityData = kvp.Key.Name;
                else kvp.Value.EntityData = null;
                info.ApplyTo(kvp.Value, mdl.Viewport);
                kvp.Value.Visible = kvp.Key.Visible;
            }       
            // The result is built in a set order: body entities, sketch entities, 3D sketch
            // entities, work point entities, and last the work plane and work axis entities.
            ret.AddRange(bodies.Select(kvp => kvp.Value).Where(e => e != null));
            ret.AddRange(sketches.ToList().Select(s => s.SketchEntity));
            foreach (Sketch3D s3d in sketches3D) {
                List<Entity> ents = s3d.Entities.OwnedEntities;
                foreach (var ent in ents) {
                    if (ent is devDept.Eyeshot.Entities.Point) {
                        ent.Color = System.Drawing.Color.LightBlue;
                        ent.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                        // Points are drawn 8 units wide and curves 2, both multiplied by
                        // Constants.DpiScale, so at a scale of 1.5 a point is 12 wide.
                        ent.LineWeight = 8 * Constants.DpiScale;
                        ent.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                    } else if (ent is devDept.Eyeshot.Entities.ICurve) {
                        ent.Color = System.Drawing.Color.LightBlue;
                        ent.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                        ent.LineWeight = 2 * Constants.DpiScale;
                        ent.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                    }
                }
                ret.AddRange(ents);
            }
            ret.AddRange(workPoints.ToList().SelectMany(wp => wp.Entities.OwnedEntities));
            // Entities that have never been regenerated have no bounding box, and BuildAABB needs
            // one for each.
            foreach (Entity e in ret) {
                if (e.BoxMin == null || e.BoxMax == null) e.Regen(1);
            }
            BoundingBoxUtil.BuildAABB(ret, out Point3D min, out Point3D max);
            // With nothing to bound, min falls back to the origin and max to a copy of it, giving
            // an empty box at the origin for the work features.
            if (min == null) min = new Point3D();
            if (max == null) max = min.Copy();
            Point3D[] bbCorners = BoundingBoxUtil.GetCorners(min, max);
            // Work planes and axes are sized to the box of everything else and only then added, so
            // their own extent never enlarges the box they are fitted to.
            workPlanes.ForEach(wp => wp.ScaleEntities(min, max, bbCorners));
            workAxes.ForEach(wp => wp.ScaleEntities(min, max, bbCorners));
            ret.AddRange(workPlanes.SelectMany(wp => wp.Entities.OwnedEntities));
            ret.AddRange(workAxes.SelectMany(wp => wp.Entities.OwnedEntities));
            return ret;
        }
        internal void AddBody(Body b) {
            // A body that is already present keeps its current state.
            if (!m_BodyStates.ContainsKey(b)) m_BodyStates.Add(b, null);
        }
        internal void RemoveBody(Body b) {
            m_BodyStates.Remove(b);
        }
        /// <summary>
        /// Searches the states one by one and returns the first body whose entity matches, or null.
        /// Passing null returns the first body that has no state.
        /// </summary>
        public Body GetBody(Entity b) {
            foreach (KeyValuePair<Body, Entity> kvp in m_BodyStates) {
                if (kvp.Value == b) return kvp.Key;
            }
            return null;
        }
        /// <summary>
        /// Bounds only bodies with a state, sketches and 3D sketches. Work features are left out
        /// and no lock is taken. An empty result gives the origin for both corners.
        /// </summary>
        internal void GetBoundingBox(out Point3D min, out Point3D max) {
            List<Entity> ents = new List<Entity>(m_BodyStates.Values);
            ents.AddRange(Sketches.Select(s => s.SketchEntity));
            ents.AddRange(Sketches3D.SelectMany(s => s.Entities.OwnedEntities));
            ents.RemoveAll(ent => ent == null);
            foreach (Entity e in ents) {
                if (e.BoxMin == null || e.BoxMax == null) e.Regen(1);
            }
            BoundingBoxUtil.BuildAABB(ents, out min, out max);
            if (min == null) min = new Point3D();
            if (max == null) max = new Point3D();
        }
        private Dictionary<Body, Entity> m_BodyStates;
    }       
}
