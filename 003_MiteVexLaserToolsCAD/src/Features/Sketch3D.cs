/*
 * A 3D sketch feature that owns curve entities and identifies each one by a string ID kept in the
 * entity's EntityData. Adding or removing an owned entity keeps the ID collection in step. Changes
 * to the child feature list mark the sketch out of date, and that status spreads to its children.
 * Compute runs the children in order, passing a ModelState along. It then rebuilds helper Point
 * entities at curve centres and end points, tagged with C_, S_ or E_ before the curve's ID.
 * GetConnectedCurves chains open curves that meet end to end within a tolerance, optionally only
 * where the tangents line up.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Interfaces;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class Sketch3D : AFeature, IHaveID, IModelStateOperator
    {
        public bool SelfComputesChildren { get; } = true;
        private ObjectIDCollection<Entity> m_CurveIDCollection;

        public Sketch3D(Model mdl, string name, string id = null) : base(name, mdl.Doc, new ModelFeatureEntityCollection())
        {
            SupportsGrid = true;
            Model = mdl;

            if (string.IsNullOrEmpty(id))
                ID = Model.Sketches3D.NextID();
            else
                ID = id;

            // IDs are read from and written to each entity's EntityData, and the collection tracks
            // the owned entities, so IDs and entities stay paired.
            m_CurveIDCollection = new ObjectIDCollection<Entity>(ID, e => e.EntityData as string, (e, entityID) => e.EntityData = entityID, Entities.OwnedEntities);

            // Must come after the ID collection exists, because the handlers use it.
            RegisterEvents();
        }

        /// <summary>
        /// A custom ID for identifying this object.
        /// </summary>
        public string ID { get; }

        /// <summary>
        /// The model owning the 3d sketch.
        /// </summary>
        public Model Model { get; }

        #region Methods


        /// <summary>
        /// Gets a curve by its id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ICurve GetCurveByID(string id)
        {
            // A stored entity that is not an ICurve comes back as null.
            return m_CurveIDCollection[id] as ICurve;
        }

        #endregion

        #region Feature Events

        private void Status_StatusChanged(object sender, StatusEventArgs e)
        {
            // Only children that are currently OK are marked out of date; children in Error or
            // another status keep theirs.
            if (Status.Status == FeatureStatusEnum.OutOfDate)
            {
                foreach (AFeature f in Features)
                {
                    if (f.Status.Status == FeatureStatusEnum.OK)
                    {
                        f.Status.Status = FeatureStatusEnum.OutOfDate;
                    }
                }
            }
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            try
            {
                // Marking the sketch out of date also marks its OK children out of date through
                // Status_StatusChanged.
                Status.Status = FeatureStatusEnum.OutOfDate;

                // If this sketch is being edited, the model is moved back to the state after it so
                // the change shows at once; any exception is swallowed.
                if (Model.Doc.ActiveFeature == this)
                    Model.SetToStateAfter(this, true);
            }
            catch
            {
            }
        }

        private void Features_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            try
            {
                Status.Status = FeatureStatusEnum.OutOfDate;

                if (Model.Doc.ActiveFeature == this)
                    Model.SetToStateAfter(this, true);
            }
            catch
            {
            }
        }

        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            try
            {
                Status.Status = FeatureStatusEnum.OutOfDate;
                if (Model.Doc.ActiveFeature == this)
                    Model.SetToStateAfter(this, true);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Calculates the sketch to the input state.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ModelState Compute(ModelState input)
        {
            Status.Status = FeatureStatusEnum.Computing;

            // Works on a copy of the input state and registers this sketch in it, so the caller's
            // state is left unchanged.
            ModelState nstate = new ModelState(input);
            nstate.Sketches3D.Add(this);

            try
            {
                // Update child features
                foreach (AFeature f in Features)
                {
                    // Model features take the running state and return the next one, so later
                    // children see earlier results; other features compute on their own.
                    if (f is AModelFeature am)
                    {
                        nstate = am.Compute(nstate);
                    }
                    else
                    {
                        f.Compute();
                    }

                    // The first child that ends in a status other than OK puts the sketch in
                    // Error, and the remaining children are skipped.
                    if (f.Status.Status != FeatureStatusEnum.OK)
                    {
                        Status.Status = FeatureStatusEnum.Error;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                Status.Status = FeatureStatusEnum.Error;
                Status.Message = e.Message;
                Status.Exception = e;
            }

            // Remove the point entities for the sketch plane if added
            foreach (Entity point in Entities.OwnedEntities.Where(ent => ent is devDept.Eyeshot.Entities.Point).ToList())
            {
                Entities.Remove(point);
            }



            // A snapshot is needed because points are added while looping; it holds no points,
            // since they were just removed. For a line with ID X this adds S_X and E_X, and for an
            // arc it adds C_X, S_X and E_X.
            foreach (Entity ent in Entities.OwnedEntities.ToList())
            {
                // A full circle or ellipse gets only a centre point. Arcs derive from these types,
                // so they take this branch too and then go on to get their end points.
                if (ent is Circle c && c.Center is not null)
                {
                    Point p2 = new Point(c.Center);
                    p2.EntityData = $"C_{ent.EntityData}";
                    Entities.Add(p2);
                    if (ent is not Arc)
                        continue;
                }

                if (ent is Ellipse el && el.Center is not null)
                {
                    Point p2 = new Point(el.Center);
                    p2.EntityData = $"C_{ent.EntityData}";
                    Entities.Add(p2);
                    if (ent is not EllipticalArc)
                        continue;
                }

                if (ent is ICurve curve)
                {
                    if (curve.StartPoint is not null)
                    {
                        Point p1 = new Point(curve.StartPoint);
                        p1.EntityData = $"S_{ent.EntityData}";
                        Entities.Add(p1);
                    }
                    if (curve.EndPoint is not null)
                    {
                        Point p1 = new Point(curve.EndPoint);
                        p1.EntityData = $"E_{ent.EntityData}";
                        Entities.Add(p1);
                    }
                }
            }

            // Only a run that is still Computing becomes OK, so an Error set above is kept. The
            // state is returned even after an error.
            if (Status.Status == FeatureStatusEnum.Computing)
                Status.Status = FeatureStatusEnum.OK;

            return nstate;
        }

        public override void Compute()
        {
            // Computes against the model's current state and discards the resulting state.
            Compute(Model.CurrentState);
        }

        public void StartEdit()
        {
            try
            {
                // Moves the model to the state right after this sketch for editing; failures are
                // ignored.
                Model.SetToStateAfter(this, true);
            }
            catch
            {
            }
        }

        public void AcceptEdit()
        {
            // The active feature is cleared only when it is this sketch, so another feature's edit
            // is left alone.
            if (Model.Viewport.Doc.ActiveFeature == this)
            {
                Model.Viewport.Doc.ActiveFeature = null;
            }

            // Dirty ends up false after briefly being set to true.
            Dirty.Value = true;
            Dirty.Value = false;

            NotifyChanged();

            Model.Update();
        }

        public void CancelEdit()
        {
            if (Model.Viewport.Doc.ActiveFeature == this)
            {
                Model.Viewport.Doc.ActiveFeature = null;
            }

            Model.Update();
        }

        /// <summary>
        /// Returns the ICurve corresponding to the input ID.
        /// </summary>
        /// <param name="curveID"></param>
        /// <returns></returns>
        public ICurve CurveByID(string curveID)
        {
            return m_CurveIDCollection[curveID] as ICurve;
        }

        /// <summary>
        /// Returns a list of ICurves corresponding to the input list of IDs.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<ICurve> CurvesByIDs(IEnumerable<string> ids)
        {
            // IDs map through the collection in the given order; an entity that is not an ICurve
            // gives a null entry.
            return ids.Select(i => m_CurveIDCollection[i] as ICurve).ToList();
        }

        /// <summary>
        /// Returns a composite curve from a set of curve ids.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public CompositeCurve GetCompositeCurve(IEnumerable<string> ids)
        {
            // Curves join in the order of the given IDs.
            return new CompositeCurve(CurvesByIDs(ids));
        }

        /// <summary>
        /// Returns a list of connected curve selections.
        /// </summary>
        /// <param name="si"></param>
        /// <param name="tangentialOnly"></param>
        /// <returns></returns>
        public List<SelectedItem> GetConnectedCurves(SelectedItem si, bool tangentialOnly)
        {
            var c = si.GetCurve();
            // The selection must be a curve that this sketch owns; anything else throws.
            if (c is null || !m_CurveIDCollection.Contains(c as Entity))
                throw new Exception("The selected item is not a valid sketch curve in this sketch.");

            var seListStart = new List<SelectedItem>() { si };
            var curves = m_CurveIDCollection.OfType<ICurve>().ToList();

            //if the selected item is a complete circle, it is a single curve
            if ((c is Circle && c is not Arc) || (c is Ellipse && c is not EllipticalArc))
            {
                return seListStart;
            }

            //if it is not closed, check for connecting curves
            if (!c.IsClosed)
            {
                // Get the start and the end points
                Point3D oStart = c.StartPoint;
                Point3D oEnd = c.EndPoint;
                Vector3D vStart = c.StartTangent;
                Vector3D vEnd = c.EndTangent;

                var ids = new List<int>();
                for (int j = 0; j < curves.Count; j++)
                {
                    // Candidates exclude the selected curve, construction curves and closed
                    // curves.
                    if (curves[j] != c && !(curves[j] as Entity).IsConstruction() && !curves[j].IsClosed)
                        ids.Add(j);
                }

                double tol = 0.01;
                // With tangentialOnly the tangent dot product must exceed cos 5° ≈ 0.996, i.e. the
                // tangents may differ by less than 5°. Without it the limit is cos 180° = −1, so
                // nearly any joint angle is accepted.
                double accept = Math.Cos(tangentialOnly ? 5.0 * Math.PI / 180d : Math.PI);

                bool foundSE;
                do
                {
                    foundSE = false;
                    // Looping backwards lets ids.Remove drop the current entry without upsetting
                    // the indices still to be visited.
                    for (int i = ids.Count - 1; i >= 0; i--)
                    {
                        int ind = ids[i];
                        Point3D start = curves[ind].StartPoint;
                        Point3D end = curves[ind].EndPoint;
                        bool connected = false;
                        bool checkEnd = false;

                        // Check end point of current to start of new
                        if (oEnd.DistanceTo(start) < tol && Vector3D.Dot(curves[ind].StartTangent, vEnd) > accept)
                        {
                            oEnd = end;
                            vEnd = curves[ind].EndTangent;
                            connected = true;
                        }
                        // Check start point of current to start of new
                        else if (oStart.DistanceTo(start) < tol && -Vector3D.Dot(curves[ind].StartTangent, vStart) > accept)
                        {
                            oStart = end;
                            vStart = curves[ind].EndTangent * -1.0;
                            connected = true;
                            checkEnd = true;
                        }
                        // Check start point of current to end of new
                        else if (oStart.DistanceTo(end) < tol && Vector3D.Dot(curves[ind].EndTangent, vStart) > accept)
                        {
                            oStart = start;
                            vStart = curves[ind].StartTangent;
                            connected = true;
                            checkEnd = true;
                        }
                        // Check end point of current to end of new
                        else if (oEnd.DistanceTo(end) < tol && -Vector3D.Dot(curves[ind].EndTangent, vEnd) > accept)
                        {
                            oEnd = start;
                            vEnd = curves[ind].StartTangent * -1.0;
                            connected = true;
                        }
                        // If a connection was made, remove the SE from the list and add it
                        if (connected)
                        {
                            // Curves joined at the chain's start are put at the front and curves
                            // joined at the end are appended, so the list runs in chain order.
                            if (checkEnd)
                                seListStart.Insert(0, new SelectedItem(si.Parents, curves[ind] as Entity));
                            else
                                seListStart.Add(new SelectedItem(si.Parents, curves[ind] as Entity));

                            ids.Remove(ind);
                        }
                        // If a connection was made, go round again
                        foundSE |= connected;
                    }
                }
                while (foundSE && ids.Count > 0 && oStart.DistanceTo(oEnd) > tol);
            }

            return seListStart;
        }


        private void Entities_OwnedEntityRemoved(object sender, EntityEventArgs e)
        {
            m_CurveIDCollection.Remove(e.Entity);
        }

        private void Entities_OwnedEntityAdded(object sender, EntityEventArgs e)
        {
            // Every owned entity must be an ICurve and may be added only once; a clone is needed
            // for a second copy.
            if (e.Entity is not ICurve)
                throw new Exception("Only ICurves can be added to 3D sketches.");

            if (m_CurveIDCollection.Contains(e.Entity))
                throw new Exception("Cannot add the same entity multiple times to a 3D sketch. Make a clone if you need multiple instances.");

            m_CurveIDCollection.Add(e.Entity);
        }

        private void RegisterEvents()
        {
            Entities.OwnedEntityAdded += Entities_OwnedEntityAdded;
            Entities.OwnedEntityRemoved += Entities_OwnedEntityRemoved;
            Features.FeaturesAdded += Features_FeaturesAdded;
            Features.FeaturesReplaced += Features_FeatureReplaced;
            Features.FeaturesRemoved += Features_FeaturesRemoved;

            Status.StatusChanged += Status_StatusChanged;
        }

        public Sketch3D(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Model = ctx.Doc.Definition as Model;

            SupportsGrid = true;
            // The SketchID attribute written by ConvertToXElement is required; if it is missing,
            // .Value throws a NullReferenceException.
            ID = elmt.Attribute("SketchID").Value;

            m_CurveIDCollection = new ObjectIDCollection<Entity>(ID, e => e.EntityData as string, (e, entityID) => e.EntityData = entityID, Entities.OwnedEntities);
            RegisterEvents();
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);

            elmt.SetAttributeValue("SketchID", ID);

            return elmt;
        }
    }
}
