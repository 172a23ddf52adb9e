/*
 * Builds solid or mesh extrusions from a set of curves on a background worker and then hands the
 * results to the workspace. Work fills ResultEntities and ResultEntitiesToRemove, and WorkComplete
 * later applies them, so Work must run first. In mesh mode, curves that join into closed chains
 * are extruded as regions; otherwise each input curve is extruded on its own. In brep mode, the
 * extruded bodies can be combined with BrepForBoolean by a boolean operation. In that case
 * BrepForBoolean is queued for removal and the boolean results take its place.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Region = devDept.Eyeshot.Entities.Region;

namespace MiteVex.LaserTools.Core.Geometry.WorkUnits
{
    public class LinearExtrusionWorkUnit : ACommandWorkUnit
    {
        /// <summary>
        /// Color given to extruded meshes; BrepColor is the matching color for brep results, and
        /// ColorMethodType is applied in both modes.
        /// </summary>
        private Color MeshColor { get; set; }
        private Color BrepColor { get; set; }

        private colorMethodType ColorMethodType { get; set; }
        public BooleanBodyMode BooleanMode { get; set; }
        public Brep BrepForBoolean { get; set; }
        public double DraftAngle { get; set; }
        public bool ExtrudeAsMesh { get; set; }
        public IList<ICurve> ExtrudeCurves { get; set; }
        public Vector3D ExtrusionVector { get; set; }
        public double MeshTesselationTolerance { get; set; }
        public Vector3D OffsetVector { get; set; }
        /// <summary>
        /// Both result lists are recreated at the start of every Work run, so they are null until
        /// Work has run once.
        /// </summary>
        public List<Entity> ResultEntities { get; set; }
        /// <summary>
        /// Holds at most BrepForBoolean, and only when a boolean operation was performed.
        /// </summary>
        public List<Entity> ResultEntitiesToRemove { get; set; }

        public LinearExtrusionWorkUnit(ACommand cmd, System.Drawing.Color meshColor, System.Drawing.Color brepColor, colorMethodType colorMethod) : base(cmd)
        {
            this.MeshColor = meshColor;
            this.BrepColor = brepColor;
            this.ColorMethodType = colorMethod;
        }

        /// <summary>
        /// Used without a command; the target model is stored in Viewport instead.
        /// </summary>
        public LinearExtrusionWorkUnit(DocumentModel model, System.Drawing.Color meshColor, System.Drawing.Color brepColor, colorMethodType colorMethod) : base(null)
        {
            this.MeshColor = meshColor;
            this.BrepColor = brepColor;
            this.ColorMethodType = colorMethod;

            this.Viewport = model;
        }

        protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                this.StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                ResultEntities = new List<Entity>();
                ResultEntitiesToRemove = new List<Entity>();

                if (ExtrudeAsMesh)
                {
                    // Curves whose ends lie within 0.01 of each other are joined into chains
                    // before the closed test.
                    var connectedCurves = devDept.Geometry.Utility.GetConnectedCurves(ExtrudeCurves, 0.01);

                    //Come here if all curves are closed and a Region is to be formed
                    if (connectedCurves.All((c) => c.IsClosed))
                    {
                        // Each closed chain becomes one region; a region that fails to extrude is
                        // logged and skipped, so the other regions still produce meshes.
                        var regions = connectedCurves.Select((cc) => new Region(cc)).ToList();
                        foreach (var r in regions)
                        {
                            try
                            {
                                ResultEntities.Add(

                                    r.ExtrudeAsMesh(ExtrusionVector,
                                    this.MeshTesselationTolerance, Mesh.natureType.Plain));
                            }
                            catch
                            {
                                this.AppendToLog("Could not extrude region.");
                            }
                        }
                    }
                    else
                        ResultEntities.AddRange(ExtrudeCurves.Select(
                            (cc) => cc.ExtrudeAsMesh(ExtrusionVector, this.MeshTesselationTolerance, Mesh.natureType.Plain)));

                    // Every mesh from either branch is moved by OffsetVector and recolored after
                    // extrusion.
                    ResultEntities.ForEach((ent) =>
                    {
                        ent.Translate(OffsetVector);
                        ent.Color = this.MeshColor;
                        ent.ColorMethod = this.ColorMethodType;
                    });
                }
                else
                {
                    // DraftAngle and OffsetVector are passed to the brep extrusion itself.
                    IEnumerable<Brep> breps = BRepUtil.Extrude(ExtrudeCurves, ExtrusionVector, DraftAngle, OffsetVector);

                    if (this.BooleanMode != BooleanBodyMode.None && this.BrepForBoolean != null)
                    {
                        // Running set of bodies, starting with BrepForBoolean; each extruded body
                        // is applied to every body in the set, and the outputs form the next set.
                        var initial = new List<Brep>() { this.BrepForBoolean };
                        foreach (var br in breps)
                        {
                            var result = new List<Brep>();
                            foreach (var x in initial)
                            {
                                Brep[] results = null;
                                if (BooleanMode == BooleanBodyMode.Intersect)
                                    results = Brep.Intersection(br, x);
                                else if (BooleanMode == BooleanBodyMode.Union)
                                    results = Brep.Union(br, x);
                                else if (BooleanMode == BooleanBodyMode.Subtract)
                                    results = Brep.Difference(x, br);

                                // An operation that returns null adds nothing, so that body drops
                                // out of the running set.
                                if (results != null)
                                    result.AddRange(results);
                            }

                            initial = result;
                        }

                        // The original body is replaced by the boolean results, so it is queued
                        // for removal from the workspace.
                        this.ResultEntitiesToRemove.Add(this.BrepForBoolean);
                        breps = initial;
                    }

                    foreach (var br in breps)
                    {
                        br.Color = this.BrepColor;
                        br.ColorMethod = this.ColorMethodType;
                    }

                    this.ResultEntities.AddRange(breps);

                    // Every brep in ResultEntities is moved by OffsetVector here, including the
                    // boolean results.
                    ResultEntities.ForEach((ent) => { ent.Translate(OffsetVector); });
                }
            }
            catch
            {
                // Exceptions reach the caller unchanged; the finally block still stops the
                // animation.
                throw;
            }
            finally
            {
                this.StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            // Removal runs before adding, so the replaced boolean body leaves the workspace before
            // its results are added.
            foreach (var rem in ResultEntitiesToRemove)
                environment.Entities.Remove(rem);
            foreach (var ent in ResultEntities)
                environment.Entities.Add(ent);
        }
    }
}
