/*
 * Defines the command that creates or edits a positioning operation by picking one circle, line or
 * planar surface. The parameterless constructor starts a new operation, which OnStart names from
 * the count of positioning operations in the active setup. The other constructor edits an existing
 * PositioningOperation: it keeps the original in m_OldOp and works on a new operation built from
 * it. On accept, the result either replaces the original or is added to the active setup. Accept
 * and cancel both end by clearing the selection and the temporary viewport entities.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using System;
using System.Collections.Generic;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class PositioningOpCommand : ACAMCommand
    {
        #region Constructors
        public PositioningOpCommand() : base(typeof(PositioningOpCommand).Name, typeof(PositioningOpCommand).FullName,
            typeof(PositioningOpCommand).Name, "Positioning")
        {
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = false
            };
            // One selection step: a single visible, intact circle, line or planar surface, with
            // planes excluded, prompted with the axis-from-edge text.
            SelectionSequence = new SelectionSequence(new ASelectionStep[] {
                new EntityByTypeSelection(new List<Type> { typeof(Circle), typeof(Line), typeof(PlanarSurf) },
                    SelectionModes.Add, SelectionFilterTypes.VisibleOnly | SelectionFilterTypes.IntactOnly | SelectionFilterTypes.ExcludePlanes,
                    Resources.Resources.sCAMSelectAxisFromEdge, 1, null)
            });
        }
        public PositioningOpCommand(Object camObj) : base(typeof(PositioningOpCommand).Name, typeof(PositioningOpCommand).FullName,
            typeof(PositioningOpCommand).Name, Resources.Resources.sCAMLinearPattern)
        {
            // Only a PositioningOperation can be edited; any other object, or null, throws
            // ArgumentException.
            var op = camObj as PositioningOperation;
            if (op == null)
                throw new ArgumentException(Resources.Resources.sCAMErrorWrongObjectType);
            m_OldOp = op;
            Operation = new PositioningOperation(op)
            {
                CommandTypeName = typeof(PositioningOpCommand).FullName
            };
            // Taken from the edited operation so OnStart can reach the project's active setup.
            Project = op.Project;

            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = false
            };
            SelectionSequence = new SelectionSequence(new ASelectionStep[] {
                new EntityByTypeSelection(new List<Type> { typeof(Circle), typeof(Line), typeof(PlanarSurf) },
                    SelectionModes.Add, SelectionFilterTypes.VisibleOnly | SelectionFilterTypes.IntactOnly | SelectionFilterTypes.ExcludePlanes,
                    Resources.Resources.sCAMSelectAxisFromEdge, 1, null)
            });
        }
        #endregion

        #region Working fields
        private Origin m_ActiveOrigin;
        private Vector3D m_CurrentAxisSelection;
        private OriginSymbol m_AxisSymbol;
        /// <summary>
        /// Set only by the editing constructor. Null means a new operation, and this decides
        /// between replace and add on accept.
        /// </summary>
        private PositioningOperation m_OldOp;
        #endregion

        #region Properties
        public override CommandUIControl UIProvider { get; protected set; }
        public PositioningOperation Operation { get; private set; }
        #endregion

        #region Methods

        protected override void OnStart()
        {
            base.OnStart();
            // Counts the positioning operations already in the active setup; with two present, a
            // new operation is named Positioning3.
            var opCount = Project.ActiveCAMSetup.Features.GetFeatures<PositioningOperation>(true).Count;
            // Creates a new operation only when the editing constructor did not set one.
            if (Operation == null)
                Operation = new PositioningOperation("Positioning" + (opCount + 1).ToString(), Project)
                {
                    CommandTypeName = typeof(PositioningOpCommand).FullName,
                };     
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            // If the base vetoes, nothing is cleaned up or stored, and the command stays open.
            if (veto)
                return;


            Cleanup();
            // Cleanup runs before the operation is stored. An edited operation takes the
            // original's place in its parent, while a new one goes into the active setup.
            if (m_OldOp != null)
                m_OldOp.Parent.Features.Replace(m_OldOp, Operation);
            else
                Project.ActiveCAMSetup.Features.Add(Operation);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            // A vetoed cancel leaves the selection and the preview in place.
            if (veto)
                return;
            Cleanup();
        }

        private void Cleanup()
        {
            // Cancels any selection still in progress; the null-conditional call allows for a
            // missing sequence.
            SelectionSequence?.Cancel();
            if (m_AxisSymbol != null)
            {
                m_AxisSymbol = null;
            }
            // Removes the temporary preview entities and redraws the viewport.
            Viewport.TempEntities.Clear();
            Viewport.Invalidate();

        }

        #endregion
    }
}
