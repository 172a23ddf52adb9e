/*
 * Builds or edits a Gordon surface feature from two groups of profile curves, U and V, picked
 * through two curve selection steps run in that order by one selection sequence shown in the
 * GordonSurfaceSC side panel. When a step is accepted, its selected curves are split into sets by
 * CurveUtil.BuildConnectedCurveSets. Each set is turned into curve components and stored as one
 * profile in Definition, replacing that group's earlier profiles. When an existing definition is
 * opened, OnStart loads its stored profiles back into the two steps. Pressing accept while a step
 * is still running only ends that step; the feature itself is accepted on a later press.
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
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.UI
{
    public class GordonSurfaceCommand : AModelFeatureCommand<GordonSurfaceFeature, GordonSurfaceDefinition>
    {
        /// <summary>
        /// First step of the sequence; accepting it rebuilds Definition.UProfiles.
        /// </summary>
        private CurveSelectionStep m_UProfilesSelectionStep;
        /// <summary>
        /// Second step of the sequence; accepting it rebuilds Definition.VProfiles.
        /// </summary>
        private CurveSelectionStep m_VProfilesSelectionStep;

        /// <summary>
        /// Passes null as the feature to the main constructor.
        /// </summary>
        public GordonSurfaceCommand()
       : this(null)
        {
        }

        public GordonSurfaceCommand(object feature)
            : base(feature, Resources.Resources.sGordonSurface, typeof(GordonSurfaceCommand).FullName, string.Empty)
        {
            // The side control type is GordonSurfaceSC, whose OnCommandSet binds its selection
            // panel to this command's SelectionSequence.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(GordonSurfaceSC)
            };

            // Both steps use the same curve filter and the same prompt text; only their accept
            // handlers differ.
            m_UProfilesSelectionStep = new CurveSelectionStep(SelectionFilterTypes.CurveSelection, Resources.Resources.sSelectProfile, 0);
            m_UProfilesSelectionStep.OnAccept += M_UProfilesSelectionStep_OnAccept;          

            m_VProfilesSelectionStep = new CurveSelectionStep(SelectionFilterTypes.CurveSelection, Resources.Resources.sSelectProfile, 0);
            m_VProfilesSelectionStep.OnAccept += M_VProfilesSelectionStep_OnAccept;           

            // List order sets the run order: U profiles are picked before V profiles.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { m_UProfilesSelectionStep, m_VProfilesSelectionStep });  
        }

        private void M_VProfilesSelectionStep_OnAccept(object sender, EventArgs e)
        {
            // Each set returned here becomes one V profile, so if three curves come back as two
            // sets, AddVProfile is called twice.
            var list1 = CurveUtil.BuildConnectedCurveSets(m_VProfilesSelectionStep.SelectedCurves, 0.01);

            // Cleared first, so accepting the step again replaces the V profiles rather than
            // appending to them.
            Definition.VProfiles.Clear();
            foreach (var l in list1)
            {
                // Maps the set back to its selection items, whose runtime types decide which
                // component wraps each curve.
                var selItems = m_VProfilesSelectionStep.GetSelectedItems(l);

                var currentCurves = new List<ICurveComponent>();
                foreach (var s in selItems)
                {
                    // Try Sketch2D
                    if (s is SelectedSketchCurve ssk)
                    {
                        // Tests run in this order; an item that is neither a sketch curve nor an
                        // edge falls through to the Sketch3D branch below.
                        currentCurves.Add(new Sketch2DCurveComponent(Model, ssk));
                        continue;
                    }

                    // Try EdgeReference
                    if (s is SelectedEdge se)
                    {
                        currentCurves.Add(new EdgeReferenceComponent(Model, se));
                        continue;
                    }

                    // If selected item is a Sketch3D
                    currentCurves.Add(new Sketch3DCurveComponent(Model, s));
                }

                // All curves of one set go in together as a single profile.
                Definition.AddVProfile(currentCurves);
            }
        }

        private void M_UProfilesSelectionStep_OnAccept(object sender, EventArgs e)
        {
            // Same flow as the V handler, writing to UProfiles through AddUProfile.
            var list1 = CurveUtil.BuildConnectedCurveSets(m_UProfilesSelectionStep.SelectedCurves, 0.01);

            Definition.UProfiles.Clear();
            foreach (var l in list1)
            {
                var selItems = m_UProfilesSelectionStep.GetSelectedItems(l);

                var currentCurves = new List<ICurveComponent>();
                foreach (var s in selItems)
                {                    
                    // Try Sketch2D
                    if (s is SelectedSketchCurve ssk)
                    {
                        currentCurves.Add(new Sketch2DCurveComponent(Model, ssk));
                        continue;
                    }

                    // Try EdgeReference
                    if (s is SelectedEdge se)
                    {
                        currentCurves.Add(new EdgeReferenceComponent(Model, se));
                        continue;
                    }

                    // If selected item is a Sketch3D
                    currentCurves.Add(new Sketch3DCurveComponent(Model, s));
                }
                
                Definition.AddUProfile(currentCurves);
            }
        }

        /// <summary>
        /// Set once in the constructor.
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Shared by accept and cancel so the preview is cleared on both exits.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
        }

        /// <summary>
        /// Checked V first, then U. If a step is still running, accept only ends that step and
        /// vetoes, so the command stays open. For example, with U running, the first press ends U
        /// and vetoes; only when neither step is running does a press clear the preview and reach
        /// the base accept.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (m_VProfilesSelectionStep.State == InteractionStates.Running)
            {
                m_VProfilesSelectionStep.Accept();
                veto = true;
                return;
            }

            if (m_UProfilesSelectionStep.State == InteractionStates.Running)
            {
                m_UProfilesSelectionStep.Accept();
                veto = true;
                return;
            }

            Cleanup();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Only clears the preview; the base OnCancel is not called here.
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport the command cancels itself and returns before
            // PrepareFeature runs.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature(Resources.Resources.sGordonSurface);

            // With a definition present, its stored U and V profiles are loaded back into the two
            // steps before any picking starts.
            bool isInDefMode = Definition != null;
            if (isInDefMode)
            {                
                if (Definition.UProfiles.Count > 0)
                {
                    foreach (var list in Definition.UProfiles) 
                    { 
                        // For a given list
                        foreach (var s in list)
                        {
                            if (s is EdgeReferenceComponent er)
                            {
                                // It's a edge reference
                                var b = Model.GetEntity(er.Body) as BrepWithIDs;
                                if (b == null)
                                    continue;
                                var edge = b.EdgeById(er.EdgeID);

                                // The stored edge ID is turned back into a position in b.Edges;
                                // Array.IndexOf gives -1 if that edge is not in the array.
                                m_UProfilesSelectionStep.Add(new SelectedEdge(null, b, Array.IndexOf(b.Edges, edge)));
                                continue;
                            }

                            if (s is Sketch2DCurveComponent s2dc)
                            {
                                // For a given sketch curve item
                                var f = s2dc.Feature;
                                var cru = f.CurveByID(s2dc.CurveID);

                                // Find the index of the curve in the Sketch
                                var index = f.SketchEntity.CurveList.IndexOf(cru);
                                // Sketch curves are located again by their index in the sketch's
                                // CurveList, found from the stored curve ID.
                                m_UProfilesSelectionStep.Add(new SelectedSketchCurve(null, f.SketchEntity, index));
                                continue;
                            }

                            if (s is Sketch3DCurveComponent s3dc)
                            {
                                // For a given sketch feature component item
                                var f = s3dc.Feature;
                                var cru = f.CurveByID(s3dc.CurveID);

                                var e = cru as Entity;

                                // Sketch3D curves go straight into Selection as plain SelectedItem
                                // entries instead of through Add.
                                m_UProfilesSelectionStep.Selection.Add(new SelectedItem(e));
                                continue;
                            }

                            // Any other component type throws and stops OnStart.
                            throw new Exception("Unsupported profile component type: " + s.GetType().Name);
                        }
                    }                    
                }

                if (Definition.VProfiles.Count > 0)
                {
                    // Same reload as for U profiles, filling the V step.
                    foreach (var list in Definition.VProfiles)
                    {
                        // For a given list
                        foreach (var s in list)
                        {
                            if (s is EdgeReferenceComponent er)
                            {
                                // It's a edge reference
                                var b = Model.GetEntity(er.Body) as BrepWithIDs;
                                if (b == null)
                                    continue;
                                var edge = b.EdgeById(er.EdgeID);

                                m_VProfilesSelectionStep.Add(new SelectedEdge(null, b, Array.IndexOf(b.Edges, edge)));
                                continue;
                            }

                            if (s is Sketch2DCurveComponent s2dc)
                            {
                                // For a given sketch curve item
                                var f = s2dc.Feature;
                                var cru = f.CurveByID(s2dc.CurveID);

                                // Find the index of the curve in the Sketch
                                var index = f.SketchEntity.CurveList.IndexOf(cru);
                                m_VProfilesSelectionStep.Add(new SelectedSketchCurve(null, f.SketchEntity, index));
                                continue;
                            }

                            if (s is Sketch3DCurveComponent s3dc)
                            {
                                // For a given sketch feature component item
                                var f = s3dc.Feature;
                                var cru = f.CurveByID(s3dc.CurveID);

                                var e = cru as Entity;

                                m_VProfilesSelectionStep.Selection.Add(new SelectedItem(e));
                                continue;
                            }

                            throw new Exception("Unsupported profile component type: " + s.GetType().Name);
                        }
                    }
                }

                // The sequence starts only when a group is still empty; with both filled, no step
                // is running, so the first accept goes straight to the base accept.
                if (Definition.UProfiles.Count == 0 || Definition.VProfiles.Count == 0)
                {
                    SelectionSequence.Start();
                }
            }
            else
            {
                // New feature: picking starts at the U step.
                SelectionSequence.Start();
            }
        }
    }
}
