/*
 * Measures the total area of Brep faces chosen in one of three ways: whole Breps, individual
 * picked faces, or every face in the viewport that shares the color of one reference face. Setting
 * Mode swaps in a one-step selection sequence, and that step's OnStop handler stores the picks in
 * the m_Selected fields. UpdateSurfaceArea passes those picks to a CalculateSurfaceAreaWorkUnit
 * that runs in the background. When the unit completes, SurfaceArea and SurfaceCount are set from
 * its result and CalculationUpdated is raised. Only one work unit is held at a time, and a new run
 * detaches and cancels the previous one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

using Serilog;



namespace MiteVex.LaserTools.Commands.Analysis3D
{
    public class CalculateSurfaceArea : AGeometry3DCommand
    {
        /// <summary>
        /// Set only in ColorByFaceRef mode; the work unit keeps every viewport face whose Color
        /// equals this face's Color.
        /// </summary>
        private Brep.Face m_SelectedReferenceFace = null;
        /// <summary>
        /// In Faces mode this holds the owning Brep of each picked face, one entry per face, so
        /// picking two faces of one Brep adds that Brep twice; the work unit rebuilds every entry
        /// before measuring.
        /// </summary>
        private List<Brep> m_SelectedBreps = null;
        private List<Brep.Face> m_SelectedFaces = null;
        private ASelectionStep m_ReferenceFaceSelection = null;
        private ASelectionStep m_BrepSelection = null;
        private ASelectionStep m_FacesSelection = null;
        /// <summary>
        /// The step wrapped by the current SelectionSequence, or null after mode None has torn the
        /// sequence down.
        /// </summary>
        private ASelectionStep m_CurrentSelectionStep = null;
        private CalculateSurfaceAreaWorkUnit m_WorkUnit = null;

        /// <summary>
        /// Starts at None so that the Faces assignment in OnStart differs from the stored value and
        /// builds the first selection sequence.
        /// </summary>
        private SurfaceAnalysisMode m_Mode = SurfaceAnalysisMode.None;

        public enum SurfaceAnalysisMode
        {
            Brep,
            Faces,
            ColorByFaceRef,
            None = 4
        }

        public event EventHandler ModeChanged;

        public double SurfaceArea
        {
            get; set;
        } = 0;

        public int SurfaceCount
        {
            get; set;
        } = 0;

        public override CommandUIControl UIProvider
        {
            get; protected set;
        }


        public CalculateSurfaceArea() : base(true, true, false,
        /* (0) Name                 */ typeof(CalculateSurfaceArea).Name,
        /* (1) Tooltip              */ typeof(CalculateSurfaceArea).FullName,
        /* (2) ToolBarButtonContent */ typeof(CalculateSurfaceArea).Name,
        /* (3) Category             */ string.Empty)

        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(UserControls.SideControls.SCCalculateSurfaceArea),
                UseCommandSideControl = true
            };

            // Step 1: Reference-Face selection -> Color-Based surface area
            m_ReferenceFaceSelection = new AnyEntitySelection(SelectionModes.HoverHighlightOnly,
                devDept.Eyeshot.selectionFilterType.FaceBrep, Resources.Resources.sSelectReferenceFace, 1);

            // Step 2: Brep selection -> Brep-Based surface area
            m_BrepSelection = new EntityByTypeSelection(typeof(Brep),
                SelectionModes.HoverHighlightOnly, devDept.Eyeshot.selectionFilterType.Entity, Resources.Resources.sSelectBreps);

            // Step 3: Trimmed surface face selection -> Face-Based surface area
            m_FacesSelection = new AnyEntitySelection(SelectionModes.HoverHighlightOnly,
                devDept.Eyeshot.selectionFilterType.FaceBrep, Resources.Resources.sSelectFaces);

            // The three steps are built once and reused across mode switches, so these handlers
            // are the only route from a pick to the stored selections.
            m_ReferenceFaceSelection.OnStart += M_ReferenceFaceSelection_OnStart;
            m_ReferenceFaceSelection.OnStop  += M_ReferenceFaceSelection_OnStop;
            m_BrepSelection.OnStart          += M_BrepSelection_OnStart;
            m_BrepSelection.OnStop           += M_BrepSelection_OnStop;
            m_FacesSelection.OnStart         += M_FacesSelection_OnStart;
            m_FacesSelection.OnStop          += M_FacesSelection_OnStop;
        }


        /// <summary>
        /// Tear down all existing selection state, then build a fresh SelectionSequence holding a single step of the matching type.
        /// When newModeStep is null no sequence is created.
        /// </summary>
        /// <param name="newModeStep">The selection step for the current mode</param>
        private void SwitchSelectionMode(ASelectionStep newModeStep)
        {
            // Tear down the previous step and sequence cleanly so no stale selection or visibility state leaks through.
            m_CurrentSelectionStep?.Cancel();
            SelectionSequence?.Cancel();
            SelectionSequence    = null;
            m_CurrentSelectionStep = null;

            // Reset the incoming step and wrap it in a fresh sequence.
            if (newModeStep == null) return;

            // Steps are reused, so the chosen step is emptied first; otherwise picks from its
            // previous activation would still be in its Selection.
            newModeStep.Clear();
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { newModeStep });
            m_CurrentSelectionStep = newModeStep;

            // Hand the sequence to the application and viewport, then activate the first step.
            SelectionSequence.App      = LaserToolsApp.Instance;
            SelectionSequence.Viewport = LaserToolsApp.Instance.ActiveViewport;
            // Activates the sequence's only step so the user can start picking at once.
            SelectionSequence.ResetToStep(0, true);
        }


        public SurfaceAnalysisMode Mode
        {
            get
            {
                return m_Mode;
            }

            set
            {
                // Assigning the current mode again neither rebuilds the sequence nor raises
                // ModeChanged. For example, if Mode is already Faces, the assignment in OnStart
                // does nothing.
                if (m_Mode == value) { return; }
                m_Mode = value;
                switch (m_Mode)
                {
                    case SurfaceAnalysisMode.Brep:
                        // Brep mode drops both face-based lists so that earlier face picks cannot
                        // mix into a Brep run; the other modes keep whatever lists were stored
                        // before.
                        m_SelectedBreps = null;
                        m_SelectedFaces = null;
                        SwitchSelectionMode(m_BrepSelection);
                        break;

                    case SurfaceAnalysisMode.Faces:
                        SwitchSelectionMode(m_FacesSelection);
                        break;

                    case SurfaceAnalysisMode.ColorByFaceRef:
                        SwitchSelectionMode(m_ReferenceFaceSelection);
                        break;

                    default:
                        SwitchSelectionMode(null);
                        break;
                }

                // Raised after the new sequence is active, so subscribers see the new selection
                // step already running.
                if (ModeChanged != null)
                {
                    ModeChanged(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler CalculationUpdated;

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do here
        }

        public void UpdateSurfaceArea()
        {
            // A step still in preview is accepted first, so its pick is committed before the
            // stored selection is checked below.
            if (m_CurrentSelectionStep.State == InteractionStates.Previewing)
            {
                m_CurrentSelectionStep.Accept();
            }

            // Each mode starts a work unit only when its own input is present; with nothing
            // selected the call does nothing and SurfaceArea keeps its last value.
            if (m_Mode == SurfaceAnalysisMode.Brep)
            {
                if (m_SelectedBreps != null && m_SelectedBreps.Count > 0)
                {
                    StartWorkUnit();
                };
            }
            else if (Mode == SurfaceAnalysisMode.ColorByFaceRef)
            {
                if (m_SelectedReferenceFace != null)
                {
                    StartWorkUnit();
                }
            }
            else if (m_Mode == SurfaceAnalysisMode.Faces)
            {
                if (m_SelectedFaces != null && m_SelectedFaces.Count > 0)
                {
                    StartWorkUnit();
                }
            }
        }

        private void Cleanup()
        {
        }


        private void M_ReferenceFaceSelection_OnStart(object sender, EventArgs e)
        {
            // Reset stored reference face for new selection
            m_SelectedReferenceFace = null;
        }


        private void M_ReferenceFaceSelection_OnStop(object sender, EventArgs e)
        {
            if (m_ReferenceFaceSelection.Selection.Count == 0) return;  // Selection cancelled without picking a face

            // Only the first entry is read; if it is not a SelectedFace, the reference stays null
            // as reset in OnStart.
            if (m_ReferenceFaceSelection.Selection[0] is SelectedFace selFace)
                m_SelectedReferenceFace = BRepUtil.GetFace(selFace);
        }


        private void M_FacesSelection_OnStop(object sender, EventArgs e)
        {
            // A stop that arrives while another mode is active is ignored, so its picks never
            // overwrite that mode's inputs.
            if (Mode != SurfaceAnalysisMode.Faces) { return; }
            if (m_FacesSelection.Selection.Count == 0) { return; }

            // Both lists are rebuilt in step: three faces picked on two Breps give three faces and
            // three Brep entries, with the i-th Brep owning the i-th face.
            m_SelectedFaces = new List<Brep.Face>();
            m_SelectedBreps = new List<Brep>();
            foreach (var item in m_FacesSelection.Selection)
            {
                Brep.Face face = BRepUtil.GetFace(item as SelectedFace);
                m_SelectedFaces.Add(face);
                // item.Item is cast directly, so each selected face entry is expected to carry its
                // Brep as Item.
                m_SelectedBreps.Add((Brep)item.Item);
            }
        }


        private void M_FacesSelection_OnStart(object sender, EventArgs e)
        {
        }


        private void M_BrepSelection_OnStop(object sender, EventArgs e)
        {
            if (m_BrepSelection.Selection.Count == 0) return;  // Selection cancelled without picking any Brep

            // Items that are not Breps are skipped, so the list can still end up empty;
            // UpdateSurfaceArea then starts no run.
            m_SelectedBreps = new List<Brep>();
            foreach (var item in m_BrepSelection.Selection)
            {
                if (item.Item is Brep)
                {
                    m_SelectedBreps.Add((Brep)item.Item);
                }
            }
        }

        private void M_BrepSelection_OnStart(object sender, EventArgs e)
        {
        }


        private void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            try
            {
                if (m_WorkUnit != null)
                {
                    if (m_WorkUnit.Faces != null)
                    {
                        // Update the properties with the result from the WorkUnit
                        this.SurfaceArea = m_WorkUnit.ResultArea;
                        // The count is the number of Brep faces measured, not the number of NURBS
                        // surfaces each face converts into.
                        this.SurfaceCount = m_WorkUnit.Faces.Count;

                        // Raise the event to notify subscribers that the calculation is complete                        
                        CalculationUpdated?.Invoke(this, EventArgs.Empty);
                    }
                    // Clean up the work unit and unsubscribe from events to prevent memory leaks
                    ClearWorkUnit();

                    Viewport.Invalidate();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the class and method name and are not rethrown out of
                // the completion handler.
                string message = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Log.Error(ex, message);
            }
        }


        private void StartWorkUnit()
        {
            // Detaching and cancelling any earlier unit first means only the newest run can update
            // SurfaceArea; an older run that finishes later is not reported.
            ClearWorkUnit();

            // All three inputs are passed whatever the mode; the unit reads only those that Mode
            // needs, and in Faces mode it rebuilds InputBreps and measures a copy of InputFaces.
            m_WorkUnit = new CalculateSurfaceAreaWorkUnit(this)
            {
                Mode = Mode,                                // Mode determines which input is used and how the surface area is calculated
                InputReferenceFace = m_SelectedReferenceFace,
                InputBreps = m_SelectedBreps,               // Selected Breps for Brep-Based surface area calculation
                InputFaces = m_SelectedFaces,               // Selected trimmed surface faces for Face-Based surface area calculation

                ShowCancelButton = true,
                CancelButtonTooltip = Resources.Resources.sWorkUnitCancelButtonText,
                ShowMessageBoxOnFailure = true,
                MessageBoxMessageTemplate = Resources.Resources.sSurfaceAreaCalcError
            };

            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }


        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                // This also runs on a unit that has already completed, because the completion
                // handler clears it the same way.
                m_WorkUnit.CancelAsync();
            }

            m_WorkUnit = null;
        }


        protected override void OnAccept(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Default: start with Faces mode
            Mode = SurfaceAnalysisMode.Faces;
        }
    }
}
