/*
 * Reverses the direction of each curve the user selects, in place, when the command is accepted.
 * The selection step keeps m_CurvesToReverse in step with added and removed curves, and OnStart
 * begins each run with an empty list. OnAccept, unless vetoed, calls Reverse on every listed curve
 * and then regenerates and redraws the active viewport. Cancel clears only temporary entities, and
 * the mouse handlers add nothing beyond the base command.
 */
using System;
using System.Resources;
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
using MiteVex.LaserTools.Core.Util;
using System.Collections.Generic;
using System.Linq;
using Color = System.Drawing.Color;

using MiteVex.LaserTools.UserControls;

namespace MiteVex.LaserTools.Commands.Curves3D
{
    public class ReverseCurve : AGeometry3DCommand
    {
        public ReverseCurve()
            : base(true, true, false, typeof(ReverseCurve).Name, typeof(ReverseCurve).FullName, typeof(ReverseCurve).Name, Resources.Resources.sReverseCurve)
        {
            // No side control: the command needs nothing besides the selection.
            UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                UseCommandSideControl = false
            };

            SelectionSequence = new SelectionSequence(
                new EntityByTypeSelection(typeof(ICurve), SelectionModes.AddRemove, selectionFilterType.Entity, Resources.Resources.sSelectCurves)
            );

            SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

        }

        private void SelectionSequence_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first, and only, selection step feeds the list; items removed from the
            // selection are taken out of it.
            if(SelectionSequence.CurrentStepIndex == 0)
            {
                foreach(SelectedItem si in e.RemovedItems)
                {
                    ICurve c= si.Item as ICurve;
                    if(c != null)
                    {
                        m_CurvesToReverse.Remove(c);
                    }
                }
                foreach(SelectedItem si in e.AddedItems)
                {
                    ICurve c= si.Item as ICurve;
                    if(c != null)
                    {
                        m_CurvesToReverse.Add(c);
                    }
                }
            }
        }

        /// <summary>
        /// Selected curves, filled by the selection handler and read once in OnAccept.
        /// </summary>
        List<ICurve> m_CurvesToReverse= new List<ICurve>();

        public override CommandUIControl UIProvider { get; protected set; }
        protected override void OnStart()
        {
            base.OnStart();

            // A new list per run keeps curves selected in an earlier run out of this one.
            m_CurvesToReverse = new List<ICurve>();
            SelectionSequence.Start();
        }

        public override void Add3DPoint(double x, double y, double z)
        {
        }


        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            // Nothing changes if a base handler vetoed the accept.
            if (!veto)
            {
                foreach(ICurve curve in m_CurvesToReverse)
                {
                    // Reverse changes the entity itself, so no entity is added or removed; Regen
                    // below then rebuilds the graphics of the changed curves.
                    curve.Reverse();
                }

                App.ActiveViewport.Entities.Regen();
                App.ActiveViewport.Invalidate();

            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            // There is nothing to undo here, since curves are reversed only on accept; cancel just
            // clears temporary entities.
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

        

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            
        }
    }

}
