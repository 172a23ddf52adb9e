/*
 * A test command implementing IContourCommand around a selection sequence. Its one step picks
 * entities whose parent is of type Part, and the sequence is started when the command starts. It
 * also builds a face-loop selection step in Perimeter mode with four event handlers wired to it,
 * and shows a context form together with an SCSelectionTest side control. The contour list, the
 * contour events and the overlap value are held as state for the IContourCommand contract.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using DXApplication = DevExpress.XtraEditors.XtraMessageBox;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class FaceLoopSelectionTestCommand : ACommand, IContourCommand
    {
        protected SelectionSequence m_ContourSequence;
        /// <summary>
        /// Created and subscribed in Initialise.
        /// </summary>
        public FaceLoopSelectionStep m_FaceLoopSelectionStep;

        public Contour Contour { get; set; }
        public List<Contour> Contours { get; set; }
        public override CommandUIControl UIProvider { get; protected set; }
        public double GlobalContourOverlap { get; set; }

        /// <summary>
        /// Passes the type's full name as the first string and its short name as the second, then
        /// continues through the three-argument constructor.
        /// </summary>
        public FaceLoopSelectionTestCommand() : this(typeof(FaceLoopSelectionTestCommand).FullName, typeof(FaceLoopSelectionTestCommand).Name, "FaceLoopSelectionTestCommand....")
        {
        }

        /// <summary>
        /// Chains to the four-argument constructor with a null CAM object.
        /// </summary>
        public FaceLoopSelectionTestCommand(string jobDispName, string jobFullName, string statusBarText)
            : this(null, jobDispName, jobFullName, statusBarText)
        {
            Initialise();
        }

        public FaceLoopSelectionTestCommand(Object camObject, string jobDispName, string jobFullName, string statusBarText)
            : base(true, true, false, jobDispName, jobFullName, string.Empty, statusBarText)
        {
            Initialise();
        }

        public event EventHandler ContoursAdded;

        public event EventHandler ContoursRemoved;

        public event EventHandler SelectionSequenceChanged;

        public event EventHandler<ContourPointEventArgs> ContourPointAdded;

        /// <summary>
        /// Sets up the contour list, the face-loop step, the selection sequence and the UI
        /// provider. This must happen before OnStart, which starts the sequence assigned here.
        /// </summary>
        private void Initialise()
        {
            Contours = new List<Contour>();

            // Define a list of selection steps.
            this.m_FaceLoopSelectionStep = new FaceLoopSelectionStep(FaceLoopSelectionMode.Perimeter, "Select face for faceloops");

            // Subscribe to events.
            this.m_FaceLoopSelectionStep.OnStart += M_FaceLoopSelectionStep_OnStart;
            this.m_FaceLoopSelectionStep.OnSelectionChanged += M_FaceLoopSelectionStep_OnSelectionChanged;
            this.m_FaceLoopSelectionStep.OnPreSelection += M_FaceLoopSelectionStep_OnPreSelection;
            this.m_FaceLoopSelectionStep.OnAccept += M_FaceLoopSelectionStep_OnAccept;

            // Construct a selection sequence from a collection of selection steps and pass the selection sequence to the command.
            this.m_ContourSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByParentTypeSelection(typeof(MiteVex.LaserTools.CAM.Features.Part))
            });

            // Installs the sequence as the command's active selection sequence, which OnStart and
            // StartAddContour then drive.
            base.SelectionSequence = m_ContourSequence;

            // The UI provider points back at this command, uses DefaultCommandContextForm as a
            // context form, and shows SCSelectionTest as the side control.
            this.UIProvider = new UserControlBaseUICommand() { Command = this, ContextFormType = typeof(DefaultCommandContextForm), UseContextForm = true, SideControlType = typeof(SCSelectionTest), UseCommandSideControl = true };
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnMouseUp(MouseEventArgs args)
        {
            base.OnMouseUp(args);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Runs after base.OnStart and starts whichever sequence is active, which is the one
            // set in Initialise.
            this.SelectionSequence.Start();
        }

        private void M_FaceLoopSelectionStep_OnAccept(object sender, EventArgs e)
        {
            
        }

        private void M_FaceLoopSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            
        }

        private void M_FaceLoopSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }

        private void M_FaceLoopSelectionStep_OnStart(object sender, EventArgs e)
        {
            
        }

        public void RemoveContour(Contour contour)
        {

        }

        public void RemoveContours(IEnumerable<Contour> contours)
        {

        }

        public void StartAddContour()
        {
            // The command's current viewport is copied onto the sequence before it is reinstalled
            // and restarted, so the steps act on that viewport.
            this.m_ContourSequence.Viewport = Viewport;
            this.SelectionSequence = this.m_ContourSequence;

            // Set the active selection sequence to the first step.
            this.SelectionSequence.ResetToStep(0, true);
            // Start the selection sequence.
            this.SelectionSequence.Start();
        }

        public void UpdateContourStartEndPoints(bool regen)
        {

        }

        public void StartContourStartSelection()
        {

        }

        public void StartContourEndSelection()
        {

        }

        public void StopContourPointSelection(bool reset = true)
        {

        }

        public void UpdateGlobalContourOverlap()
        {

        }

        public void ResetGlobalContourOverlap()
        {

        }

        public void StartArbitraryContourPointSelection()
        {

        }
    }
}
