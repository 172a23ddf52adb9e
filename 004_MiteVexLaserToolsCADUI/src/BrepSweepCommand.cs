/*
 * Drives interactive creation and editing of a sweep feature. The user picks profile curves, then
 * a rail curve, and can optionally pick a target body; each pick is turned into curve components
 * stored on the feature definition, and a preview is recomputed. The constructor builds a two-step
 * sequence (profile, then rail) and a separate sequence for the target body. OnStart either
 * restores the stored components as selections and accepts them, or starts the sequence fresh.
 * OnAccept and OnCancel first spend the keypress on any active selection step, vetoing the
 * command's own completion until no step is active.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MiteVex.LaserTools.Core.Util;
using Eyeshot = devDept.Eyeshot;
namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepSweepCommand : AModelFeatureCommand<BrepSweepFeature, BrepSweepDefinition>
    {
        public event EventHandler ExtentsChanged;
        /// <summary>
        /// Raised after a target body pick has been resolved and written to Definition.TargetBody.
        /// </summary>
        public event EventHandler TargetBodyChanged;

        /// <summary>
        /// Passes a null feature to the base, for creating a sweep rather than editing one.
        /// </summary>
        public BrepSweepCommand() : this(null)
        {

        }

        /// <summary>
        /// The base receives the feature, the localized command name and this type's full name as
        /// its identifier.
        /// </summary>
        public BrepSweepCommand(object feature) : base(feature, Resources.Resources.sSweep, typeof(BrepSweepCommand).FullName)
        {
            // Pairs the command with a context form of type frmCAD3DCommandDefault and a
            // BrepSweepSC side control, with a back-reference so the UI can reach this command.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(UI.BrepSweepSC)
            };

            // Profile picks accept lines, arcs and general curves; picking one pulls in the curves
            // connected to it, and the result is highlighted red.
            m_ProfileSelectionStep = new CurveSelectionStep(SelectionFilterTypes.Line | SelectionFilterTypes.Arc | SelectionFilterTypes.Curve,
                              Resources.Resources.sSelectProfile)
            {
                PostSelectionColor = Color.Red,
                SelectConnectedCurves = true
            };
            // Turns the accepted profile selection into definition profiles.
            m_ProfileSelectionStep.OnAccept += M_ProfileSelectionStep_OnAccept;

            // Unlike the profile step, only tangentially connected curves are pulled in, so the
            // rail grows along a smooth chain; it is highlighted green.
            m_RailSelectionStep = new CurveSelectionStep(SelectionFilterTypes.Line | SelectionFilterTypes.Arc | SelectionFilterTypes.Curve,
                      Resources.Resources.sSelectRailCurve)
            {
                PostSelectionColor = Color.Green,
                SelectTangentialConnectedOnly = true,
                SelectConnectedCurves = true
            };

            // Fixes the order: the profile step must complete before the rail step.
            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_ProfileSelectionStep, m_RailSelectionStep });

            // Picks a single BrepWithIDs among 3D entities and surfaces; it runs in its own
            // sequence, apart from the profile/rail flow.
            m_TargetBodySelectionStep = new EntityByTypeSelection(typeof(BrepWithIDs),
                                                            SelectionModes.Pick,
                                                            SelectionFilterTypes.Entity3D | SelectionFilterTypes.Surface,
                                                            Resources.Resources.sSelectTargetBody);

            // Pre-selection drops picks that do not match a body of the model.
            m_TargetBodySelectionStep.OnPreSelection += M_TargetBodySelectionStep_OnPreSelection;
            m_TargetBodySelectionStep.OnAccept += M_TargetBodySelectionStep_OnAccept;

            m_TargetBodySelectionSequence = new SelectionSequence(m_TargetBodySelectionStep);
        }

        /// <summary>
        /// Exposes the target body sequence so the side control can start it on demand.
        /// </summary>
        public SelectionSequence TargetBodySelectionSequence
        {
            get { return m_TargetBodySelectionSequence; }
        }

        /// <summary>
        /// Resolves the first picked entity to the model Body with the same ID.
        /// </summary>
        private void M_TargetBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            Model model = Document.Definition as Model;

            if (model == null) return;

            MiteVex.LaserTools.Core.Entities.BrepWithIDs bodyWithId = m_TargetBodySelectionStep.Selection.FirstOrDefault()?.Item as MiteVex.LaserTools.Core.Entities.BrepWithIDs;
            // If no body carries that ID, TargetBody.Body becomes null.
            Definition.TargetBody.Body = model.Bodies.FirstOrDefault(bb => bb.ID == bodyWithId.ID);

            TargetBodyChanged?.Invoke(this, EventArgs.Empty);
        }

        private void M_TargetBodySelectionStep_OnPreSelection(object sender, Eyeshot.Control.SelectionChangedEventArgs e)
        {
            Model model = Document.Definition as Model;

            if (model == null) return;

            // Walks backward so RemoveAt does not shift items not yet visited; removing index 2 of
            // 4 leaves indices 0 and 1 where they were.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                MiteVex.LaserTools.Core.Entities.BrepWithIDs bodyWithId = e.AddedItems[i].Item as MiteVex.LaserTools.Core.Entities.BrepWithIDs;

                // Items that are not BrepWithIDs cast to null, so they compare with a null ID and
                // are dropped unless some body matches it.
                Body body = model.Bodies.FirstOrDefault(bb => bb.ID == bodyWithId?.ID);

                if (body == null)
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Rebuilds Definition.Rail from scratch on every change. It groups the step's curves into
        /// connected sets at a tolerance of 0.01 and adds every item as one flat list, whereas
        /// profiles keep one list per set.
        /// </summary>
        private void M_RailSelectionStep_OnSelectionChanged(object sender, Eyeshot.Control.SelectionChangedEventArgs e)
        {
            List<List<Eyeshot.Entities.ICurve>> curveSets = CurveUtil.BuildConnectedCurveSets(m_RailSelectionStep.SelectedCurves, 0.01);

            Definition.Rail.Clear();

            foreach (var curveSet in curveSets)
            {
                List<Eyeshot.SelectedItem> items = m_RailSelectionStep.GetSelectedItems(curveSet);

                foreach (var item in items)
                {
                    // A sketch curve becomes a 2D sketch component, a solid edge becomes an edge
                    // reference, and anything else is treated as a 3D sketch curve.
                    if (item is Eyeshot.SelectedSketchCurve)
                    {
                        Definition.Rail.Add(new Sketch2DCurveComponent(Model, item as Eyeshot.SelectedSketchCurve));
                    }
                    else if (item is Eyeshot.SelectedEdge)
                    {
                        Definition.Rail.Add(new EdgeReferenceComponent(Model, item as Eyeshot.SelectedEdge));
                    }
                    else
                    {
                        Definition.Rail.Add(new Sketch3DCurveComponent(Model, item));
                    }
                }
            }

            UpdatePreview();
        }

        /// <summary>
        /// Rejects any selection change that would split the rail into more than one connected
        /// chain. For example, with connected curves A and B selected, adding an isolated curve C
        /// yields two sets, so the change is discarded.
        /// </summary>
        private void M_RailSelectionStep_OnPreSelection(object sender, Eyeshot.Control.SelectionChangedEventArgs e)
        {
            // With nothing selected yet, the first pick is always allowed.
            if (m_RailSelectionStep.SelectedCurves.Count == 0) return;

            // This is a copy of the step's list, so removals and additions here do not touch the
            // step's own selection.
            List<Eyeshot.Entities.ICurve> workingCurves = new List<Eyeshot.Entities.ICurve>(m_RailSelectionStep.SelectedCurves);

            // Removed items are already in the step's selection, so the step resolves them; added
            // items go through SelectionUtil, and non-curves are skipped.
            foreach (var curr in e.RemovedItems)
            {
                var curve = m_RailSelectionStep.GetCurve(curr);
                workingCurves.Remove(curve);
            }

            foreach (var item in e.AddedItems)
            {
                Eyeshot.Entities.ICurve curve = SelectionUtil.GetCurve(item);
                if (curve != null)
                {
                    workingCurves.Add(curve);
                }
            }

            List<List<Eyeshot.Entities.ICurve>> curveSets = CurveUtil.BuildConnectedCurveSets(workingCurves, 0.01);

            if (curveSets.Count > 1)
            {
                // Clearing both lists cancels the whole change, including removals, not only the
                // offending additions.
                e.AddedItems.Clear();
                e.RemovedItems.Clear();
            }
        }

        /// <summary>
        /// Each connected set becomes its own profile through AddProfile. Two separate rectangles,
        /// for example, give two profiles of four components each.
        /// </summary>
        private void M_ProfileSelectionStep_OnAccept(object sender, EventArgs e)
        {
            List<List<Eyeshot.Entities.ICurve>> curveSets = CurveUtil.BuildConnectedCurveSets(m_ProfileSelectionStep.SelectedCurves, 0.01);

            Definition.Profiles.Clear();

            foreach (var curveSet in curveSets)
            {
                List<Eyeshot.SelectedItem> items = m_ProfileSelectionStep.GetSelectedItems(curveSet);

                List<ICurveComponent> profileComponents = new List<ICurveComponent>();

                foreach (var item in items)
                {
                    if (item is Eyeshot.SelectedSketchCurve)
                    {
                        profileComponents.Add(new Sketch2DCurveComponent(Model, item as Eyeshot.SelectedSketchCurve));
                    }
                    else if (item is Eyeshot.SelectedEdge)
                    {
                        profileComponents.Add(new EdgeReferenceComponent(Model, item as Eyeshot.SelectedEdge));
                    }
                    else
                    {
                        profileComponents.Add(new Sketch3DCurveComponent(Model, item));
                    }
                }

                Definition.AddProfile(profileComponents);
            }

            UpdatePreview();
        }

        private void Cleanup()
        {
            ClearPreview();
        }

        /// <summary>
        /// While a selection step is active, Accept only finishes that step and vetoes the command,
        /// so a further Accept is needed to commit the feature.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (m_ProfileSelectionStep.State == InteractionStates.Active)
            {
                m_ProfileSelectionStep.Accept();
                veto = true;
                return;
            }
            else if (m_RailSelectionStep.State == InteractionStates.Active)
            {
                m_RailSelectionStep.Accept();
                veto = true;
                return;
            }
            else if (m_TargetBodySelectionStep.State == InteractionStates.Active)
            {
                // The target body step is not accepted here; the command just stays open.
                veto = true;
                return;
            }

            Cleanup();

            // A New operation does not use a target body, so any body picked earlier is cleared
            // before the base commits the feature.
            if (Definition.Operation == FeatureOperation.New)
            {
                Definition.TargetBody.Body = null;
            }

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel while the profile or target body step is active cancels only that step and
            // keeps the command open; otherwise the preview is cleared.
            if (m_ProfileSelectionStep.State == InteractionStates.Active)
            {
                m_ProfileSelectionStep.Cancel();

                veto = true;
                return;
            }

            if (m_TargetBodySelectionStep.State == InteractionStates.Active)
            {
                m_TargetBodySelectionStep.Cancel();
                veto = true;
                return;
            }

            Cleanup();
        }

        protected override void OnStart()
        {
            // The feature must be prepared before Definition is read below.
            base.PrepareFeature(Resources.Resources.sSweep);

            // The target body sequence must share the command's viewport to receive picks.
            m_TargetBodySelectionSequence.Viewport = Viewport;

            if (Definition != null)
            {
                // When editing an existing feature, each stored component is turned back into a
                // selection item so the steps show the saved geometry.
                if (Definition.Profiles.Count > 0 && Definition.Rail != null)
                {
                    foreach (var profile in Definition.Profiles)
                    {
                        foreach (var pp in profile)
                        {
                            if (pp is EdgeReferenceComponent edgeReference)
                            {
                                MiteVex.LaserTools.Core.Entities.BrepWithIDs body = Model.GetEntity(edgeReference.Body) as MiteVex.LaserTools.Core.Entities.BrepWithIDs;
                                Eyeshot.Entities.Brep.Edge edge = body.EdgeById(edgeReference.EdgeID);
                                // SelectedEdge addresses an edge by its position in body.Edges, so
                                // the stored edge ID is mapped to an array index.
                                int index = Array.IndexOf(body.Edges, edge);

                                m_ProfileSelectionStep.Add(new Eyeshot.SelectedEdge(null, body, index));
                            }
                            else if (pp is Sketch2DCurveComponent sketchProfile)
                            {
                                Sketch sketch = sketchProfile.Feature;

                                Eyeshot.Entities.ICurve curve = sketch.CurveByID(sketchProfile.CurveID);

                                // Sketch curves are addressed by their index in the sketch
                                // entity's CurveList.
                                int index = sketch.SketchEntity.CurveList.IndexOf(curve);

                                m_ProfileSelectionStep.Add(new Eyeshot.SelectedSketchCurve(null, sketch.SketchEntity, index));
                            }
                            else if (pp is Sketch3DCurveComponent curveComponent3D)
                            {
                                Eyeshot.Entities.Entity curve = curveComponent3D.Feature.CurveByID(curveComponent3D.CurveID) as Eyeshot.Entities.Entity;

                                // 3D curves go straight into the Selection list instead of through
                                // Add.
                                m_ProfileSelectionStep.Selection.Add(new Eyeshot.SelectedItem(curve));
                            }
                            else
                            {
                                // An unknown component type throws, which aborts starting the
                                // command.
                                throw new Exception($"Unsupported profile component type: {pp.GetType().Name}");
                            }
                        }
                    }

                    // Accepting fires M_ProfileSelectionStep_OnAccept, which rebuilds
                    // Definition.Profiles from the restored selection.
                    m_ProfileSelectionStep.Accept();

                    if (Definition.Rail.Count > 0)
                    {
                        foreach (var rp in Definition.Rail)
                        {
                            if (rp is EdgeReferenceComponent edgeReference)
                            {
                                MiteVex.LaserTools.Core.Entities.BrepWithIDs body = Model.GetEntity(edgeReference.Body) as MiteVex.LaserTools.Core.Entities.BrepWithIDs;
                                Eyeshot.Entities.Brep.Edge edge = body.EdgeById(edgeReference.EdgeID);
                                int index = Array.IndexOf(body.Edges, edge);

                                m_RailSelectionStep.Add(new Eyeshot.SelectedEdge(null, body, index));
                            }
                            else if (rp is Sketch2DCurveComponent sketchProfile)
                            {
                                Sketch sketch = sketchProfile.Feature;

                                Eyeshot.Entities.ICurve curve = sketch.CurveByID(sketchProfile.CurveID);

                                int index = sketch.SketchEntity.CurveList.IndexOf(curve);

                                m_RailSelectionStep.Add(new Eyeshot.SelectedSketchCurve(null, sketch.SketchEntity, index));
                            }
                            else if (rp is Sketch3DCurveComponent curveComponent3D)
                            {
                                Eyeshot.Entities.Entity curve = curveComponent3D.Feature.CurveByID(curveComponent3D.CurveID) as Eyeshot.Entities.Entity;

                                m_RailSelectionStep.Selection.Add(new Eyeshot.SelectedItem(curve));
                            }
                            else
                            {
                                throw new Exception($"Unsupported rail component type: {rp.GetType().Name}");
                            }
                        }
                    }

                    // Rail change handlers are not attached yet, so this accept leaves the stored
                    // Definition.Rail as it is.
                    m_RailSelectionStep.Accept();
                }
                else
                {
                    // Without stored profiles, the user starts again at the profile step.
                    SelectionSequence.Start();
                }

                if (Definition.TargetBody.Body != null)
                {
                    // Shows the stored target body as already selected.
                    m_TargetBodySelectionStep.Selection.Add(new Eyeshot.SelectedItem(Definition.TargetBody.Body.GetEntity()));
                }

                // Subscribed only after restoration, so the Add calls above do not trigger a rail
                // rebuild or the split check.
                m_RailSelectionStep.OnSelectionChanged += M_RailSelectionStep_OnSelectionChanged;
                m_RailSelectionStep.OnPreSelection += M_RailSelectionStep_OnPreSelection;

                UpdatePreview();
            }
            else
            {
                SelectionSequence.Start();
            }
        }

        /// <summary>
        /// Clears the old preview and recomputes it from the feature. Any exception is swallowed,
        /// so an incomplete or invalid selection leaves an empty preview instead of failing the
        /// command.
        /// </summary>
        public void UpdatePreview()
        {
            ClearPreview();

            try
            {
                AddPreviewEntities(Feature.ComputePreviewEntities(), true);
            }
            catch { }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        #region private members

        /// <summary>
        /// Profile and rail steps form the main SelectionSequence.
        /// </summary>
        private CurveSelectionStep m_ProfileSelectionStep;
        private CurveSelectionStep m_RailSelectionStep;
        /// <summary>
        /// Held as ASelectionStep because only the base members are used.
        /// </summary>
        private ASelectionStep m_TargetBodySelectionStep;
        private SelectionSequence m_TargetBodySelectionSequence;

        #endregion

    }
}
