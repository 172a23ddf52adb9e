/*
 * Lets the user reposition a project's parts, clamps and positioning operations, either by
 * dragging the viewport's object manipulator or by picking a reference and a target piece of
 * geometry and aligning one onto the other. OnStart records each such feature with its starting
 * frame, and the last one collected becomes active; the Feature property hooks up the active
 * feature and unhooks the previous one. Dragging writes the manipulator's movement since it was
 * enabled onto the frame saved at that moment. Geometry alignment runs the reference step, then
 * the target step, then UpdateTransform, which builds a source and a target frame in
 * GetTargetFrames and applies the alignment between them. OnCancel restores every recorded
 * starting frame, and OnAccept keeps the last drag and refreshes the active CAM setup.
 */
using DevExpress.XtraVerticalGrid;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.Forms;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// SetActiveFeature and the methods that start a selection mode first call ApplyManipulator, so
    /// a pending drag is written to the feature it was made on before anything changes.
    /// </summary>
    public class TransformCAMFeatureCommand : ACommand
    {
        /// <summary>
        /// One entry per part, clamp and positioning operation with its frame at command start;
        /// OnCancel restores from these, and SetActiveFeature and MergeTransform index into them.
        /// </summary>
        private List<FeatureTransform> m_Features;
        private Project m_Project;
        private FixedTransformationLink m_FeatureLink;
        private AFeature m_Feature;
        /// <summary>
        /// Baseline that CancelCurrentAlignment restores; captured when a part is picked and moved
        /// forward by ApplyAlignment.
        /// </summary>
        private Frame m_InitialFrame;
        /// <summary>
        /// Feature frame captured when the manipulator was last enabled; drag deltas are applied to
        /// this snapshot rather than to the already moved current frame, so successive drag events
        /// do not compound.
        /// </summary>
        private Frame m_ManipulatorEnableFrame;
        /// <summary>
        /// Helper planes added to the viewport root block by BuildAuxWorkplanes, kept so
        /// ClearAuxWorkplanes and Cleanup remove exactly these entities.
        /// </summary>
        private List<Entity> m_AuxWorkplanes;

        private AlignStep m_AlignStep;

        private ObjectManipulatorRef m_ObjManRef;
        /// <summary>
        /// Passed to GetTargetFrames as flipRotation; reset to false by each
        /// StartGeometryAlignment.
        /// </summary>
        private bool m_FlipAlignment;

        /// <summary>
        /// First holds the reference pick and second the target pick; UpdateTransform may swap
        /// their roles before building frames.
        /// </summary>
        private SelectedItem m_FirstSelection, m_SecondSelection;
        /// <summary>
        /// Cylindrical face picked by the aux step, read by BuildAuxWorkplanes.
        /// </summary>
        private SelectedItem m_AuxSelection;

        /// <summary>
        /// Highlights the current picks; it is created in OnStart, so every method that clears or
        /// fills it needs OnStart to have run.
        /// </summary>
        private HighlightSet m_SelectionSet;
        private ASelectionStep m_PartSelectionStep;
        private ASelectionStep m_ReferenceGeoSelectionStep, m_TargetGeoSelectionStep;
        private ASelectionStep m_AuxBaseGeoSelectionStep;

        /// <summary>
        /// Tolerances for IsCircular and IsLinear, used both to classify picked curves and to
        /// filter edges in the preselection handlers.
        /// </summary>
        private double m_CircleTolerance;
        private double m_LineTolerance;

        /// <summary>
        /// Only the part step goes into SelectionSequence; the reference, target and aux steps are
        /// started by hand from the alignment methods and from each other's accept handlers.
        /// </summary>
        public TransformCAMFeatureCommand()
        : base(true, true, false, nameof(TransformCAMFeatureCommand), typeof(TransformCAMFeatureCommand).FullName,nameof(TransformCAMFeatureCommand), Resources.Resources.sCAMTransformPart)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(SCTransformCAMFeature),
                ContextFormType = typeof(frmMenuTransformCAMFeature),
                UseContextForm = true,
            };

            // Picking a surface or workplane of a Part fires
            // M_PartSelectionStep_OnSelectionChanged, which resolves the owning feature.
            m_PartSelectionStep = new EntityByParentTypeSelection(typeof(Part), SelectionModes.Single, 
                SelectionFilterTypes.Surface |
                SelectionFilterTypes.WorkPlane,
                Resources.Resources.sCAMSelectPart);

            m_PartSelectionStep.OnSelectionChanged += M_PartSelectionStep_OnSelectionChanged;
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>() { m_PartSelectionStep });

            // The reference and target steps accept the same lines, circles, curves, planar and
            // cylindrical surfaces; GetTargetFrames builds frames only for some pairs of them.
            m_ReferenceGeoSelectionStep = new EntityByTypeSelection(new List<Type>()
                {
                    typeof(devDept.Eyeshot.Entities.Line),
                    typeof(devDept.Eyeshot.Entities.Circle),
                    typeof(devDept.Eyeshot.Entities.Curve),
                    typeof(devDept.Geometry.PlanarSurf),
                    typeof(devDept.Geometry.CylindricalSurf)
                },
                SelectionModes.Single,
                SelectionFilterTypes.WorkPlane|
                SelectionFilterTypes.Curve,
                Resources.Resources.sCAMSelectReferenceGeometry);

            m_TargetGeoSelectionStep = new EntityByTypeSelection(new List<Type>()
                {
                    typeof(devDept.Eyeshot.Entities.Line),
                    typeof(devDept.Eyeshot.Entities.Circle),
                    typeof(devDept.Eyeshot.Entities.Curve),
                    typeof(devDept.Geometry.PlanarSurf),
                    typeof(devDept.Geometry.CylindricalSurf)
                },
                SelectionModes.Single,
                SelectionFilterTypes.WorkPlane |
                SelectionFilterTypes.Curve,
                Resources.Resources.sCAMSelectTargetGeometry);

            // The aux step accepts only cylindrical surfaces, matching BuildAuxWorkplanes, which
            // builds planes only for a cylinder.
            m_AuxBaseGeoSelectionStep = new EntityByTypeSelection(new List<Type>()
                {
                    typeof(devDept.Geometry.CylindricalSurf)
                },
                SelectionModes.Single,
                SelectionFilterTypes.Surface,
                Resources.Resources.sCAMSelectAuxGeometry);

            // Preselection drops edges that are neither straight nor circular, and accepting the
            // reference chains straight into the target step.
            m_ReferenceGeoSelectionStep.OnPreSelection += M_ReferenceGeoSelectionStep_OnPreSelection;
            m_ReferenceGeoSelectionStep.OnAccept += M_ReferenceGeoSelectionStep_OnAccept;

            m_TargetGeoSelectionStep.OnPreSelection += M_TargetGeoSelectionStep_OnPreSelection;
            m_TargetGeoSelectionStep.OnAccept += M_TargetGeoSelectionStep_OnAccept;
            m_AuxBaseGeoSelectionStep.OnAccept += M_AuxBaseGeoSelectionStep_OnAccept;
        }

        /// <summary>
        /// Set in OnStart when the project has no parts and no positioning operations.
        /// </summary>
        public bool ClampOnly { get; set; }
        public AlignMode AlignMode { get; } = AlignMode.None;
        /// <summary>
        /// AlignStepChanged fires only when the value actually changes, so setting Idle twice in a
        /// row, as StartDynamicTransform followed by CancelSelection does, raises it at most once.
        /// </summary>
        public AlignStep CurrentStep
        {
            get =>  m_AlignStep;
            private set 
            {
                if (value != m_AlignStep)
                {
                    m_AlignStep = value;
                    AlignStepChanged?.Invoke(this, EventArgs.Empty);
                }
             }
        }

        public Project Project
        {
            get => m_Project;
            private set { 
                if(value != m_Project)
                {
                    m_Project = value;
                }
            }
        }

        public List<FeatureTransform> Features
        {
            get => m_Features;
            private set => m_Features = value; 
        }

        /// <summary>
        /// Setting always runs ClearFeature on the old value before UseFeature on the new one, so
        /// the attachment state and the FrameChanged subscription move with it; null is allowed,
        /// and FeatureChanged fires even when the same feature is assigned again.
        /// </summary>
        public AFeature Feature
        {
            get => m_Feature;
            set
            {
                ClearFeature();
                m_Feature = value;
                UseFeature();
                FeatureChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Assigning re-enables the manipulator with apply, so a drag in progress is written to the
        /// feature before the manipulator is rebuilt at the new reference.
        /// </summary>
        public ObjectManipulatorRef ObjectManipulatorReference
        {
            get => m_ObjManRef;
            set
            {
                m_ObjManRef = value;
                EnableObjectManipulator();
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public event EventHandler AlignStepChanged;
        public event EventHandler FeatureChanged;
        public event EventHandler FeatureFrameChanged;

        /// <summary>
        /// Acts only in the Idle step, outside geometry alignment. Treats newFrame as if the
        /// manipulator had been dragged from its initial transformation to newFrame, applies that
        /// move to the frame saved at enable time, then sets the manipulator to the feature's new
        /// global transform.
        /// </summary>
        public void SetFeatureGlobalFrame(Frame newFrame)
        {
            if (CurrentStep != AlignStep.Idle) return;

            var editingStartFrame = new Frame(Viewport.ObjectManipulator.InitialTransformation);
            var locAlignFrame = Frame.Align(editingStartFrame, newFrame);

            Feature.GlobalFrame = locAlignFrame.ToGlobalFrame(m_ManipulatorEnableFrame);

            Viewport.ObjectManipulator.Transformation = Feature.GlobalTransform;

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Makes the current pose the baseline that a later CancelCurrentAlignment returns to.
        /// </summary>
        public void ApplyAlignment()
        {
            m_InitialFrame = Feature.GlobalFrame.Copy();
        }

        /// <summary>
        /// Stops and resets both picking steps, restores the default status text and puts the
        /// feature back at m_InitialFrame.
        /// </summary>
        public void CancelCurrentAlignment()
        {
            m_ReferenceGeoSelectionStep.Cancel();
            m_TargetGeoSelectionStep.Cancel();
            m_ReferenceGeoSelectionStep.Reset();
            m_TargetGeoSelectionStep.Reset();
            App.UIManager.MainWindow.StatusBarText = Resources.Resources.sCommandDefaultWithContextMenu;
            Feature.GlobalFrame = m_InitialFrame.Copy();
        }

        /// <summary>
        /// Commits any drag and hides the manipulator before removing the helper planes; only
        /// planes still in the root block are removed, then the list is emptied.
        /// </summary>
        public void ClearAuxWorkplanes()
        {
            ApplyManipulator();
            DisableObjectManipulator();
            m_SelectionSet.Clear();
            m_ReferenceGeoSelectionStep.Reset();
            m_TargetGeoSelectionStep.Reset();
            m_AuxBaseGeoSelectionStep.Reset();
            foreach(var e in m_AuxWorkplanes)
            {
                if (Viewport.RootBlock.Entities.Contains(e))
                {
                    Viewport.RootBlock.Entities.Remove(e);
                }
            }
            m_AuxWorkplanes.Clear();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Toggles and recomputes; UpdateTransform returns at once unless the step is Apply, so
        /// flipping while still picking only sets the flag used by the coming UpdateTransform.
        /// </summary>
        public void FlipAlignment()
        {
            m_FlipAlignment = !m_FlipAlignment;
            UpdateTransform();
        }

        /// <summary>
        /// Commits the drag, hides the manipulator and resets the alignment steps so that only the
        /// aux step is active; its accept handler builds the helper planes.
        /// </summary>
        public void SelectAuxWorkplanes()
        {
            ApplyManipulator();
            DisableObjectManipulator();
            m_SelectionSet.Clear();
            m_ReferenceGeoSelectionStep.Reset();
            m_TargetGeoSelectionStep.Reset();
            m_AuxBaseGeoSelectionStep.Start();
        }

        /// <summary>
        /// Switches back to drag mode: any picking is aborted, then the manipulator is enabled with
        /// apply.
        /// </summary>
        public void StartDynamicTransform()
        {
            CurrentStep = AlignStep.Idle;
            CancelSelection();
            EnableObjectManipulator();
        }

        /// <summary>
        /// Each new alignment starts unflipped, with the manipulator hidden and the reference step
        /// restarted from empty.
        /// </summary>
        public void StartGeometryAlignment()
        {
            ApplyManipulator();
            DisableObjectManipulator();
            m_SelectionSet.Clear();
            m_FlipAlignment = false;
            CurrentStep = AlignStep.Selection;
            m_ReferenceGeoSelectionStep.Reset();
            m_ReferenceGeoSelectionStep.Start();
        }

        /// <summary>
        /// Works on a clone of the picked face's surface, moved into global coordinates by its
        /// parents' frame; a non-cylindrical surface adds nothing.
        /// </summary>
        private void BuildAuxWorkplanes()
        {
            if(m_AuxSelection == null) return;

            if(m_AuxSelection is SelectedFace fa)
            {
                var frame = new Frame(fa.Parents);
                var cylSurfG = (AnalyticSurf)fa.GetFace().Surface.Clone();
                cylSurfG.TransformBy(frame.GetTransform());
                if(cylSurfG is CylindricalSurf cylSurf)
                {
                    // The planes span ±10 by default; for a radius above 10 they span half the
                    // radius each way, so radius 40 gives ±20 while radius 8 keeps ±10.
                    Point3D uv0 = new Point3D(-10, -10, -10);
                    Point3D uv1 = new Point3D(10, 10, 10);
                    if(cylSurf.Radius>10)
                    {
                        var r = cylSurf.Radius * 0.5;
                        uv0 = new Point3D(-r, -r, -r);
                        uv1 = new Point3D(r, r, r);
                    }
                    // Two planes through the cylinder axis, one built from the axis plane's AxisX
                    // and one from its AxisY, moved to the axis origin and tinted red and green
                    // with alpha 100 of 255.
                    var wp1 = PlaneUtil.BuildWorkplaneEntity(Viewport, uv0, uv1, cylSurf.Plane.AxisX, 0.5);
                    wp1.Translate(cylSurf.Plane.Origin.X, cylSurf.Plane.Origin.Y, cylSurf.Plane.Origin.Z);
                    wp1.Color = System.Drawing.Color.FromArgb(100, System.Drawing.Color.Red);
                    wp1.ColorMethod = colorMethodType.byLayer;
                    var wp2 = PlaneUtil.BuildWorkplaneEntity(Viewport, uv0, uv1, cylSurf.Plane.AxisY, 0.5);
                    wp2.Translate(cylSurf.Plane.Origin.X, cylSurf.Plane.Origin.Y, cylSurf.Plane.Origin.Z);
                    wp2.Color = System.Drawing.Color.FromArgb(100, System.Drawing.Color.Green);
                    wp2.ColorMethod = colorMethodType.byLayer;
                    // Tracked in the list as well as added to the root block, so that they can be
                    // found and removed later.
                    m_AuxWorkplanes.Add(wp1);
                    m_AuxWorkplanes.Add(wp2);
                    Viewport.RootBlock.Entities.Add(wp1);
                    Viewport.RootBlock.Entities.Add(wp2);
                    Viewport.Invalidate();
                }

            }
        }

        /// <summary>
        /// Cancels the part SelectionSequence as well as both alignment steps, empties the
        /// highlight and ends in the Idle step.
        /// </summary>
        private void CancelSelection()
        {
            SelectionSequence.Cancel();
            m_SelectionSet.Clear();
            m_ReferenceGeoSelectionStep.Cancel();
            m_TargetGeoSelectionStep.Cancel();
            m_ReferenceGeoSelectionStep.Reset();
            m_TargetGeoSelectionStep.Reset();
            CurrentStep = AlignStep.Idle;
        }

        /// <summary>
        /// Shared by accept and cancel. Clearing Feature first re-enables the active feature's
        /// attachment and unsubscribes its FrameChanged; the trailing ClearFeature then runs with a
        /// null feature and only empties ValidParents again.
        /// </summary>
        private void Cleanup()
        {
            Feature = null;
            CancelSelection();
            ClearPreview();
            foreach (var e in m_AuxWorkplanes)
            {
                if (Viewport.RootBlock.Entities.Contains(e))
                {
                    Viewport.RootBlock.Entities.Remove(e);
                }
            }
            m_AuxWorkplanes.Clear();
            DisableObjectManipulator();
            ClearFeature();
        }

        /// <summary>
        /// Undoes UseFeature for m_Feature: empties the reference step's ValidParents, re-enables
        /// the attachment of an IAttachable and removes the frame handler; with null, the last two
        /// steps are skipped.
        /// </summary>
        private void ClearFeature()
        {
            m_ReferenceGeoSelectionStep.ValidParents.Clear();
            if (m_Feature is IAttachable ia)
            {
                ia.Attachment.Enable();
            }
            if (m_Feature != null)
            {
                m_Feature.FrameChanged -= m_Feature_FrameChanged;
            }
        }

        /// <summary>
        /// Disables the attachment of an attachable feature while it is being edited and adds the
        /// feature to the reference step's ValidParents; the target step gets no such entry.
        /// </summary>
        private void UseFeature()
        {
            if (m_Feature is IAttachable ia)
            {
                ia.Attachment.Disable();
            }
            if (m_Feature != null)
            {
                m_ReferenceGeoSelectionStep.ValidParents.Add(Feature);
                m_Feature.FrameChanged += m_Feature_FrameChanged;
            }
        }

        /// <summary>
        /// Relays the active feature's FrameChanged as this command's FeatureFrameChanged, so
        /// subscribers need not track which feature is active.
        /// </summary>
        private void m_Feature_FrameChanged(object sender, EventArgs e)
        {
            FeatureFrameChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a source frame on geometry a and a target frame on geometry b, both in global
        /// coordinates via each pick's parent frame; aligning source onto target moves the feature.
        /// A pair that no branch handles leaves the out frames as they stand when it returns. Where
        /// a direction becomes the Z axis, FromXZAxes gets the other frame's X axis as a hint, or
        /// its Y axis when Z lies within about 2.6 degrees of X (|dot| &gt; 0.999), since a hint
        /// parallel to Z gives no usable X.
        /// </summary>
        private void GetTargetFrames(SelectedItem a, SelectedItem b, bool flip, bool flipRotation, out Frame sourceFrame, out Frame targetFrame )
        {
            var frameA = new Frame(a.Parents);
            var frameB = new Frame(b.Parents);
            sourceFrame = new Frame();
            targetFrame = new Frame();

            // A vertex source keeps frame A's orientation and only moves to the point, so every
            // vertex case yields a pure translation.
            if (a is SelectedVertex sva)
            {
                var vp = frameA.ToGlobalPoint( sva.GetPoint());
                sourceFrame = frameA.Copy() ;
                sourceFrame.MoveTo(vp);

                // Vertex to vertex: the target keeps the same axes at the other point.
                if (b is SelectedVertex svb)
                {
                    var vpo = frameB.ToGlobalPoint(svb.GetPoint());
                    targetFrame = frameA.Copy();
                    targetFrame.MoveTo(vpo);
                    return;
                }
                else if (IsCurve(b, out ICurve c))
                {
                    // Vertex to straight curve: the target is the foot of the perpendicular from
                    // the vertex onto the global line.
                    c = (c.Clone() as ICurve);
                    if (c.IsLinear(m_LineTolerance, out Segment3D seg) )
                    {
                        var line = new Line(seg);
                        line.TransformBy(frameB.GetTransform());
                        targetFrame = sourceFrame.Copy();
                        targetFrame.MoveTo(ProjectedPointOnLine(vp, line));
                        return;
                    }
                    else
                    {
                        // A non-linear Curve counts only if it is circular within tolerance, and a
                        // Circle entity is used directly; if neither, targetFrame stays at its
                        // default. Otherwise the vertex goes to the circle's center.
                        Circle? circle;
                        if (c is Curve curve)
                        {
                            curve.IsCircular(m_CircleTolerance, out circle);
                        }
                        else
                        {
                            circle = c as Circle;
                        }
                        if (circle == null) return;
                        circle.TransformBy(frameB.GetTransform());
                        targetFrame = sourceFrame.Copy();
                        targetFrame.MoveTo(circle.Center);
                        return;
                    }
                }
                else if (b is SelectedFace sf)
                {
                    // Vertex to cylinder goes to the axis origin; vertex to plane goes to the
                    // vertex projected onto the plane.
                    var face = (AnalyticSurf)sf.GetFace().Surface.Clone();
                    face.TransformBy(frameB.GetTransform());
                    if (face is CylindricalSurf cs)
                    {
                        targetFrame = sourceFrame.Copy();
                        targetFrame.MoveTo(cs.Plane.Origin);
                        return;
                    }
                    else if (face is PlanarSurf ps)
                    {
                        var pt2d = ps.Plane.Project(vp);
                        var pt = ps.Plane.PointAt(pt2d);
                        targetFrame = sourceFrame.Copy();
                        targetFrame.MoveTo(pt);
                        return;
                    }
                }
            }
            else if (IsCurve(a, out ICurve cu))
            {
                // A curve source is cloned and moved into global coordinates first, then treated
                // as a line if it is straight and as a circle otherwise.
                Entity ce = (cu.Clone() as Entity);
                ce.TransformBy(frameA.GetTransform());
                
                if (ce is ICurve c && c.IsLinear(m_LineTolerance, out Segment3D seg))
                {
                    Line aLine = new Line(seg);
                    // Z is the line direction, reversed when flipRotation is set, with the start
                    // point as origin and frame A supplying the X hint.
                    if (Math.Abs(Vector3D.Dot(aLine.Direction, frameA.X)) > 0.999)
                    {
                        sourceFrame = Frame.FromXZAxes(aLine.StartPoint, frameA.Y, flipRotation ? aLine.Direction * -1 : aLine.Direction);
                    }
                    else
                    {
                        sourceFrame = Frame.FromXZAxes(aLine.StartPoint, frameA.X, flipRotation? aLine.Direction * -1:aLine.Direction);
                    }

                    // Line to line: the start point is dropped onto the target line and Z is
                    // turned onto its direction.
                    if (IsCurve(b, out ICurve cb))
                    {
                        var csc = cb.Clone() as Entity;
                        csc.TransformBy(frameB.GetTransform());
                        if(csc is ICurve c1 && c1.IsLinear(m_LineTolerance, out Segment3D sego))
                        {
                            var targetLine = new Line(sego);

                            var targetStart = ProjectedPointOnLine(aLine.StartPoint, targetLine);

                            if (Math.Abs(Vector3D.Dot(targetLine.Direction, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(targetStart, sourceFrame.Y, targetLine.Direction);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(targetStart, sourceFrame.X, targetLine.Direction);
                            }
                            return;
                        }
                        else
                        {
                            // Line to circle: the start point is projected onto the circle's axis,
                            // the line through its center along its normal, and Z is set to that
                            // normal.
                            Circle? circle;
                            if (csc is Curve curve)
                            {
                                curve.IsCircular(m_CircleTolerance, out circle);
                            }
                            else
                            {
                                circle = csc as Circle;
                            }
                            if (circle == null) return;

                            var zTargetStart = ProjectedPointOnLine(aLine.StartPoint, new Line(circle.Center, circle.Center + circle.Plane.AxisZ));
                            if(Math.Abs(Vector3D.Dot(circle.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(zTargetStart, sourceFrame.Y, circle.Plane.AxisZ);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(zTargetStart, sourceFrame.X, circle.Plane.AxisZ);
                            }
                            return;
                        }
                    }
                    else if (b is SelectedFace sf)
                    {
                        // Line to cylinder works like line to circle, using the cylinder's axis.
                        var srcFace = (AnalyticSurf)sf.GetFace().Surface.Clone();
                        srcFace.TransformBy(frameB.GetTransform());
                        if(srcFace is CylindricalSurf cs)
                        {
                            var origin = ProjectedPointOnLine(aLine.StartPoint, new Line(cs.Plane.Origin, cs.Plane.Origin + cs.Plane.AxisZ));
                           
                            
                            if (Math.Abs(Vector3D.Dot(cs.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(origin, sourceFrame.Y, cs.Plane.AxisZ);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(origin, sourceFrame.X, cs.Plane.AxisZ);
                            }
                            return;
                        }
                        else if(srcFace is PlanarSurf ps)
                        {
                            
                            // Line to plane: the origin stays put, so the feature only rotates
                            // about the line's start until the line runs along the plane normal.
                            if (Math.Abs(Vector3D.Dot(ps.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(sourceFrame.Root, sourceFrame.Y, (ps.Plane.AxisZ));
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(sourceFrame.Root, sourceFrame.X, ps.Plane.AxisZ);
                            }
                            return;
                        }
                    }
                }
                else
                {
                    // Circle source: by default X and Z are negated, a half turn about Y that
                    // points Z against the circle normal; flipRotation keeps the circle's own
                    // axes.
                    Circle? circle;
                    if (ce is Curve curve)
                    {
                        curve.IsCircular(m_CircleTolerance, out circle);
                    }
                    else
                    {
                        circle = ce as Circle;
                    }
                    if (circle == null) return;

                    if (flipRotation)
                    {
                        sourceFrame = new Frame(circle.Plane.Origin, circle.Plane.AxisX, circle.Plane.AxisY, circle.Plane.AxisZ, true);
                    }
                    else
                    {
                        sourceFrame = new Frame(circle.Plane.Origin, circle.Plane.AxisX * -1, circle.Plane.AxisY, circle.Plane.AxisZ * -1, true);
                    }

                    // Circle to circular edge: center onto center and normal onto normal; a target
                    // that is not circular leaves targetFrame at its default.
                    if (b is SelectedEdge se && IsCurve(se, out ICurve cse))
                    {
                        var csc = cse.Clone() as Entity;
                        csc.TransformBy(frameB.GetTransform());
                        Circle? circleb;
                        if (csc is Curve curveb)
                        {
                            curveb.IsCircular(m_CircleTolerance, out circleb);
                        }
                        else
                        {
                            circleb = csc as Circle;
                        }
                        if (circleb == null) return;

                        if (Math.Abs(Vector3D.Dot(circleb.Plane.AxisZ, sourceFrame.X)) > 0.999)
                        {
                            targetFrame = Frame.FromXZAxes(circleb.Plane.Origin, sourceFrame.Y, circleb.Plane.AxisZ);
                        }
                        else
                        {
                            targetFrame = Frame.FromXZAxes(circleb.Plane.Origin, sourceFrame.X, circleb.Plane.AxisZ);
                        }
                        return;
                    }
                    else if (b is SelectedFace sf)
                    {
                        var cyl = (AnalyticSurf)sf.GetFace().Surface.Clone();
                        cyl.TransformBy(frameB.GetTransform());
                        // Circle to cylinder: the center is projected onto the cylinder axis and
                        // the normal turned onto it.
                        if(cyl is CylindricalSurf cs)
                        {
                            var p = ProjectedPointOnLine(circle.Plane.Origin, new Line(cs.Plane.Origin, cs.Plane.Origin + cs.Plane.AxisZ));

                            if (Math.Abs(Vector3D.Dot(cs.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(p, sourceFrame.Y, cs.Plane.AxisZ);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(p, sourceFrame.X, cs.Plane.AxisZ);
                            }
                            return;
                        }
                        else if(cyl is PlanarSurf ps)
                        {
                            // Circle to plane: the center is moved along the plane normal by the
                            // plane's DistanceTo value, and the normal is turned onto the plane
                            // normal.
                            double dist = ps.Plane.DistanceTo(circle.Plane.Origin);
                            var p = circle.Plane.Origin - (dist * ps.Plane.AxisZ);
                            if (Math.Abs(Vector3D.Dot(ps.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(p, sourceFrame.Y, ps.Plane.AxisZ);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(p, sourceFrame.X, ps.Plane.AxisZ);
                            }
                            return;
                        }


                        
                    }
                }
            }
            else if (a is SelectedFace sa)
            {
                // Face sources pair only with face targets; a cylinder or plane source frame sits
                // at its surface plane's origin with the same half-turn default as circles.
                if (b is SelectedFace sb)
                {
                    var faceA = (AnalyticSurf)sa.GetFace().Surface.Clone();
                    faceA.TransformBy(frameA.GetTransform());
                    var faceB = (AnalyticSurf)sb.GetFace().Surface.Clone();
                    faceB.TransformBy(frameB.GetTransform());

                    if (faceA is CylindricalSurf ccs)
                    {
                        if(flipRotation)
                        {
                            sourceFrame = new Frame(ccs.Plane.Origin, ccs.Plane.AxisX, ccs.Plane.AxisY, ccs.Plane.AxisZ, true);
                        }
                        else
                        {
                            sourceFrame = new Frame(ccs.Plane.Origin, ccs.Plane.AxisX * -1, ccs.Plane.AxisY, ccs.Plane.AxisZ * -1, true);
                        }
                        // Cylinder to cylinder: the axis origin is projected onto the other axis
                        // and axis turned onto axis. Cylinder to plane: no move, axis turned onto
                        // the plane normal.
                        if (faceB is CylindricalSurf cs)
                        {
                            var p = ProjectedPointOnLine(ccs.Plane.Origin, new Line(cs.Plane.Origin, cs.Plane.Origin + cs.Plane.AxisZ));
                            if (Math.Abs(Vector3D.Dot(cs.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(p, sourceFrame.Y, cs.Plane.AxisZ);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(p, sourceFrame.X, cs.Plane.AxisZ);
                            }
                            return;
                        }
                        else if(faceB is PlanarSurf ps)
                        {
                            
                            if (Math.Abs(Vector3D.Dot(ps.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(sourceFrame.Root, sourceFrame.Y, ps.Plane.AxisZ);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(sourceFrame.Root, sourceFrame.X, ps.Plane.AxisZ);
                            }
                            return;
                        }
                    }
                    else if (faceA is PlanarSurf cps)
                    {
                        if (flipRotation)
                        {
                            sourceFrame = new Frame(cps.Plane.Origin, cps.Plane.AxisX, cps.Plane.AxisY, cps.Plane.AxisZ, true);
                        }
                        else
                        {
                            sourceFrame = new Frame(cps.Plane.Origin, cps.Plane.AxisX * -1, cps.Plane.AxisY, cps.Plane.AxisZ * -1, true);
                        }
                        // Plane to cylinder: no move, normal turned onto the cylinder axis.
                        if (faceB is CylindricalSurf cs)
                        {
                         
                            if (Math.Abs(Vector3D.Dot(cs.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(sourceFrame.Root, sourceFrame.Y, cs.Plane.AxisZ);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(sourceFrame.Root, sourceFrame.X, cs.Plane.AxisZ);
                            }
                            return;
                        }
                        else if (faceB is PlanarSurf ps)
                        {
                            // Plane to plane: the origin is moved along the other plane's normal
                            // by its DistanceTo value, and normal is turned onto normal.
                            double dist = ps.Plane.DistanceTo(cps.Plane.Origin);
                            var p = cps.Plane.Origin - (dist * ps.Plane.AxisZ);
                            if (Math.Abs(Vector3D.Dot(ps.Plane.AxisZ, sourceFrame.X)) > 0.999)
                            {
                                targetFrame = Frame.FromXZAxes(p, sourceFrame.Y, ps.Plane.AxisZ);
                            }
                            else
                            {
                                targetFrame = Frame.FromXZAxes(p, sourceFrame.X, ps.Plane.AxisZ);
                            }

                        }
                    }
                    
                }
            }

        }

        /// <summary>
        /// An edge counts as a curve without checking the curve it returns; any other pick counts
        /// only if the picked item itself is an ICurve.
        /// </summary>
        private bool IsCurve(SelectedItem si, out ICurve c)
        {
            c = null;
            if (si is SelectedEdge se)
            {
                c = se.GetCurve();
                return true;
            }
            if (si.Item is ICurve curve)
            {
                c = curve;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves the feature that owns the first pick's parent stack and rejects one that is not
        /// Transformable. The baseline is captured, and the manipulator is enabled without apply
        /// because m_ManipulatorEnableFrame still belongs to the previous feature and would
        /// misplace the new one.
        /// </summary>
        private void M_PartSelectionStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            if (m_PartSelectionStep.Selection.Count == 0)
            {
                Feature = null;
                return;
            }
            Feature = Document.GetFeatureForParentStack(m_PartSelectionStep.Selection[0].Parents);
            if(Feature != null && !Feature.Transformable)
            {
                Feature = null;
            }
            m_InitialFrame = Feature?.GlobalFrame.Copy();
            if (Feature != null)
            {
                EnableObjectManipulator(false);
            }
        }

        /// <summary>
        /// Foot of the perpendicular from p onto the infinite line: v runs from p to the line
        /// start, minus its part along the unit direction. Example: p (3,5,0), line from the origin
        /// along X: v (-3,-5,0), dot -3, v becomes (0,-5,0), result (3,0,0).
        /// </summary>
        private static Point3D ProjectedPointOnLine(Point3D p, Line line)
        {
            Vector3D u = line.Direction.NormalizedCopy();
            Vector3D v = new Vector3D(p, line.StartPoint);

            v -= Vector3D.Dot(u, v) * u;

            return (p + v);
        }

        /// <summary>
        /// Acts only in the Apply step, after both picks exist. Ranks each pick as 0 for a vertex
        /// or other item, 1 for a straight curve, 2 for another curve and 3 for a face, so
        /// GetTargetFrames receives the lower rank as source.
        /// </summary>
        private void UpdateTransform()
        {
            if (m_AlignStep != AlignStep.Apply)
            {
                return;
            }

            int firstType = 0;
            int secondType = 0;

            SelectedItem s1, s2;
            bool flip;

            if (IsCurve(m_FirstSelection, out ICurve c))
            {
                if (c.IsLinear(m_LineTolerance, out Segment3D seg))
                {
                    firstType = 1; //Line
                }
                else
                {
                    firstType = 2; //Circle
                }
            }
            else if (m_FirstSelection is SelectedFace)
            {
                firstType = 3;
            }

            if (IsCurve(m_SecondSelection, out c))
            {
                if (c.IsLinear(m_LineTolerance, out Segment3D seg))
                {
                    secondType = 1;
                }
                else
                {
                    secondType = 2;
                }
            }
            else if (m_SecondSelection is SelectedFace)
            {
                secondType = 3;
            }

            // Example: reference face (rank 3) and target line (rank 1) swap roles, so the line
            // becomes source and the face target; flip then aligns the target frame onto the
            // source frame, so the feature still moves from the reference onto the target. Equal
            // ranks keep the order.
            if (secondType >= firstType)
            {
                s1 = m_FirstSelection;
                s2 = m_SecondSelection;
                flip = false;
            }
            else
            {
                s1 = m_SecondSelection;
                s2 = m_FirstSelection;
                flip = true;
            }

            GetTargetFrames(s1, s2, flip, m_FlipAlignment, out Frame sFrame, out Frame tFrame);
            Frame? localAlignFrame = null;
            if (flip)
            {
                localAlignFrame = Frame.Align(tFrame, sFrame);
            }
            else
            {
                localAlignFrame = Frame.Align(sFrame, tFrame);
            }

            // The move is applied relative to the current frame, not to m_InitialFrame.
            Feature.GlobalFrame = localAlignFrame.ToGlobalFrame(Feature.GlobalFrame);

            // The highlight is rebuilt to show both picks.
            m_SelectionSet.Clear();
            m_SelectionSet.Add(m_FirstSelection);
            m_SelectionSet.Add(m_SecondSelection);
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// sourceIndex indexes m_Features in the order OnStart collected them: parts, then clamps,
        /// then positioning operations.
        /// </summary>
        public void MergeTransform(int sourceIndex)
        {
            var framed = Feature.GlobalFrame.Copy();
            var frames = m_Features[sourceIndex].Feature.GlobalFrame.Copy();
            var af = new Frame(framed.GetTransform());
            // Aligns the active feature's frame onto the chosen feature's frame and applies that
            // to the active feature's current frame, so it lands on the source feature's pose.
            var bf = new Frame(frames.GetTransform());
            var localAlignFrame = Frame.Align(af, bf);
            Feature.GlobalFrame = localAlignFrame.ToGlobalFrame(framed);

            // Re-enabled without apply, because applying would replay the manipulator's old delta
            // onto the old enable frame and overwrite the merged pose.
            Viewport.Entities.Regen();
            EnableObjectManipulator(false);
        }

        protected override void OnAccept(ref bool veto)
        {
            // The last drag is applied before Cleanup hides the manipulator, because
            // ApplyManipulator acts only while it is visible; then clamp and part frames of the
            // active CAM setup are refreshed.
            ApplyManipulator();
            Cleanup();
            if (m_Project.ActiveCAMSetup != null)
            {
                m_Project.ActiveCAMSetup.UpdateClampAndPartFrames();
                m_Project.Viewport.UpdateBoundingBox();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            // Every recorded feature gets back its InitialFrame, undoing drags and alignments on
            // all features, not just the active one.
            foreach(var f in m_Features)
            {
                f.Feature.GlobalFrame = f.InitialFrame;
            }
            
            Cleanup();
            
            
        }

        /// <summary>
        /// Returns right after Cancel when there is no visible viewport or no project.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            m_Project = Document.Definition as Project;
            if (m_Project == null)
            {
                Cancel(false);
                return;
            }

            // Per-run state is created here, after the early exits.
            m_AuxWorkplanes = new List<Entity>();

            m_ReferenceGeoSelectionStep.Viewport = Viewport;
            m_TargetGeoSelectionStep.Viewport = Viewport;
            m_AuxBaseGeoSelectionStep.Viewport = Viewport;

            m_SelectionSet = new HighlightSet(Viewport)
            {
                Color = LaserToolsApp.Instance.Settings.SelectionSettings.SelectionColor,
                LineWidth = 4
            };

            // Assigning Feature in each loop hooks that feature and unhooks the previous one, so
            // the last collected becomes active.
            m_Features = new List<FeatureTransform>();
            foreach (var p in Project.Parts)
            {
                var ft = new FeatureTransform(p);
                m_Features.Add(ft);
                Feature = p;
            }
            foreach (var clamp in Project.Clamps)
            {
                var ft = new FeatureTransform(clamp);
                m_Features.Add(ft);
                // ApplyManipulator only acts while the manipulator is visible.
                ApplyManipulator();
                Feature = clamp;
            }

            var positionningOperations = Project.CAMSetups.GetFeatures<PositioningOperation>(true);
            foreach (var paf in positionningOperations)
            {
                var ft = new FeatureTransform(paf);
                m_Features.Add(ft);
                Feature = paf;
            }

            // With no parts as well, this selects clamp-only mode.
            bool noPos = positionningOperations == null || positionningOperations.Count == 0;

            // Cancels when there is nothing to transform.
            if (m_Features.Count == 0)
            {
                Cancel(false);
            }
            if (Project.Parts.Count == 0 && noPos)
            {
                ClampOnly = true;
            }

        }

        /// <summary>
        /// Commits the pending drag to the old feature before switching, then enables without apply
        /// because the enable frame still belongs to the old feature.
        /// </summary>
        public void SetActiveFeature(int index)
        {
            ApplyManipulator();
            Feature = m_Features[index].Feature;
            UseFeature();
            EnableObjectManipulator(false);
        }

        public void SetActiveFeature(AFeature feature)
        {
            ApplyManipulator();
            // Features not collected in OnStart are ignored, though the pending drag has already
            // been applied.
            if(!m_Features.Any(ft=>ft.Feature == feature))
            {
                return;
            }
            Feature = feature;
            UseFeature();
            EnableObjectManipulator(false);
        }

        /// <summary>
        /// World uses a frame built only from the feature origin, Table uses the machine part
        /// attach point's axes moved to the feature origin, and Feature uses the feature's own
        /// frame. Custom, no feature, a non-project document or a missing attach point give null,
        /// and EnableObjectManipulator then leaves the manipulator off.
        /// </summary>
        private Transformation GetObjectManipulatorTransform()
        {
            if (Feature == null) return null;

            Frame transfFrame = null;
            switch (ObjectManipulatorReference)
            {
                case ObjectManipulatorRef.World:
                    transfFrame = new Frame(Feature.GlobalFrame.Root);
                    break;
                case ObjectManipulatorRef.Table:
                    if (!(Document.Definition is Project project)) return null;
                    if (project.Machine.PartAttachPoint == null) return null;
                    transfFrame = project.Machine.PartAttachPoint.GlobalFrame.Copy();
                    transfFrame.MoveTo(Feature.GlobalFrame.Root);
                    break;
                case ObjectManipulatorRef.Feature:
                    transfFrame = Feature.GlobalFrame.Copy();
                    break;
                case ObjectManipulatorRef.Custom:
                    break;
            }
            return transfFrame?.GetTransform();
        }

        /// <summary>
        /// Order matters: picking is aborted, the pending drag is applied if requested, and the
        /// manipulator is torn down so its handlers are not attached twice; only then is it rebuilt
        /// with a fresh snapshot.
        /// </summary>
        private void EnableObjectManipulator(bool apply = true)
        {
            CancelSelection();
            if(apply)
            {
                ApplyManipulator();
            }
            
            DisableObjectManipulator();
            if (Feature == null) return;

            var tf = GetObjectManipulatorTransform();
            if (tf == null) return;

            // All later drag deltas are applied to this snapshot.
            m_ManipulatorEnableFrame = Feature.GlobalFrame.Copy();

            Viewport.ObjectManipulator.ShowTransformationLabelUnits = false;
            Viewport.ObjectManipulator.Visible = true;
            Viewport.ObjectManipulator.ShowOriginalWhileEditing = false;
            Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
            Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
            Viewport.ObjectManipulator.Enable(tf, false);


            Viewport.Invalidate();
        }

        /// <summary>
        /// Removing handlers that were never added is a no-op in C#, so this can run before every
        /// enable.
        /// </summary>
        private void DisableObjectManipulator()
        {
            Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
            Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
            Viewport.ObjectManipulator.Visible = false;
            Viewport.ObjectManipulator.Cancel();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Writes the manipulator's total movement since enable onto the enable snapshot. Repeating
        /// it gives the same frame, and it does nothing while the manipulator is hidden.
        /// </summary>
        private void ApplyManipulator()
        {
            if (Viewport.ObjectManipulator.Visible)
            {
                var editingStartFrame = new Frame(Viewport.ObjectManipulator.InitialTransformation);
                var movedFrame = new Frame(Viewport.ObjectManipulator.Transformation);
                var locAlignFrame = Frame.Align(editingStartFrame, movedFrame);
                Feature.GlobalFrame = locAlignFrame.ToGlobalFrame(m_ManipulatorEnableFrame);
                Viewport.Entities.Regen();
            }
        }

        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // Stops the continuous redraw begun on mouse down and regenerates once at the final
            // pose.
            Viewport.StopAnimation();
            Viewport.Entities.Regen();
        }

        private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            Viewport.StartAnimation(16);
        }

        /// <summary>
        /// Runs on each drag step, so the feature follows the manipulator live; display data is
        /// regenerated on mouse up.
        /// </summary>
        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            var editingStartFrame = new Frame(Viewport.ObjectManipulator.InitialTransformation);
            var movedFrame = new Frame(Viewport.ObjectManipulator.Transformation);
            var locAlignFrame = Frame.Align(editingStartFrame, movedFrame);
            Feature.GlobalFrame = locAlignFrame.ToGlobalFrame(m_ManipulatorEnableFrame);
        }

        /// <summary>
        /// The second pick completes the pair, switches to Apply and aligns at once.
        /// </summary>
        private void M_TargetGeoSelectionStep_OnAccept(object sender, EventArgs e)
        {
            m_SecondSelection = m_TargetGeoSelectionStep.Selection.First();
            m_SelectionSet.Add(m_SecondSelection);
            CurrentStep = AlignStep.Apply;
            UpdateTransform();
        }

        /// <summary>
        /// Nothing can be picked as target until a reference exists. Edges whose Curve is neither
        /// straight nor circular within tolerance are dropped, walking backwards so RemoveAt does
        /// not skip items; edges whose curve is not a Curve pass.
        /// </summary>
        private void M_TargetGeoSelectionStep_OnPreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            if (m_FirstSelection == null)
            {
                e.AddedItems.Clear();
                return;
            }

            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (e.AddedItems[i] is SelectedEdge ie)
                {
                    Curve c = (ie.GetCurve() as Curve);
                    Segment3D seg;
                    if (c != null && !c.IsLinear(m_LineTolerance, out seg) && !c.IsCircular(m_CircleTolerance, out Circle cir))
                    {
                        e.AddedItems.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces any earlier highlight with the reference pick and starts the target step.
        /// </summary>
        private void M_ReferenceGeoSelectionStep_OnAccept(object sender, EventArgs e)
        {
            m_SelectionSet.Clear();
            m_FirstSelection = m_ReferenceGeoSelectionStep.Selection.First();
            m_SelectionSet.Add(m_FirstSelection);
            m_TargetGeoSelectionStep.Reset();
            m_TargetGeoSelectionStep.Start();
        }

        /// <summary>
        /// Same edge filter as the target step, but it needs no earlier pick.
        /// </summary>
        private void M_ReferenceGeoSelectionStep_OnPreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (e.AddedItems[i] is SelectedEdge ie)
                {
                    Curve c = (ie.GetCurve() as Curve);
                    Segment3D seg;
                    if (c != null && !c.IsLinear(m_LineTolerance, out seg) && !c.IsCircular(m_CircleTolerance, out Circle cir))
                    {
                        e.AddedItems.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Resets all three steps so none stays active, then builds planes for the picked cylinder;
        /// planes from earlier picks stay until they are cleared.
        /// </summary>
        private void M_AuxBaseGeoSelectionStep_OnAccept(object sender, EventArgs e)
        {
            m_SelectionSet.Clear();
            m_AuxSelection = m_AuxBaseGeoSelectionStep.Selection.First();
            m_TargetGeoSelectionStep.Reset();
            m_ReferenceGeoSelectionStep.Reset();
            m_AuxBaseGeoSelectionStep.Reset();
            BuildAuxWorkplanes();
        }
    }
}
