/*
 * Creates an offset copy of a picked sketch curve. One selection step takes lines or curves, and
 * points are stripped from each pre-selection. Finishing the step stores the picked curve and
 * accepts. On accept the user types an offset distance near the cursor, and the offset is built
 * according to the curve's kind, added to the sketch and, for most kinds, constrained to the
 * original. The mouse handlers only pass events through or redraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.OnScreen;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Commands.Sketching;

namespace MiteVex.LaserTools.Commands.Sketching
{
    /// <summary>
    /// Curve offsetting tool.
    /// </summary>
    public class SketchCurveOffset : ASketchCommand
    {
        private CurveSelectionStep m_CurveSelectionStep;
        /// <summary>
        /// The curve picked in the selection step; BuildOffsetCurve does nothing while it is null.
        /// </summary>
        private ICurve m_CurveA;
        /// <summary>
        /// The most recent offset curve; its runtime type decides how it is added and constrained.
        /// </summary>
        private ICurve m_OffsetResult;

        public SketchCurveOffset()
            : base(true, true, false,
                  nameof(SketchCurveOffset),
                 $"{typeof(SketchCurveOffset).FullName}",
                  nameof(SketchCurveOffset),
                   string.Empty)
        {
            //Command provides it's own UIControl
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = this, // A property is created in the control to keep a reference to the command and be able to execute it.
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true,

            };

            m_CurveSelectionStep = new CurveSelectionStep(
                SelectionFilterTypes.Lines |
                SelectionFilterTypes.Curves,
                Resources.Resources.sSelectProfile,
                1);


            SelectionSequence = new SelectionSequence(new List<ASelectionStep>() { m_CurveSelectionStep });
            m_CurveSelectionStep.OnPreSelection += new EventHandler<SelectionChangedEventArgs>(M_CurveSelectionStep_OnPreSelection);
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }
        private void M_CurveSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // Iterates backwards so RemoveAt doesn't shift items not yet checked; Point items are
            // dropped so only curves get selected.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (((SelectedItemBase)e.AddedItems[i]).Item is Point)
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }
            }
        }

        #region IHasUIProvider
        /// <summary>
        /// Gets the UI provider for this command.
        /// </summary>
        public override Core.UI.CommandUIControl UIProvider
        {
            get;
            protected set;
        }
        #endregion
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (e.StepIndex == 0) // phase 1
            {
                // Step 0 is the only step; its first selected item must be an ICurve for the
                // command to accept.
                if (e.Step.Selection[0] != null && ((SelectedItemBase)e.Step.Selection[0]).Item is ICurve)
                {
                    m_CurveA = ((SelectedItemBase)e.Step.Selection[0]).Item as ICurve;
                    Accept();
                }
            }

        }

        /// <summary>
        /// Builds and adds the offset only when temp is false; it returns null on every path, and
        /// its effect is the new sketch entities.
        /// </summary>
        private ICurve BuildOffsetCurve(bool temp)
        {
            if (m_CurveA == null) return null;
            SketchEntity sketch = this.Sketch.SketchEntity;


            if (temp == false)
            {
                ValueInputForm inputValueForm = SketcherUtil.UserValueUpdate(Cursor.Position, 10, UnitTypes.Millimeters, null, false); 

                // A null form means the input was dismissed, so nothing is added.
                if (inputValueForm == null)
                {
                    return null;
                }
                var offsetDistance = inputValueForm.InputNumber;
                // Any Circle-typed curve is offset by cloning it and adding the distance to its
                // radius: a radius of 20 with an input of 5 gives 25.
                if (m_CurveA is Circle circle)
                {
                    Circle cirlceOffset = circle.Clone() as Circle;
                    cirlceOffset.Radius += offsetDistance;
                    m_OffsetResult = cirlceOffset;

                }
                else if (m_CurveA is Ellipse ellipse)
                {
                    // Both ellipse radii grow by the same distance.
                    Ellipse ellipseOffset = ellipse.Clone() as Ellipse;
                    ellipseOffset.RadiusX += offsetDistance;
                    ellipseOffset.RadiusY += offsetDistance;
                    m_OffsetResult = ellipseOffset;
                }
                else
                {
                    // Other curves use the library offset about the sketch normal and keep only
                    // the first result; a null result leaves nothing to add below.
                    m_OffsetResult = m_CurveA.Offset(offsetDistance, sketch.Plane.AxisZ)?[0];
                }


                // An offset line is added with a distance and a parallel constraint to the
                // original so it stays tied to it.
                if(m_OffsetResult is Line line)
                {
                    sketch.AddLine(line);
                    sketch.AddConstraintLinesDistance(m_CurveA as Line, line, offsetDistance);
                    sketch.AddConstraintParallelLines(m_CurveA as Line, line);
                    
                }
                else if (m_OffsetResult is Circle rad)
                {
                    // Arc is tested inside the Circle branch so that an arc result is added as an
                    // arc rather than a full circle; both kinds then get a shared center and a
                    // concentric distance constraint.
                    if (m_OffsetResult is Arc arc)
                    {
                        sketch.AddArc(arc);
                    }
                    else
                    {
                        sketch.AddCircle(rad);
                    }
                    sketch.AddConstraintJoin(sketch.CenterPoint(rad), sketch.CenterPoint(m_CurveA as Circle));
                    sketch.AddConstraintConcentricDistance(rad, m_CurveA as Circle, false);

                }
                else if (m_OffsetResult is Ellipse elipse)
                {
                    // The elliptical-arc test likewise sits inside the Ellipse branch; ellipses
                    // only get their centers joined, with no distance constraint.
                    if (m_OffsetResult is EllipticalArc ellipticalArc)
                    {
                        sketch.AddEllipticalArc(ellipticalArc);
                    }
                    else
                    {
                        sketch.AddEllipse(elipse);
                    }
                    sketch.AddConstraintJoin(sketch.CenterPoint(elipse), sketch.CenterPoint(m_CurveA as Ellipse));
                }
                else if (m_OffsetResult is Curve crv)
                {
                    // Any remaining curve is added as a sketch spline without constraints.
                    sketch.AddSketchSplineFromCurveEntity(m_OffsetResult as Curve);
                }
            }
            return null;

        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto) return;
            BuildOffsetCurve(false);
            // Regenerates the viewport's entities so the new geometry shows.
            Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnStart()
        {
            base.OnStart();
            SelectionSequence.Start();

        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;
            // Cancelling only clears the stored mouse point.
            m_MouseMovePoint = null;
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
        }

        protected override void OnMouseMove(MouseEventArgs mea)
        {
            base.OnMouseMove(mea);
        }

        protected override void OnMouseDown(MouseEventArgs mea)
        {
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Only left clicks lead to a redraw.
            if (e.Button != MouseButtons.Left)
                return;
            HandleMouseClick();
        }

        protected void HandleMouseClick()
        {
            Viewport.Invalidate();
        }
        
    }
}
