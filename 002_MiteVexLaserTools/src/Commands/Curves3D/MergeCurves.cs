/*
 * Merges a set of user-selected curves into one curve in the active viewport. The selection step
 * keeps m_CurvesToMerge up to date as curves are added or removed. Changing Tolerance or
 * CleanSuperfluousKnots raises Dirty. Apply does the work: it orders the curves, replaces any
 * earlier merged result and swaps the originals for the new curve. Accept and the mouse handlers
 * add nothing beyond the base command, so the document changes only when Apply is called, and each
 * start begins with an empty list and no working curve.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.UserControls.SideControls;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Features;
using System.Collections.Generic;
using Color = System.Drawing.Color;


namespace MiteVex.LaserTools.Commands.Curves3D
{
    public class MergeCurves : AGeometry3DCommand
    {

        public MergeCurves()
            : base(true, true, false, typeof(MergeCurves).Name, typeof(MergeCurves).FullName, typeof(MergeCurves).Name, Resources.Resources.sMergeCurves)
        {
            UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(SCMergeCurves),
                UseCommandSideControl = true
            };

            // A single selection step that accepts entities of type ICurve;
            // SelectionSequence_OnSelectionChanged keeps the list of curves to merge in step with
            // it.
            SelectionSequence = new SelectionSequence(
                new EntityByTypeSelection(typeof(ICurve), SelectionModes.AddRemove, selectionFilterType.Entity, Resources.Resources.sSelectCurves)
            );

            SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            // Dirty is set to true by the Tolerance and CleanSuperfluousKnots setters whenever
            // their values change.
            Dirty = new Flag(this);
            Working = new Flag(this);

        }

        private void SelectionSequence_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only step 0 exists, so this guard admits every change of that step. Removals are
            // handled before additions, so an item that is both removed and added in one event
            // ends up in the list.
            if (SelectionSequence.CurrentStepIndex == 0)
            {
                foreach (SelectedItem si in e.RemovedItems)
                {
                    ICurve c = si.Item as ICurve;
                    if (c != null)
                    {
                        m_CurvesToMerge.Remove(c);
                    }
                }
                foreach (SelectedItem si in e.AddedItems)
                {
                    ICurve c = si.Item as ICurve;
                    if (c != null)
                    {
                        m_CurvesToMerge.Add(c);
                    }
                }
            }
        }


        public Flag Dirty
        {
            get;
            private set;
        }

        public Flag Working
        {
            get;
            private set;
        }

        /// <summary>
        /// Distance tolerance handed to Utility.SortAndOrient; it is 0.01 until changed.
        /// </summary>
        double m_Tolerance = 0.01;

        public double Tolerance
        {
            get { return m_Tolerance; }
            set
            {
                // Exact comparison: assigning the value already held does not mark Dirty.
                if (m_Tolerance!= value)
                {
                    m_Tolerance = value;
                    Dirty.Value = true;
                }
            }
        }

        bool m_CleanSuperfluousKnots;
        public bool CleanSuperfluousKnots
        {
            get { return m_CleanSuperfluousKnots; }
            set
            {
                if(m_CleanSuperfluousKnots != value)
                {
                    m_CleanSuperfluousKnots = value;
                    Dirty.Value = true;
                }
            }
        }

        /// <summary>
        /// Curves in selection order until Apply hands them to SortAndOrient; afterwards the first
        /// entry supplies the merged curve's style.
        /// </summary>
        List<ICurve> m_CurvesToMerge= new List<ICurve>();

        public override CommandUIControl UIProvider { get; protected set; }
        protected override void OnStart()
        {
            base.OnStart();

            // A fresh list per run, so curves from an earlier run are not merged again; the earlier
            // run's merged curve is no result of this one, so Apply leaves it in the document.
            m_CurvesToMerge = new List<ICurve>();
            m_WorkingCurve = null;
            SelectionSequence.Start();
        }

        public override void Add3DPoint(double x, double y, double z)
        {
        }


        /// <summary>
        /// Accepting adds no merge step of its own; the merge happens only in Apply.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            // Cancel clears only temporary entities; curves already replaced by Apply stay as they
            // are.
            if (!veto)
            {
                Cleanup();
            }
        }

        private void Cleanup()
        {
            // Remove curbes on the fly
            Viewport.TempEntities.Clear();
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);
        }


        /// <summary>
        /// Can be called repeatedly. Each call first removes the previous merged curve, so the
        /// document holds at most one result of this run.
        /// </summary>
        public void Apply()
        {
            if(m_CurvesToMerge == null || m_CurvesToMerge.Count == 0)
            {
                return;
            }
            // sort curves
            Utility.SortAndOrient(m_CurvesToMerge, m_Tolerance);

            // Removing the earlier result before merging again, for example after a tolerance
            // change, keeps a second Apply from leaving two merged curves.
            if(m_WorkingCurve != null)
            {
                if (App.ActiveViewport.Entities.Contains(m_WorkingCurve))
                {
                    App.ActiveViewport.Entities.Remove(m_WorkingCurve);
                }
            }
            // A null result leaves the original curves in the document, put back if an earlier
            // Apply removed them; only the earlier result has been removed.
            m_WorkingCurve = Curve.Merge(m_CurvesToMerge, m_CleanSuperfluousKnots, true);
            // The merged curve takes line weight and color from the first curve after sorting, set
            // byEntity so its own values are used rather than those of its layer.
            if(m_WorkingCurve != null)
            {
                Entity baseCurve = (Entity)m_CurvesToMerge[0];
                m_WorkingCurve.LineWeight = baseCurve.LineWeight;
                m_WorkingCurve.LineWeightMethod = colorMethodType.byEntity;
                m_WorkingCurve.Color = baseCurve.Color;
                m_WorkingCurve.ColorMethod = colorMethodType.byEntity;

                // Remove the original Curves
                foreach (ICurve curve in m_CurvesToMerge)
                {
                    // The Contains check skips curves already removed by an earlier Apply in this
                    // run.
                    if(App.ActiveViewport.Entities.Contains(curve))
                    {
                        App.ActiveViewport.Entities.Remove(curve);
                    }
                }
                App.ActiveViewport.Entities.Add(m_WorkingCurve);
            }
            else
            {
                foreach (ICurve curve in m_CurvesToMerge)
                {
                    // Only curves missing from the document are added back, so a curve still
                    // present is not added twice.
                    if (!App.ActiveViewport.Entities.Contains(curve))
                    {
                        App.ActiveViewport.Entities.Add((Entity)curve);
                    }
                }
            }
            // Regen rebuilds the graphics data for the changed entity list before Invalidate asks
            // for a redraw.
            App.ActiveViewport.Entities.Regen();
            App.ActiveViewport.Invalidate();
        }
        /// <summary>
        /// Merged curve of the last Apply; null before any Apply or when the last merge returned
        /// null. OnStart resets it.
        /// </summary>
        Curve m_WorkingCurve;

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
        }
    }



}
