/*
 * Lets the user pick Brep bodies and then move or rotate them with the viewport's object
 * manipulator, keeping the start placement in Definition.FromFrame and the current placement in
 * Definition.ToFrame. OnStart either restores stored body IDs or starts the body selection
 * sequence. Accepting the bodies records their IDs and starts the manipulator. Each drag updates
 * ToFrame and raises RelativeFrameChanged, while RelativeFrame exposes ToFrame relative to
 * FromFrame for reading and editing. A second, on-demand selection picks a new rotation center
 * from a face, line edge or vertex. OnAccept stores the final transform, and both accept and
 * cancel run Cleanup to detach handlers and remove the preview origin symbol.
 */
using System;
using System.Collections.Generic;

using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;

using devDept.Eyeshot.Control;

namespace MiteVex.LaserTools.CAD.UI
{
    public class TransformBodiesCommand : AModelFeatureCommand<TransformBodiesFeature, TransformBodiesDefinition>
    {
        /// <summary>
        /// Not stored anywhere; the State property works it out from which selection step is
        /// currently active.
        /// </summary>
        public enum CommandStates
        {
            SelectingBodies,
            TransformingBodies,
            SelectingFromFrame
        }

        public TransformBodiesCommand() : this(null) { }
        public TransformBodiesCommand(object feature) : base(feature, nameof(TransformBodiesCommand), typeof(TransformBodiesCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(TransformBodiesSC)
            };

            // This is the only step in SelectionSequence, so OnAccept's check of the sequence
            // state applies to this step.
            m_BodySelection = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectBodies);
            m_BodySelection.OnAccept += M_BodySelection_OnAccept;
            SelectionSequence = new SelectionSequence(m_BodySelection);

            // Not part of SelectionSequence; StartFromFrameSelection starts it on demand. Its
            // pre-selection handler previews the candidate frame with m_FromFrameSelectOS, and its
            // accept handler reads that symbol's transformation back.
            m_FromFrameSelection = new EntityByTypeSelection(new List<Type>() { typeof(devDept.Eyeshot.Entities.Line), typeof(devDept.Geometry.PlanarSurf) }, 
                SelectionModes.Window, 
                SelectionFilterTypes.Grips | SelectionFilterTypes.Vertices | SelectionFilterTypes.Edges | SelectionFilterTypes.Faces, 
                Resources.Resources.sSelectRotationCenter);
            m_FromFrameSelection.OnAccept += M_FromFrameSelection_OnAccept;
            m_FromFrameSelection.OnPreSelection += M_FromFrameSelection_OnPreSelection;
        }

        //Class attributes
        #region // Class attributes

        private OriginSymbol m_FromFrameSelectOS;

        /// <summary>
        /// Lets the RelativeFrame setter skip writes that land within 0.001 of the current ToFrame,
        /// so such writes raise no RelativeFrameChanged event.
        /// </summary>
        private FrameComparer m_FrameComparer = new FrameComparer(0.001, 0.001);

        private BodySelectionStep m_BodySelection;
        private ASelectionStep m_FromFrameSelection;
        #endregion

        // IModelFeatureCommand Implementation
        #region IModelFeatureCommand Implementation
        /// <inheritdoc/>
        public override CommandUIControl UIProvider { get; protected set; }
        #endregion

        //TransformBodies Data
        #region // TransformBodies Data
        public event EventHandler RelativeFrameChanged;

        /// <summary>
        /// ToFrame expressed in FromFrame's local coordinates, which is the move applied since
        /// manipulation started. The setter converts back to global coordinates and stores the
        /// result in ToFrame.
        /// </summary>
        public Frame RelativeFrame
        {
            get
            {
                return Definition.FromFrame.Frame.ToLocalFrame(Definition.ToFrame.Frame);
            }
            set
            {
                // A null value is ignored without any change or event.
                if (value == null)
                {
                    return;
                }

                var globalRotationCenter = Definition.FromFrame.Frame.ToGlobalFrame(value);
                // ToFrame and the event change only when the new global frame differs beyond the
                // comparer's tolerances.
                if (!m_FrameComparer.Equals(Definition.ToFrame.Frame, globalRotationCenter))
                {
                    Definition.ToFrame.Frame = globalRotationCenter;
                    RelativeFrameChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        //TransformBodies Interaction
        #region // TransformBodies Interaction

        public CommandStates State
        {
            get
            {
                // Body selection takes priority. Any moment with neither step active, including
                // before anything is selected, counts as transforming.
                if(m_BodySelection.State == InteractionStates.Active)
                {
                    return CommandStates.SelectingBodies;
                }
                else if(m_FromFrameSelection.State == InteractionStates.Active)
                {
                    return CommandStates.SelectingFromFrame;
                }
                else
                {
                    return CommandStates.TransformingBodies;
                }
            }
        }

        public void StartFromFrameSelection()
        {
            // Returns early so an active pick is not restarted.
            if(State == CommandStates.SelectingFromFrame)
            {
                return;
            }

            // The manipulator is cancelled so viewport picks reach the selection step.
            // M_FromFrameSelection_OnAccept restarts it.
            Viewport.ObjectManipulator.Cancel();
            m_FromFrameSelection.Viewport = Viewport;
            m_FromFrameSelection.Start();
        }

        private void M_FromFrameSelection_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            Frame frame = null;
            // Only the first newly added item is used to build the frame.
            if (e.AddedItems.Count > 0)
            {
                var item = e.AddedItems[0];
                if (item is devDept.Eyeshot.SelectedFace face && face.GetFace().Surface is devDept.Geometry.PlanarSurf plane)
                {
                    //This is an emulation of the Eyeshot alignment using unit vectors
                    if (Math.Abs(plane.Plane.AxisZ * devDept.Geometry.Vector3D.AxisX) < 0.99)
                    {
                        // FromXZAxes needs an X hint that is not parallel to Z. The dot product of
                        // two unit vectors with an absolute value of 0.99 or more means they are
                        // nearly parallel, so AxisY is used instead. For example, a face normal of
                        // (1,0,0) gives a dot product of 1 and selects AxisY.
                        frame = Frame.FromXZAxes(plane.Plane.Origin, devDept.Geometry.Vector3D.AxisX, plane.Plane.AxisZ);
                    }
                    else
                    {
                        frame = Frame.FromXZAxes(plane.Plane.Origin, devDept.Geometry.Vector3D.AxisY, plane.Plane.AxisZ);
                    }
                }
                else if (item is devDept.Eyeshot.SelectedEdge edge && edge.GetCurve(false) is devDept.Eyeshot.Entities.Line line)
                {
                    // The same rule applies to a straight edge: Z runs along the line and the
                    // origin sits at its midpoint.
                    if(Math.Abs(line.Direction * devDept.Geometry.Vector3D.AxisX) < 0.99)
                    {
                        frame = Frame.FromXZAxes(line.MidPoint, devDept.Geometry.Vector3D.AxisX, line.Direction);
                    }
                    else
                    {
                        frame = Frame.FromXZAxes(line.MidPoint, devDept.Geometry.Vector3D.AxisY, line.Direction);
                    }
                }
                else if (item is devDept.Eyeshot.SelectedVertex vertex)
                {
                    frame = new Frame(vertex.GetVertex());
                }
            }

            // Hides the symbol when the hovered item yields no frame, so no earlier preview stays
            // visible.
            if (frame == null)
            {
                m_FromFrameSelectOS.Visible = false;
            }
            else
            {
                m_FromFrameSelectOS.Visible = true;
                m_FromFrameSelectOS.Transformation = frame.GetTransform();
            }
        }

        private void M_FromFrameSelection_OnAccept(object sender, EventArgs e)
        {
            m_FromFrameSelectOS.Visible = false;

            // The relative move is captured before FromFrame is replaced, then reapplied from the
            // new center, so the same offset is kept and is now measured from the picked frame.
            var relativeFrame = Definition.FromFrame.Frame.ToLocalFrame(Definition.ToFrame.Frame);
            Definition.FromFrame.Frame = new Frame(m_FromFrameSelectOS.Transformation);
            Definition.ToFrame.Frame = Definition.FromFrame.Frame.ToGlobalFrame(relativeFrame);

            this.StartManipulator(false);
        }
        #endregion

        #region AModelCommand Implementation

        /// <summary>
        /// The handlers are detached first so that later manipulator and selection changes no
        /// longer write into Definition.
        /// </summary>
        private void Cleanup()
        {
            Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
            Definition.CopyBodies.Changed -= CopyBodies_Changed;
            try
            {
                // Any exception from clearing the preview is swallowed so the rest of the teardown
                // still runs.
                this.ClearPreview();
            }
            catch { }

            Viewport.ObjectManipulator.Cancel();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
            this.m_FromFrameSelectOS.Visible = false;
            this.Viewport.OriginManager.Remove(this.m_FromFrameSelectOS, true);
            // OnStart creates a fresh symbol on each start.
            this.m_FromFrameSelectOS = null;
        }

        protected override void OnAccept(ref bool veto)
        {
            // While a selection step is active, Accept only confirms that step and vetoes closing
            // the command.
            if (this.SelectionSequence.State == InteractionStates.Active)
            {
                this.SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }

            // The manipulator's transform is captured here, before Cleanup cancels it.
            if(Viewport.ObjectManipulator.Visible)
            {
                Definition.ToFrame.Frame = new Frame(Viewport.ObjectManipulator.Transformation);
            }

            Cleanup();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // The base call runs first. If it vetoes, nothing is torn down and the command stays
            // live.
            base.OnCancel(ref veto);
            if(veto)
            {
                return;
            }

            Cleanup();
        }

        /// <inheritdoc/>
        protected override void OnStart()
        {
            // Without a visible viewport nothing can be picked or dragged, so the command cancels
            // itself.
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

            base.PrepareFeature("TransformBodies");

            // When bodies are already stored, for example when editing an existing feature, the
            // stored IDs restore the selection without prompting.
            if (Definition.BodyIDs.Data.Count > 0)
            {
                foreach (var id in Definition.BodyIDs.Data)
                {
                    m_BodySelection.AddBody(Model.Bodies[id]);
                }
            }
            else
            {
                SelectionSequence.Start();
            }

            // Built from the viewport's origin symbol and hidden until pre-selection yields a
            // frame.
            m_FromFrameSelectOS = new OriginSymbol(Viewport.OriginSymbol);
            m_FromFrameSelectOS.Visible = false;

            // Snap steps: 0.2617993877991494 rad is π/12 (15 degrees) per rotation step, and
            // translation moves 10 units per step.
            this.Viewport.ObjectManipulator.RotationStep = 0.2617993877991494;
            this.Viewport.ObjectManipulator.TranslationStep = 10;
            Definition.CopyBodies.Changed += CopyBodies_Changed;
            this.Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
            this.Viewport.OriginManager.Add(this.m_FromFrameSelectOS, true);

            if(m_BodySelection.SelectedBodies.Count > 0)
            {
                // Posted to the UI context so the manipulator starts after OnStart has returned,
                // using the bodies restored above.
                this.Viewport.UIContext.Post(d =>
                {
                    this.StartManipulator(false);
                }, null);
            }
        }

        /// <summary>
        /// With resetTransform true, ToFrame is set equal to FromFrame, so the relative move
        /// becomes identity. With false, the stored ToFrame is put back onto the manipulator.
        /// </summary>
        internal void StartManipulator(bool resetTransform)
        {
            this.Viewport.ObjectManipulator.Cancel();
            if (this.m_BodySelection.SelectedBodies.Count == 0)
            {
                // With no bodies selected, the manipulator stays cancelled.
                return;
            }
            var selectedBodyState = this.m_BodySelection.SelectedBodies.ConvertAll<devDept.Eyeshot.Entities.Entity>(b => Model.CurrentState.GetBodyState(b));

            Viewport.ObjectManipulator.ShowPreviewOnTop = false;
            // When copying, the original bodies stay visible while the copy is dragged.
            Viewport.ObjectManipulator.ShowOriginalWhileEditing = (bool)Definition.CopyBodies;

            devDept.Geometry.Transformation origin = null;
            if ((bool)Definition.CustomRotationCenter)
            {
                origin = Definition.FromFrame.Frame.GetTransform();
            }
            else
            {
                BoundingBoxUtil.BuildAABB(selectedBodyState, out var min, out var max);
                // Uses the center of the axis-aligned bounding box. For example, min (0,0,0) and
                // max (10,20,4) give (5,10,2).
                origin = new Frame((min * 0.5 + max * 0.5)).GetTransform();
            }

            if(resetTransform)
            {
                // origin is always set by one of the branches above, so the second argument here
                // is false.
                Viewport.ObjectManipulator.Enable(origin, origin == null, selectedBodyState);
                //Keep track of the starting frame
                Definition.FromFrame.Frame = new Frame(Viewport.ObjectManipulator.Transformation);
                //Current Frame
                Definition.ToFrame.Frame = new Frame(Viewport.ObjectManipulator.Transformation);
                RelativeFrameChanged?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Viewport.ObjectManipulator.Enable(origin, origin == null, selectedBodyState);
                //Keep track of the starting frame
                Definition.FromFrame.Frame = new Frame(Viewport.ObjectManipulator.Transformation);
                //Restore last frame transform
                Viewport.ObjectManipulator.Transformation = Definition.ToFrame.Frame.GetTransform();
            }

            Viewport.Invalidate();
        }
        #endregion

        #region // Body Selection
        private void M_BodySelection_OnAccept(object sender, EventArgs e)
        {
            // Replaces any earlier IDs with the current selection. StartManipulator(true) then
            // discards any previous move.
            Definition.BodyIDs.Data.Clear();
            foreach (var body in m_BodySelection.SelectedBodies)
            {
                Definition.BodyIDs.Data.Add(body.ID);
            }

            this.StartManipulator(true);
        }
        #endregion

        //Implementation
        #region // Implementation

        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // Each drag step copies the live manipulator transform into ToFrame and notifies
            // listeners.
            Definition.ToFrame.Frame = new Frame(Viewport.ObjectManipulator.Transformation);
            RelativeFrameChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CopyBodies_Changed(object sender, EventArgs e)
        {
            // Restarts the manipulator so ShowOriginalWhileEditing follows the new CopyBodies
            // value, while StartManipulator(false) keeps the current ToFrame.
            if(Viewport.ObjectManipulator.Visible)
            {
                this.StartManipulator(false);
            }
        }
        #endregion
    }
}
