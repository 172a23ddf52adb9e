/*
 * Runs an interactive command that defines a blade-loft feature: the user picks a planar profile
 * (either sketch curves or model edges), optionally a target solid, and two apex points along that
 * profile. Profile picking runs through the base SelectionSequence. When it finishes, the
 * definition is filled in and a composite curve and its plane are cached. Target picking uses a
 * second sequence exposed through a public property. Switching Mode to a point-picking value lets
 * mouse moves snap a hover arrow to the cached curve, and clicks store the apex as a normalized
 * parameter. Accept and cancel both run Cleanup to remove the preview and the arrows.
 */
using MiteVex.LaserTools.Core;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepBladeLoftCommand : AModelFeatureCommand<BrepBladeLoftFeature, BrepBladeLoftDefinition>
    {
        /// <summary>
        /// In Default, mouse moves and clicks are ignored for apex picking. With either other
        /// value, the next click near the profile sets apex A or apex B.
        /// </summary>
        public enum CommandModes
        {
            Default,
            DefinitionPointSelectionA,
            DefinitionPointSelectionB
        }

        /// <summary>
        /// Raised after an accepted target pick has been mapped to a model body, even when no body
        /// matched and null was stored.
        /// </summary>
        public event EventHandler TargetBodyChanged;
        /// <summary>
        /// Raised at the end of every profile sequence, including when a non-planar edge loop was
        /// rejected and the profile was cleared.
        /// </summary>
        public event EventHandler ProfileChanged;

        #region Properties
        public override CommandUIControl UIProvider { get; protected set; }
        /// <summary>
        /// Kept separate from the base SelectionSequence, so the target body can be picked on its
        /// own without restarting profile selection.
        /// </summary>
        public SelectionSequence TargetBodySelectionSequence => m_TargetBodySelection;
        #endregion

        #region Data
        private CommandModes m_Mode;
        private ASelectionStep m_ProfileSelectionStep;
        /// <summary>
        /// Plane that mouse positions are projected onto. While it is null, hover snapping and apex
        /// clicks do nothing.
        /// </summary>
        private Plane m_ContourPlane;
        private CompositeCurve m_ProfileCurve;

        private ASelectionStep m_TargetBodySelectionStep;
        private SelectionSequence m_TargetBodySelection;

        private Point3D m_MouseHoverPoint;
        /// <summary>
        /// Curve parameter of the last snapped hover point. It is only meaningful while
        /// m_MouseHoverPoint is non-null, which OnMouseClick checks before reading it.
        /// </summary>
        private double m_HoverParam;

        /// <summary>
        /// Apex A is drawn green, apex B red and the hover marker yellow. All three are created
        /// hidden in OnStart and removed in Cleanup.
        /// </summary>
        private ArrowSymbol m_ArrowApexA;
        private ArrowSymbol m_ArrowApexB;
        private ArrowSymbol m_HoverArrow;
        #endregion

        public CommandModes Mode
        {
            get => m_Mode;
            // Entering a picking mode cancels both selection sequences, so a click places an apex
            // instead of also selecting entities. Going back to Default does not restart them.
            set
            {
                if (m_Mode != value)
                {
                    m_Mode = value;

                    if (m_Mode != CommandModes.Default)
                    {
                        this.SelectionSequence.Cancel();
                        m_TargetBodySelection.Cancel();
                    }
                }
            }
        }

        public BrepBladeLoftCommand() : this(null)
        {

        }

        /// <summary>
        /// Wires up both selection steps. Profile picking accepts sketch curves or edges, and its
        /// finish rebuilds the definition. Target picking accepts solids or faces and stores the
        /// body when the pick is accepted.
        /// </summary>
        public BrepBladeLoftCommand(object feature) : base(feature, Resources.Resources.sBladeLoft, typeof(BrepBladeLoftCommand).FullName)
        {
            this.UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(UI.Controls.ContextMenus.frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepBladeLoftSC)
            };

            m_ProfileSelectionStep = new EntityByTypeSelection(typeof(ICurve), 
                SelectionModes.Auto, 
                SelectionFilterTypes.SketchCurve | SelectionFilterTypes.Edges,
                Resources.Resources.sSelectProfile);

            m_ProfileSelectionStep.OnPreSelection += M_ProfileSelectionStep_OnPreSelection;
            // Clicking one sketch curve pulls in the curves connected to it, so a whole contour is
            // selected with one pick.
            m_ProfileSelectionStep.ExpandSelectedItemFunc = new Func<SelectedItem, List<SelectedItem>>(ExpandProfileSelection);
            this.SelectionSequence = new SelectionSequence(new[] { m_ProfileSelectionStep });
            this.SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            m_TargetBodySelectionStep = new EntityByTypeSelection(typeof(BrepWithIDs), 
                SelectionModes.Auto, 
                SelectionFilterTypes.Solid | SelectionFilterTypes.Face, Resources.Resources.sSelectTargetBody, 1);

            m_TargetBodySelectionStep.OnPreSelection += M_TargetBodySelectionStep_OnPreSelection;
            m_TargetBodySelectionStep.OnAccept += M_TargetBodySelectionStep_OnAccept;
            m_TargetBodySelection = new SelectionSequence(new[] { m_TargetBodySelectionStep });
        }

        /// <summary>
        /// Shared by accept and cancel so that no preview, arrow or lingering selection remains in
        /// the viewport after the command ends. The hover arrow is removed with the same flag it
        /// was added with.
        /// </summary>
        private void Cleanup()
        {
            this.ClearPreview();

            this.Viewport.OriginManager.Remove(m_ArrowApexA, false);
            this.Viewport.OriginManager.Remove(m_ArrowApexB, false);
            this.Viewport.OriginManager.Remove(m_HoverArrow, true);
            this.Viewport.SelectionMgr.ClearSelection();
            this.Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        /// <summary>
        /// While profile selection is still running, the first accept only completes the current
        /// step and vetoes closing. The command closes on a later accept, after cleanup.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (this.SelectionSequence.State == InteractionStates.InProgress)
            {
                this.SelectionSequence.CurrentStep.Accept();
                veto = true;
            }
            else
            {
                Cleanup();

                base.OnAccept(ref veto);
            }
        }

        /// <summary>
        /// Only the viewport cleanup happens here; veto is left unchanged.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport there is nowhere to show arrows or preview, so the
            // command cancels itself.
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

            this.PrepareFeature(Resources.Resources.sBladeLoft);

            // Arrows start at the origin pointing along Z; SetArrowTo or the hover transformation
            // positions them later.
            m_ArrowApexA = new ArrowSymbol(new Point3D(), 
                Vector3D.AxisZ,
                System.Drawing.Color.LightGreen,
                this.Viewport, false, "") { Visible = false };

            m_ArrowApexB = new ArrowSymbol(new Point3D(),
                Vector3D.AxisZ,
                System.Drawing.Color.Red,
                this.Viewport, false, "") { Visible = false };

            m_HoverArrow = new ArrowSymbol(new Point3D(),
                Vector3D.AxisZ,
                System.Drawing.Color.Yellow,
                this.Viewport, false, "") { Visible = false };

            this.Viewport.OriginManager.Add(m_ArrowApexA, false);
            this.Viewport.OriginManager.Add(m_ArrowApexB, false);
            this.Viewport.OriginManager.Add(m_HoverArrow, true);

            if (this.Definition != null)
            {
                // The definition is present when an existing feature is being edited. The
                // selections and arrows are rebuilt from it here.
                m_ProfileCurve = this.Definition.GetProfileCurve(this.Model.CurrentState);

                // initialize object from definition

                if (this.Definition.Profile.CurveIDs.Count > 0 && this.Definition.Profile.Feature != null)
                {
                    // A sketch-based profile takes precedence. The edge profile is used only when
                    // no sketch curves are stored.
                    var curves = this.Definition.Profile.GetCurves();
                    m_ProfileSelectionStep.Selection.AddRange(this.Definition.Profile.Feature.GetSelectedItems(curves));
                    m_ContourPlane = this.Definition.Profile.Feature.Plane.Geometry;
                }
                else if (this.Definition.EdgeProfile.Count > 0)
                {
                    m_ProfileSelectionStep.Selection.AddRange(this.Definition.EdgeProfile.Select(erc => erc.GetSelectedEdge(this.Model.CurrentState)));
                    // For edge profiles the plane is recovered from the cached curve, using the
                    // same 0.01 tolerance as in SelectionSequence_OnSequenceFinish.
                    m_ProfileCurve.IsPlanar(0.01, out Plane plane);
                    m_ContourPlane = plane;
                }

                if (m_ProfileCurve != null)
                {
                    // Stored apex parameters are normalized to 0..1 over the curve domain. For
                    // example, with domain [2, 6] a stored 0.25 maps to 0.25 × 4 + 2 = 3.
                    var length = m_ProfileCurve.Domain.t1 - m_ProfileCurve.Domain.t0;
                    var dA = this.Definition.ApexANormalizedParam * length + m_ProfileCurve.Domain.t0;
                    SetArrowTo(m_ArrowApexA, m_ProfileCurve, dA);

                    var dB = this.Definition.ApexBNormalizedParam * length + m_ProfileCurve.Domain.t0;
                    SetArrowTo(m_ArrowApexB, m_ProfileCurve, dB);

                    m_ArrowApexA.Visible = true;
                    m_ArrowApexB.Visible = true;
                }

                if (this.Definition.TargetBody.Body != null)
                {
                    this.m_TargetBodySelectionStep.Selection.Add(new SelectedItem(this.Definition.TargetBody.Body.GetEntity()));
                }

                UpdatePreview();
            }

            // Profile selection is started only when nothing was restored, so an edited feature
            // opens with its profile already chosen.
            if (m_ProfileSelectionStep.Selection.Count == 0)
            {
                this.SelectionSequence.Start();
            }
        }

        /// <summary>
        /// Rebuilds the preview from the feature's current definition. Any exception is swallowed,
        /// so an incomplete definition leaves the preview empty instead of ending the command.
        /// </summary>
        public void UpdatePreview()
        {
            try
            {
                this.ClearPreview();
                var entities = this.Feature.ComputePreviewEntities();
                this.AddPreviewEntities(entities);
                this.Viewport.Entities.Regen();
                this.Viewport.Invalidate();
            }
            catch
            {
            }
        }

        #region Selections

        /// <summary>
        /// Items that are not sketch curves pass through unchanged. A sketch curve is replaced by
        /// the connected curves of the sketch whose SketchEntity owns it.
        /// </summary>
        private List<SelectedItem> ExpandProfileSelection(SelectedItem item)
        {
            if (!(item is SelectedSketchCurve curve))
            {
                return new List<SelectedItem>() { item };
            }

            var sketchEnt = (SketchEntity)curve.Item;
            var sketch = (this.Document.Definition as Model).Sketches.FirstOrDefault(s => s.SketchEntity == sketchEnt);
            return sketch.GetConnectedCurves(curve, false);
        }

        /// <summary>
        /// Keeps the profile to one kind of geometry. If the selection already holds sketch curves,
        /// added edges are dropped. If it holds only edges, added sketch curves are dropped.
        /// Anything that is neither kind is always dropped. The loop runs backwards so RemoveAt
        /// does not shift items that have not been visited yet.
        /// </summary>
        void M_ProfileSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            var sketchCurve = m_ProfileSelectionStep.Selection.Any(si => si is SelectedSketchCurve);
            //Remove non selectable curves.
            
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var hResSketchCurve = e.AddedItems[i] is SelectedSketchCurve;
                var isEdge = e.AddedItems[i] is SelectedEdge;

                if (!hResSketchCurve && !isEdge)
                {
                    e.AddedItems.RemoveAt(i);
                } else if (sketchCurve && isEdge)
                {
                    e.AddedItems.RemoveAt(i);
                } else if (!sketchCurve && m_ProfileSelectionStep.Selection.Count > 0 && hResSketchCurve)
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Rebuilds the profile part of the definition from the final selection. Plane and curve
        /// are reset first, so they end up null unless a valid profile is found. MaxArcDistance is
        /// set to profile length / 80; for example, a 400-unit loop gives 5.
        /// </summary>
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            var selectedCurves = m_ProfileSelectionStep.Selection.OfType<SelectedSketchCurve>().ToList();
            var selectedEdges = m_ProfileSelectionStep.Selection.OfType<SelectedEdge>().ToList();

            m_ContourPlane = null;
            m_ProfileCurve = null;

            if (selectedCurves.Count == 0)
            {
                this.Definition.Profile.Feature = null;
                this.Definition.Profile.CurveIDs.Clear();
                this.Definition.EdgeProfile.Clear();

                if (selectedEdges.Count > 0)
                {
                    // Each edge is stored as a reference component, so that OnStart can resolve it
                    // again against a later model state.
                    foreach (var edge in selectedEdges)
                    {
                        this.Definition.EdgeProfile.Add(new EdgeReferenceComponent(this.Model, edge));
                    }

                    var cc = new CompositeCurve(selectedEdges.ConvertAll(edge => edge.GetCurve()));

                    if (cc.IsPlanar(0.01, out Plane plane))
                    {
                        m_ContourPlane = plane;
                        m_ProfileCurve = cc;
                        Definition.MaxArcDistance.Value = cc.Length() / 80.0;
                    }
                    else
                    {
                        // A non-planar loop is rejected: selection and edge references are
                        // cleared, and the step restarts. Plane and curve stay null, which
                        // disables apex picking.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a planar edge loop.");
                        m_ProfileSelectionStep.Selection.Clear();
                        this.Definition.EdgeProfile.Clear();
                        m_ProfileSelectionStep.Start();
                    }
                }
                else
                {
                    m_ContourPlane = null;
                }
            }
            else
            {
                this.Definition.EdgeProfile.Clear();

                // save profile curve id and sketch feature
                var curve = selectedCurves.First();
                var sketchEnt = (SketchEntity)curve.Item;
                var sketch = (this.Document.Definition as Model).Sketches.FirstOrDefault(s => s.SketchEntity == sketchEnt);
                this.Definition.Profile.Feature = sketch;
                this.Definition.Profile.CurveIDs = new System.Collections.ObjectModel.ObservableCollection<string>(
                   selectedCurves.ConvertAll(c => c.GetEntity().EntityData.ToString()));

                var curves = this.Definition.Profile.GetCompositeCurve();
                this.Definition.MaxArcDistance.Value = curves.Length() / 80.0;
                this.m_ContourPlane = this.Definition.Profile.Feature.Plane.Geometry;
                this.m_ProfileCurve = curves;
            }

            this.ProfileChanged?.Invoke(this, EventArgs.Empty);

            UpdatePreview();
        }

        #region target body selection  

        /// <summary>
        /// Maps the picked BrepWithIDs to the model body with the same ID. OnPreSelection has
        /// already dropped picks that have no such body.
        /// </summary>
        private void M_TargetBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            if (!(this.Document.Definition is Model model))
            {
                return;
            }

            var sel = this.m_TargetBodySelectionStep.Selection.FirstOrDefault();
            var hole = sel?.Item as BrepWithIDs;

            var body = model.Bodies.FirstOrDefault(bb => bb.ID == hole.ID);
            this.Definition.TargetBody.Body = body;

            this.TargetBodyChanged?.Invoke(this, EventArgs.Empty);
        }

        private void M_TargetBodySelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            if (!(this.Document.Definition is Model model))
            {
                return;
            }

            // Walks backwards so removals do not skip items. A pick with no matching model body,
            // or one that is not a BrepWithIDs, is removed.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var hole = e.AddedItems[i].Item as BrepWithIDs;
                var body = model.Bodies.FirstOrDefault(bb => bb.ID == hole?.ID);
                if (body == null)
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        #endregion target body selection  

        #endregion

        #region Mouse Events
        /// <summary>
        /// The hover state is reset on every move, so the yellow arrow disappears once the cursor
        /// leaves the curve. The finally block repaints on every path, including the early returns.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);

            try
            {
                m_MouseHoverPoint = null;
                m_HoverArrow.Visible = false;
                if (this.Mode == CommandModes.Default)
                {
                    return;
                }

                if (m_ContourPlane == null)
                {
                    return;
                }

                if (!this.Viewport.ScreenToPlane(args.Location, m_ContourPlane, out Point3D mp))
                {
                    return;
                }

                if (m_ProfileCurve == null)
                {
                    return;
                }

                // The mouse is first projected onto the contour plane, then the closest curve
                // parameter to that point is found.
                m_ProfileCurve.ClosestPointTo(mp, out double parameter);

                Point3D pointOnCurve = m_ProfileCurve.PointAt(parameter);
                Point3D screenOnCurve = this.Viewport.WorldToScreen(pointOnCurve);

                // The snap is accepted only when the projected mouse point and the curve point are
                // within 10 screen units of each other once both are mapped back to the screen.
                if (this.Viewport.WorldToScreen(mp).DistanceTo(screenOnCurve) < 10.0)
                {
                    var tangent = m_ProfileCurve.TangentAt(parameter);
                    tangent.Normalize();

                    // A frame built from the point and the unit tangent orients the arrow along
                    // the curve direction at that spot.
                    Frame f = new Frame(pointOnCurve, tangent);

                    m_HoverArrow.Transformation = f.GetTransform();
                    m_HoverArrow.Visible = true;
                    m_MouseHoverPoint = pointOnCurve;
                    m_HoverParam = parameter;
                }
            }
            finally
            {
                this.Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Places an arrow at parameter t of the curve and aims it along the tangent, in the same
        /// way as the hover arrow.
        /// </summary>
        private void SetArrowTo(ArrowSymbol arrow, CompositeCurve compCurve, double t)
        {
            var pt = compCurve.PointAt(t);
            var tan = compCurve.TangentAt(t);
            tan.Normalize();

            Frame f = new Frame(pt, tan);
            arrow.Transformation = f.GetTransform();
        }

        /// <summary>
        /// Commits the last hover snap as an apex; without a current hover point the click is
        /// ignored.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            if (this.Mode == CommandModes.Default)
            {
                return;
            }

            if (m_ContourPlane == null)
            {
                return;
            }

            if (m_MouseHoverPoint == null || m_ProfileCurve == null)
            {
                return;
            }

            if (this.Mode == CommandModes.DefinitionPointSelectionA)
            {
                // The hover transformation is cloned, so later mouse moves do not move the placed
                // apex arrow.
                m_ArrowApexA.Transformation = m_HoverArrow.Transformation.Clone() as Transformation;
                m_ArrowApexA.Visible = true;
                // Converts the curve parameter back to the normalized form used in OnStart. For
                // example, with domain [2, 6] and hover at 5, the result is (5 − 2) / 4 = 0.75.
                this.Definition.ApexANormalizedParam.Value = (m_HoverParam - m_ProfileCurve.Domain.t0) / (m_ProfileCurve.Domain.t1 - m_ProfileCurve.Domain.t0);
                UpdatePreview();
            }
            else if (this.Mode == CommandModes.DefinitionPointSelectionB)
            {
                m_ArrowApexB.Transformation = m_HoverArrow.Transformation.Clone() as Transformation;
                m_ArrowApexB.Visible = true;
                // Same conversion as for apex A, stored in the apex B parameter.
                this.Definition.ApexBNormalizedParam.Value = (m_HoverParam - m_ProfileCurve.Domain.t0) / (m_ProfileCurve.Domain.t1 - m_ProfileCurve.Domain.t0);
                UpdatePreview();
            }
        }


        #endregion Mouse Events

    }   
}
