/*
 * Wraps a constraint-solver sketch entity on a work plane as a model feature, keeps a string-ID
 * lookup of the sketch's curves, and runs an interactive edit session. Child features feed their
 * owned entities into the sketch entity whenever they are added, removed, replaced or recomputed,
 * and Compute recomputes them only while this sketch is the viewport's current sketch. StartEdit
 * moves the model to the state after this sketch, opens editing, recomputes the children, clears
 * the undo history and starts the modify handler. AcceptEdit or CancelEdit then exits editing and
 * unhooks the command stack. The ID lookup is rebuilt from the curve list after construction,
 * undo, redo and cancel, and is kept in step by the link and delete events in between.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using MiteVex.LaserTools.CAD.Interfaces;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class Sketch : AFeature, IHaveID, IModelStateOperator
    {
        /// <summary>
        /// Maps string IDs to the sketch's curves, with each ID stored in the entity's EntityData;
        /// RebuildIDCollection replaces the whole collection, while the link and delete handlers
        /// update it in place.
        /// </summary>
        private ObjectIDCollection<Entity> m_CurveIDCollection;
        /// <summary>
        /// Built from the plane only in Compute, so both Project overloads depend on Compute having
        /// run at least once.
        /// </summary>
        private Frame m_PlaneFrame;
        /// <summary>
        /// Created in both constructors; StartModify and StopModify start and stop it around edit
        /// sessions and active commands.
        /// </summary>
        private SketchModifyHandler m_ModifyHandler;
        private bool m_CommandActive = false;

        public bool SelfComputesChildren { get; } = true;

        /// <summary>
        /// Creates a fresh solver sketch on the plane's geometry whose only content is an origin
        /// point fixed at (0,0), which gives the solver an anchor. A null or empty id draws the
        /// next ID from Model.Sketches.
        /// </summary>
        public Sketch(Model mdl, string name, WorkPlaneFeature plane, string id = null) : base(name, mdl.Doc, new ModelFeatureEntityCollection())
        {
            SupportsGrid = true;
            
            Plane = plane;

            devDept.Geometry.ConstraintSolver.Sketch geo = new devDept.Geometry.ConstraintSolver.Sketch(plane.Geometry);
            SketchPoint o = geo.AddPoint(new Point2D());
            geo.AddConstraintFixedPoint(o);
            SketchEntity = new SketchEntity(geo);
            Entities.Add(SketchEntity);
            Model = mdl;

            if (string.IsNullOrEmpty(id))
            {
                ID = Model.Sketches.NextID();
            }
            else
            {
                ID = id;
            }

            // ID and SketchEntity must already be set here, because RebuildIDCollection reads
            // both.
            m_ModifyHandler = new SketchModifyHandler(this);

            RebuildIDCollection();
            RegisterEvents();
        }

        /// <summary>
        /// Rebuilds the sketch from XML by resolving the Plane and SketchEntity attribute values
        /// through the context's feature and entity tables, which ConvertToXElement fills with the
        /// same keys.
        /// </summary>
        public Sketch(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Model = ctx.Doc.Definition as Model;
            SupportsGrid = true;

            AFeature plane = ctx.Features[elmt.Attribute("Plane")];
            Plane = plane as WorkPlaneFeature;
            // When the stored feature is not a WorkPlaneFeature, it has been converted during
            // loading, so the replacement is looked up in the converted-feature dictionary.
            if (Plane == null)
            {
                Plane = ctx.ConvertedFeatureDictionary[plane] as WorkPlaneFeature;
            }

            SketchEntity = ctx.Entities[elmt.Attribute("SketchEntity")] as SketchEntity;
            ID = elmt.Attribute("SketchID").Value;

            LocalFrame = new Frame();
            m_ModifyHandler = new SketchModifyHandler(this);

            RebuildIDCollection();

            RegisterEvents();
        }

        /// <summary>
        /// Holds the result of the most recent SystemSolved event from the sketch entity.
        /// </summary>
        public solveFailureType SolutionState { get; private set; }

        public event EventHandler SketchSolved;

        /// <summary>
        /// Projection of given 3D point onto my plane. Eg. applies my own frame transformation.
        /// </summary>
        public Point2D Project(Point3D p)
        {
            return m_PlaneFrame.ToLocalPoint(p);
        }

        /// <summary>
        /// Projection of given 3D vector onto my plane. Eg. applies my own frame transformation.
        /// </summary>
        public Vector2D Project(Vector3D v)
        {
            return m_PlaneFrame.ToLocalVector(v);
        }

        /// <summary>
        /// Subscribes once per constructor to solver events, child-feature collection changes and
        /// this feature's own status changes.
        /// </summary>
        private void RegisterEvents()
        {
            SketchEntity.SystemSolved += SketchEntity_SystemSolved;
            SketchEntity.SketchCurveLinked += SketchEntity_SketchCurveLinked;
            SketchEntity.SketchCurveDeleted += SketchEntity_SketchCurveDeleted;

            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesRemoved += Features_FeaturesRemoved;
            Features.FeaturesReplaced += Features_FeatureReplaced;

            Status.StatusChanged += Status_StatusChanged;
        }

        /// <summary>
        /// When this sketch goes OutOfDate, each child that is currently OK is also marked
        /// OutOfDate; children that are already in another state keep it.
        /// </summary>
        private void Status_StatusChanged(object sender, StatusEventArgs e)
        {
            if (Status.Status == FeatureStatusEnum.OutOfDate)
            {
                foreach (AFeature feat in Features)
                {
                    if (feat.Status.Status == FeatureStatusEnum.OK)
                    {
                        feat.Status.Status = FeatureStatusEnum.OutOfDate;
                    }
                }
            }
        }
        public ICurve GetCurveByID(string id)
        {
            return m_CurveIDCollection[id] as ICurve;
        }
        private void SketchEntity_SystemSolved(object source, SolveEventArgs e)
        {
            SolutionState = e.Result;

            SketchSolved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Keeps the ID lookup in step with solver deletions; a count mismatch with the curve list
        /// is only logged and not corrected.
        /// </summary>
        private void SketchEntity_SketchCurveDeleted(object source, SketchEntity.SketchCurveDeletedEventArgs e)
        {
            m_CurveIDCollection.Remove(e.DeletedSketchCurve);
            if (m_CurveIDCollection.Count != SketchEntity.CurveList.Count)
            {
                Log.Warning("Sketch entity count mismatch.");
            }
        }

        /// <summary>
        /// Adds each newly linked curve to the ID lookup, which is expected to assign its ID; as
        /// with deletion, a mismatch is only logged.
        /// </summary>
        private void SketchEntity_SketchCurveLinked(object source, SketchEntity.SketchCurveLinkedEventArgs e)
        {
            m_CurveIDCollection.Add(e.AddedSketchCurve);
            if (m_CurveIDCollection.Count != SketchEntity.CurveList.Count)
            {
                Log.Warning("Sketch entity count mismatch.");
            }
        }

        #region IHaveID properties
        public string ID { get; }
        #endregion

        public Model Model { get; }
        public WorkPlaneFeature Plane { get; private set; }
        public SketchEntity SketchEntity { get; private set; }
        public bool UndoReady
        {
            get { return SketchEntity.UndoReady; }
        }

        public bool RedoReady
        {
            get { return SketchEntity.RedoReady; }
        }

        /// <summary>
        /// The ID lookup is rebuilt after undo because the restored curve list can differ from the
        /// curves it currently tracks.
        /// </summary>
        public void Undo()
        {
            if (!UndoReady) { return; }

            SketchEntity.Undo();

            RebuildIDCollection();
        }

        public void Redo()
        {
            if (!RedoReady) { return; }

            SketchEntity.Redo();
            RebuildIDCollection();
        }

        public override void Compute()
        {
            Compute(Model.CurrentState);
        }

        /// <summary>
        /// Copies the input state and appends this sketch to it, then refreshes the plane frame and
        /// the entity's plane. Children are recomputed only while this sketch is being edited;
        /// otherwise the method returns OK at once. Each child has its old entities removed, is
        /// computed, and has its new entities added. The first child that does not end OK sets this
        /// sketch to Error and stops the loop, so later children are left uncomputed.
        /// </summary>
        public ModelState Compute(ModelState input)
        {
            Status.Status = FeatureStatusEnum.Computing;
            ModelState output = new ModelState(input);
            output.Sketches.Add(this);

            m_PlaneFrame = new Frame(Plane.Geometry);

            if (SketchEntity != null)
            {
                SketchEntity.Plane = Plane.Geometry;
            }

            // Outside edit mode the children's entities stay as they were last added to the sketch
            // entity.
            if (Model.Viewport.CurrentSketch != SketchEntity)
            {
                Status.Status = FeatureStatusEnum.OK;
                return output;
            }

            foreach (AFeature feat in Features)
            {
                foreach (Entity ent in feat.Entities.OwnedEntities)
                {
                    // Removes the stale entities before recomputing, since the child may replace
                    // the entities it owns.
                    RemoveEntity(ent);
                }

                if (feat is AModelFeature modfeat)
                {
                    // Model features chain the state along, so each child sees what the children
                    // before it produced.
                    output = modfeat.Compute(output);
                }
                else
                {
                    feat.Compute();
                }

                if (feat.Status.Status != FeatureStatusEnum.OK)
                {
                    Status.Status = FeatureStatusEnum.Error;
                    return output;
                }

                foreach (Entity ent in feat.Entities.OwnedEntities)
                {
                    AddEntity(ent);
                }
            }

            SketchEntity.UpdateAndInvalidate();
            Status.Status = FeatureStatusEnum.OK;

            return output;
        }

        /// <summary>
        /// Order matters: the model is set to the state just after this sketch first, then the
        /// sketch entity enters edit mode in the viewport, children are recomputed into it, history
        /// is cleared, and only then does the modify handler start.
        /// </summary>
        public void StartEdit()
        {
            try
            {
                // Exceptions from restoring the model state are swallowed, so editing still
                // starts.
                Model.SetToStateAfter(this, true);
            }
            catch
            {

            }

            if (Model?.Viewport?.ParentForm is IMainAppForm docForm)
            {
                // Subscribed here and unsubscribed in AcceptEdit and CancelEdit, so modification
                // pauses while other commands run.
                docForm.Application.CmdManager.CommandStack.ActiveCommandChanged += CommandStack_ActiveCommandChanged;
            }

            // Set viewport globals
            m_ModifyHandler.Viewport = Model.Viewport;

            SketchEntity.Edit(Model.Viewport);

            Model.Doc.ActiveFeature = this;

            Model.Viewport.ActiveViewport.OriginSymbol.Visible = false;

            // update all depndent features
            foreach (AFeature feat in Features)
            {
                // Failures in a child are swallowed per child, so one failing child does not stop
                // the others; unlike Compute, the returned ModelState is discarded here.
                try
                {
                    foreach (Entity ent in feat.Entities.OwnedEntities)
                    {
                        RemoveEntity(ent);
                    }

                    if (feat is AModelFeature modfeat)
                    {
                        modfeat.Compute(Model.CurrentState);
                    }
                    else
                    {
                        feat.Compute();
                    }

                    foreach (Entity ent in feat.Entities.OwnedEntities)
                    {
                        AddEntity(ent);
                    }
                }
                catch
                {

                }
            }

            SketchEntity.UpdateAndInvalidate();

            // Clearing history means undo cannot step back past the start of the edit; it also
            // raises SketchSolved.
            ClearHistory();

            StartModify();
        }

        /// <summary>
        /// Stops the modify handler while any command is active and restarts it once the stack has
        /// no active command.
        /// </summary>
        private void CommandStack_ActiveCommandChanged(object sender, EventArgs e)
        {
            if ((sender as ICommandStack).ActiveCommand == null)
            {
                // command was previously active but is now inactive
                StartModify();
                return;
            }

            // command is active
            StopModify();
        }

        /// <summary>
        /// Only acts while this sketch is the one in edit mode; it exits with changes kept, then
        /// clears the active feature only if it is still this sketch.
        /// </summary>
        public void AcceptEdit()
        {
            // Don't do anything if this sketch edit mode isn't underway
            if (Model.Viewport.CurrentSketch != SketchEntity)
            {
                return;
            }

            StopModify();
            Model.Viewport.CurrentSketch.Exit(true);

            if (Model.Viewport.Doc.ActiveFeature == this)
            {
                Model.Viewport.Doc.ActiveFeature = null;
            }

            // Dirty ends false and Status ends OK, but each intermediate value is set first.
            // Setting OutOfDate runs Status_StatusChanged, which marks every OK child OutOfDate
            // before this sketch itself returns to OK.
            Dirty.Value = true;
            Dirty.Value = false;

            Status.Status = FeatureStatusEnum.OutOfDate;
            Status.Status = FeatureStatusEnum.OK;

            if (Model?.Viewport?.ParentForm is IMainAppForm docForm)
            {
                docForm.Application.CmdManager.CommandStack.ActiveCommandChanged -= CommandStack_ActiveCommandChanged;
            }

            NotifyChanged();

            Model.Update();

            Model.Viewport.ActiveViewport.OriginSymbol.Visible = true;
        }

        /// <summary>
        /// Discards the edit by exiting with false. Unlike AcceptEdit, it does not touch Dirty or
        /// Status and does not call NotifyChanged; it only rebuilds the ID lookup to match the
        /// curve list after exit.
        /// </summary>
        public void CancelEdit()
        {
            // Don't do anything if this sketch edit mode isn't underway
            if (Model.Viewport.CurrentSketch != SketchEntity)
            {
                return;
            }

            StopModify();
            Model.Viewport.CurrentSketch.Exit(false);

            if (Model.Viewport.Doc.ActiveFeature == this)
            {
                Model.Viewport.Doc.ActiveFeature = null;
            }

            RebuildIDCollection();

            if (Model?.Viewport?.ParentForm is IMainAppForm docForm)
            {
                docForm.Application.CmdManager.CommandStack.ActiveCommandChanged -= CommandStack_ActiveCommandChanged;
            }

            Model.Update();

            Model.Viewport.ActiveViewport.OriginSymbol.Visible = true;
        }

        private void ClearHistory()
        {
            SketchEntity.ClearHistory();
            SketchSolved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Creates a collection scoped by this sketch's ID that reads and writes curve IDs through
        /// EntityData, seeded with every current curve in list order.
        /// </summary>
        private void RebuildIDCollection()
        {
            m_CurveIDCollection = new ObjectIDCollection<Entity>(ID,
                e => e.EntityData as string,
                (e, curveId) => e.EntityData = curveId,
                SketchEntity.CurveList.ConvertAll(c => c as Entity));
        }

        /// <summary>
        /// A null handler makes this a no-op, and any exception from starting is swallowed.
        /// </summary>
        private void StartModify()
        {
            try
            {
                m_ModifyHandler?.Start();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Like StartModify, a null handler or an exception thrown while stopping is silently
        /// ignored.
        /// </summary>
        private void StopModify()
        {
            try
            {
                m_ModifyHandler?.Stop();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds only entities that are not already in the curve list, so adding the same child
        /// entity twice does not duplicate it.
        /// </summary>
        public void AddEntity(Entity ent)
        {
            if (!SketchEntity.CurveList.Contains(ent as ICurve))
            {
                SketchEntity.AddEntity(ent);
            }
        }

        /// <summary>
        /// Returns false without changes when the entity is not in the curve list. Every constraint
        /// on the entity is deleted, and with purgePoints the points those constraints held are
        /// collected first. After the entity is deleted, each collected point that has no
        /// constraints left is deleted too; for example, an endpoint still held coincident to
        /// another line keeps that constraint and survives.
        /// </summary>
        public bool RemoveEntity(Entity ent, bool purgePoints = true)
        {
            ICurve c = ent as ICurve;
            if (!SketchEntity.CurveList.Contains(c))
            {
                return false;
            }

            // Delete constraints
            VisualConstraint[] constraints = SketchEntity.GetConstraints(ent);
            List<Point> pts = new List<Point>();
            foreach (var constraint in constraints)
            {
                if (purgePoints)
                {
                    pts.AddRange(SketchEntity.GetConstrained(constraint).OfType<Point>());
                }

                SketchEntity.DeleteConstraint(constraint);
            }

            SketchEntity.DeleteEntity(ent);

            // Delete unconstrained points that were constrained to deleted curve.
            if (purgePoints)
            {
                foreach (Point pt in pts)
                {
                    if (SketchEntity.GetConstraints(pt).Length == 0)
                    {
                        SketchEntity.DeleteEntity(pt);
                    }
                }
            }

            return true;
        }

        public SelectedSketchCurve GetSelectedItem(ICurve c)
        {
            return GetSelectedItem(c as Entity);
        }

        /// <summary>
        /// Throws ArgumentException for an entity outside this sketch; otherwise it identifies the
        /// curve by its current index in the curve list, so the result follows list order rather
        /// than the object.
        /// </summary>
        public SelectedSketchCurve GetSelectedItem(Entity c)
        {
            if (!SketchEntity.CurveList.Contains(c as ICurve))
            {
                throw new ArgumentException("GIven entity is not part of this sketch.");
            }

            return new SelectedSketchCurve(
                GetReferenceStack(),
                SketchEntity,
                SketchEntity.CurveList.IndexOf(c as ICurve));
        }

        /// <summary>
        /// Maps each curve through GetSelectedItem, so a single curve outside the sketch throws and
        /// no list is returned.
        /// </summary>
        public List<SelectedSketchCurve> GetSelectedItems(IEnumerable<ICurve> c)
        {
            return c.ToList().ConvertAll(ent => GetSelectedItem(ent));
        }

        public List<SelectedSketchCurve> GetSelectedItems(IEnumerable<Entity> c)
        {
            return c.ToList().ConvertAll(ent => GetSelectedItem(ent));
        }

        /// <summary>
        /// Joins the curves with a 0.001 tolerance; if any joined result is open, the method
        /// throws, so every loop in the region is closed.
        /// </summary>
        public Region GetRegion(IEnumerable<string> curveIds)
        {
            ICurve[] curves = Utility.GetConnectedCurves(CurvesByIDs(curveIds).ToList(), 0.001);

            foreach (ICurve c in curves)
            {
                if (!c.IsClosed)
                {
                    throw new Exception("Given curve IDs do not result in closed region.");
                }
            }

            return new Region(curves.ToArray());
        }

        public CompositeCurve GetCompositeCurve(IEnumerable<string> curveIds)
        {
            return new CompositeCurve(CurvesByIDs(curveIds));
        }

        /// <summary>
        /// Keeps the order of the given IDs, so a composite curve is built in the caller's order.
        /// </summary>
        public List<ICurve> CurvesByIDs(IEnumerable<string> curveIds)
        {
            List<ICurve> ret = new List<ICurve>();
            foreach (string id in curveIds)
            {
                ret.Add(m_CurveIDCollection[id] as ICurve);
            }
            return ret;
        }

        public ICurve CurveByID(string curveId)
        {
            return m_CurveIDCollection[curveId] as ICurve;
        }

        /// <summary>
        /// Returns null when the mouse ray does not hit the sketch plane.
        /// </summary>
        public Point2D ScreenToSketch(DocumentModel vp, System.Drawing.Point mouseLoc)
        {
            if (vp.ScreenToPlane(mouseLoc, Plane.Geometry, out Point3D pt))
            {
                return Plane.Geometry.Project(pt);
            }
            return null;
        }

        /// <summary>
        /// The result is in screen coordinates, as returned by WorldToScreen, and not a world
        /// point.
        /// </summary>
        public Point3D SketchToScreen(DocumentModel vp, Point2D local)
        {
            return vp.WorldToScreen(SketchToWorld(local));
        }

        /// <summary>
        /// Writes the three attributes that the XElement constructor reads back: plane and entity
        /// keys from the context tables, and the sketch ID.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement ret = base.ConvertToXElement(ctx);

            ret.SetAttributeValue("Plane", ctx.Features[Plane]);
            ret.SetAttributeValue("SketchEntity", ctx.Entities[SketchEntity]);
            ret.SetAttributeValue("SketchID", ID);
            return ret;
        }

        /// <summary>
        /// Maps local plane coordinates to world space through the plane geometry, not through
        /// m_PlaneFrame, so it works before Compute.
        /// </summary>
        public Point3D SketchToWorld(Point2D local)
        {
            return Plane.Geometry.PointAt(local);
        }

        public Point2D WorldToSketch(Point3D global)
        {
            var ret = Plane.Geometry.Project(global);
            return ret;
        }

        /// <summary>
        /// Determines set of connected points to given point
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public HashSet<Point> GetCoincidentPoints(Point p)
        {
            // The result always contains p itself, plus every point sharing a coincident
            // constraint with it. Only direct constraints are followed: if A is coincident to B
            // and B to C, the result for A lacks C.
            HashSet<Point> ret = new HashSet<Point>() { p };
            var coincidences = SketchEntity.GetConstraints(p).OfType<CoincidentVisualConstraint>();
            foreach (var constraint in coincidences)
            {
                var pts = SketchEntity.GetConstrained(constraint).OfType<Point>();
                foreach (var pt in pts)
                {
                    ret.Add(pt);
                }
            }

            return ret;
        }

        /// <summary>
        /// Adds every other point in the sketch whose distance to p is strictly less than
        /// tolerance, on top of the constraint-based set.
        /// </summary>
        public HashSet<Point> GetCoincidentPoints(Point p, double tolerance)
        {
            HashSet<Point> ret = GetCoincidentPoints(p);
            List<Point> c = SketchEntity.CurveList.OfType<Point>().ToList();
            c.Remove(p);
            foreach (var ptremval in ret)
            {
                c.Remove(ptremval);
            }

            foreach (Point pt in c)
            {
                if (p.Position.DistanceTo(pt.Position) < tolerance)
                {
                    ret.Add(pt);
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds a chain of open, non-construction curves joined end to end, starting from the
        /// given curve and ordered from chain start to chain end. Points, full circles, full
        /// ellipses and closed curves are returned alone. Joins are found through points that are
        /// coincident or within 0.01, and with tangentialOnly set, each join must also keep the
        /// direction within 5 degrees.
        /// </summary>
        public List<SelectedItem> GetConnectedCurves(SelectedSketchCurve ssc, bool tangentialOnly, bool allowConstructionCurves = false)
        {
            if (ssc.Item != SketchEntity)
            {
                throw new ArgumentException("Given SelectedSketchCurve does not belong to my SketchEntity.");
            }

            List<SelectedItem> ret = new List<SelectedItem>() { ssc };

            ICurve reqCurve = ssc.GetCurve();

            // non-collectable types
            if (reqCurve is Point) { return ret; }

            // eligible collection
            List<ICurve> eligible = SketchEntity.CurveList.Where(sc => !(sc is Point) && (allowConstructionCurves || !sc.IsConstruction())).OfType<ICurve>().ToList();

            // Arc and EllipticalArc are excluded here, so open arcs can still be chained while
            // full circles and ellipses cannot.
            if ((reqCurve is Circle && !(reqCurve is Arc)) ||
                (reqCurve is Ellipse && !(reqCurve is EllipticalArc)))
            {
                return ret;
            }
            // loop
            if (reqCurve.IsClosed) { return ret; }

            HashSet<Point> startP = GetCoincidentPoints(SketchEntity.StartPoint(reqCurve), 0.01);
            HashSet<Point> endP = GetCoincidentPoints(SketchEntity.EndPoint(reqCurve), 0.01);

            Point3D startPt = startP.First().Position;
            Point3D endPt = endP.First().Position;

            Vector3D startTan = reqCurve.StartTangent;
            Vector3D endTan = reqCurve.EndTangent;
            

            // remove any that are already loops
            List<int> eligindex = new List<int>();
            // Candidates exclude the requested curve and any construction or closed curve, even
            // when allowConstructionCurves admitted construction curves into eligible.
            for (int i = 0; i < eligible.Count; i++)
            {
                if (eligible[i] != reqCurve && !eligible[i].IsConstruction() && !eligible[i].IsClosed)
                {
                    eligindex.Add(i);
                }
            }

            //initial search criteria = tangent continuous
            //look for other curves that connect to my ends
            //if found add to list, remove from eligible, set other end as second end
            //additional search criteria tangent not required
            //look for other curves that connect to my ends
            //if found add to list, remove from eligible, set other end as second end
            // repeat while items found and eligible remain
            double tanTol = 0.08726646259971647; //5 degrees for tangent condition
            // Without tangentialOnly the limit is cos(pi) = -1, so any join passes unless the
            // tangents are exactly opposite; with it, the limit is cos(5°) ≈ 0.9962.
            double mindot = !tangentialOnly ? Math.Cos(Math.PI) : Math.Cos(tanTol);

            bool lastfound = true;
            do
            {
                lastfound = false;
                for (int j = eligindex.Count - 1; j >= 0; j--) //reverse so we can delete safely
                {
                    int i = eligindex[j];
                    Point sp = SketchEntity.StartPoint(eligible[i]);
                    Point ep = SketchEntity.EndPoint(eligible[i]);
                    Point3D spt = sp.Position;
                    Point3D ept = ep.Position;
                    bool found = false;
                    bool reverse = false;
                    // The four cases cover a candidate touching the chain end or start with its
                    // start or its end. A candidate whose start meets the chain end and follows
                    // endTan is appended, and its end becomes the new chain end; the other cases
                    // mirror this, and negated tangents keep every direction pointing along the
                    // chain.
                    if (endP.Contains(sp) && Vector3D.Dot(eligible[i].StartTangent, endTan) > mindot)
                    {
                        endP = GetCoincidentPoints(ep, 0.01);
                        endTan = eligible[i].EndTangent;
                        found = true;
                    }
                    else if (startP.Contains(sp) && -Vector3D.Dot(eligible[i].StartTangent, startTan) > mindot)
                    {
                        startP = GetCoincidentPoints(ep, 0.01);
                        startTan = eligible[i].EndTangent * -1;
                        found = true;
                        reverse = true;
                    }
                    else if (startP.Contains(ep) && Vector3D.Dot(eligible[i].EndTangent, startTan) > mindot)
                    {
                        startP = GetCoincidentPoints(sp, 0.01);
                        startTan = eligible[i].StartTangent;
                        found = true;
                        reverse = true;
                    }
                    else if (endP.Contains(ep) && -Vector3D.Dot(eligible[i].EndTangent, endTan) > mindot)
                    {
                        endP = GetCoincidentPoints(sp, 0.01);
                        endTan = eligible[i].StartTangent * -1;
                        found = true;
                    }

                    if (found)
                    {
                        if (reverse)
                        {
                            // Curves joined at the chain start are prepended, so the result stays
                            // ordered from start to end.
                            ret.Insert(0, new SelectedSketchCurve(ssc.Parents, ssc.Item, SketchEntity.CurveList.IndexOf(eligible[i])));
                        }
                        else
                        {
                            ret.Add(new SelectedSketchCurve(ssc.Parents, ssc.Item, SketchEntity.CurveList.IndexOf(eligible[i])));
                        }
                        // Removes by value; walking j backwards keeps the remaining indices valid
                        // after the removal.
                        eligindex.Remove(i);
                    }
                    lastfound = lastfound || found;
                }
            }
            while (lastfound && eligindex.Count > 0 && !startP.Any(sp => endP.Contains(sp)));

            return ret;
        }

        /// <summary>
        /// Disposes the sketch entity only for explicit disposal and nulls it, so later access to
        /// SketchEntity sees null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                SketchEntity?.Dispose();
                SketchEntity = null;
            }
        }

        /// <summary>
        /// Deletes every entity of the old features, then adds the entities of replacements that
        /// are OK. Any replacement that is not OK marks this sketch OutOfDate, which in turn marks
        /// its OK children OutOfDate.
        /// </summary>
        private void Features_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            // delete old entities if they were added properly
            foreach (AFeature feat in e.OldFeatures)
            {
                foreach (var ent in feat.Entities.OwnedEntities)
                {
                    SketchEntity.DeleteEntity(ent);
                }
            }

            foreach (AFeature feat in e.NewFeatures)
            {
                // only add if OK
                if (feat.Status.Status == FeatureStatusEnum.OK)
                {
                    foreach (var ent in feat.Entities.OwnedEntities)
                    {
                        SketchEntity.AddEntity(ent);
                    }
                }
                else
                {
                    Status.Status = FeatureStatusEnum.OutOfDate;
                }
            }
        }

        /// <summary>
        /// Deletes each removed feature's owned entities from the sketch entity, whatever that
        /// feature's status.
        /// </summary>
        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            foreach (AFeature feat in e.Features)
            {
                foreach (var ent in feat.Entities.OwnedEntities)
                {
                    SketchEntity.DeleteEntity(ent);
                }
            }
        }

        /// <summary>
        /// Adds the entities of features that are OK; a feature with any other status, or a null
        /// status, contributes nothing and sets this sketch to Error once the loop ends.
        /// </summary>
        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            bool change = false;
            foreach (AFeature feat in e.Features)
            {
                // only add if OK
                if (feat.Status?.Status == FeatureStatusEnum.OK)
                {
                    foreach (var ent in feat.Entities.OwnedEntities)
                    {
                        SketchEntity.AddEntity(ent);
                    }
                }
                else
                {
                    change = true;
                }
            }
            if (change)
            {
                Status.Status = FeatureStatusEnum.Error;
            }
        }
    }
}
