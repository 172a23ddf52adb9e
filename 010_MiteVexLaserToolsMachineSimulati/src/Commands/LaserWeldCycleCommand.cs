/*
 * Defines the command that places a laser weld cycle, a CallCycleOperation, on contours, faces or
 * contour points. Its constructors install the UserControlSideLaserWeldCycle side control and pass
 * an empty status-bar text. InitializeOperation creates or rebuilds the operation as the other
 * contour commands do. OnAccept replaces the base accept: it first finishes any selection still in
 * progress, then checks what the cycle needs, and only then stores the operation in the setup.
 * Cancel and start go to the base.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class LaserWeldCycleCommand : ContourCommand<CallCycleOperation>
    {
        public LaserWeldCycleCommand() 
            : base(typeof(LaserWeldCycleCommand).Name, typeof(LaserWeldCycleCommand).FullName, string.Empty)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserWeldCycle),
                UseCommandSideControl = true
            };
        }
        public LaserWeldCycleCommand(Object camObject) : base(camObject, typeof(LaserWeldCycleCommand).Name, typeof(LaserWeldCycleCommand).FullName, string.Empty)
        {
            UIProvider = new UCContourCommandUI
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserWeldCycle),
                UseCommandSideControl = true
            };
        }
        #region Static members and properties
        public static LicenseModules LicenseModules => LicenseModules.CAM;
        #endregion

        #region Properties
        public override CommandUIControl UIProvider { get; protected set; }
        #endregion
        #region Methods

        #region Override operations
        protected override void InitializeOperation()
        {
            if (Operation is null)
            {
                // New operation: it is named from the weld-cycle resource, tagged with this
                // command's type name, and given defaults when the file can be read.
                Operation = new CallCycleOperation(Resources.Resources.sCAMLaserWeldCycleOperation, Project);
                Operation.CommandTypeName = typeof(LaserWeldCycleCommand).FullName;
                try
                {
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                    // ignore, don't care if it fails
                }
            }
            else
            {
                // Editing: the original is kept for replacement on accept, and the command works
                // on a new operation built from it.
                m_OldOp = Operation;
                Operation = new CallCycleOperation(Operation as CallCycleOperation);
                Operation.CommandTypeName = typeof(LaserWeldCycleCommand).FullName;
            }
            Contour = null;
        }
        protected override System.Collections.Generic.List<OriginSymbol> BuildRequiredOriginSymbols()
        {
            return null;
        }

        /// <summary>
        /// Accept is handled here without calling base.OnAccept. Each early return sets veto and
        /// keeps the command open, so one press only ends the innermost active step. For example,
        /// while a contour sequence is running, the first press accepts its current step; a later
        /// press, once the sequence has stopped running, reaches the checks below.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            // A contour point selection in progress is stopped first, and the accept is vetoed.
            if (m_ContourPointSelection != ContourPointSelectionModes.None)
            {
                StopContourPointSelection(true);
                veto = true;
                return;
            }
            if (m_ContourSequence != null && m_ContourSequence.State == InteractionStates.Running)
            {
                // Errors from accepting the step are swallowed, and veto is still set.
                try { m_ContourSequence.CurrentStep.Accept(); } catch { }
                veto = true;
                return;
            }

            if (m_FaceSelectionStep != null && m_FaceSelectionStep.State == InteractionStates.Running)
            {
                try { m_FaceSelectionStep.Accept(); } catch { }
                veto = true;
                return;
            }

            try
            {

                // Nothing can be stored until a cycle has been chosen.
                if (Operation.Cycle is null)
                {
                    veto = true;
                    return;
                }

                // For cycles that use contour points, the list is rebuilt, and an empty list
                // vetoes the accept.
                if (Operation.Cycle.SupportsContourPoints)
                {
                    Operation.UpdateContourPoints();
                    if (Operation.ContourPoints.Count <= 0)
                    {
                        veto = true;
                        return;
                    }
                }

                // Vetoes only when the cycle needs geometry and there are neither contours nor
                // contour points. When the cycle supports contour points this cannot trigger,
                // since the list was just found non-empty. With one contour and no points, the
                // check passes.
                if (ContourOp.Contours.Count == 0 && Operation.Cycle.NeedsGeometry && Operation.ContourPoints.Count == 0)
                {
                    veto = true;
                    return;
                }

                // From here the accept commits: highlights and start/end markers are removed
                // before the operation is stored.
                ClearHighlight();
                ClearContourStartEndPoints(true);
                // A setup created for this command is added to the project only at this point.
                if (m_NewSetup)
                {
                    Project.CAMSetups.Add(Setup);
                }
                // An edited operation replaces the original in its parent's features. A new
                // operation is added unless the setup already holds it.
                if (m_OldOp != null)
                {
                    m_OldOp.Parent.Features.Replace(m_OldOp, ContourOp);
                }
                else if (!Setup.Features.Contains(ContourOp))
                {
                    Setup.Features.Add(ContourOp);
                }
                // When automatic operation updates are on, toolpath display is set back to the
                // value held in m_JREVisible.
                if (LaserToolsApp.Instance.Settings.CAMSettings.AutoUpdateOperations)
                {
                    Setup.Project.RenderManager.ShowToolpath = m_JREVisible;
                }
            }
            catch
            {
                // Any failure vetoes the accept and is rethrown to the caller.
                veto = true;
                throw;
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnStart()
        {
            base.OnStart();
        }
        #endregion
        #endregion
    }
}
