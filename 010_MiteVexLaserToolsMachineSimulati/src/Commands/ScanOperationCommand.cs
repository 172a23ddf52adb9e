/*
 * Lets the user define scan lines as start and end tool-centre-point frames captured from the
 * simulated machine, previews them in the viewport, and on accept adds a new scan operation or
 * replaces the one being edited. Frames are stored relative to the job's global frame:
 * GetCurrentTCPFrame converts the live TCP to local coordinates, and SetTCPTo converts back before
 * asking the controller for a machine solution. OnStart must run before the editing methods,
 * because it creates the TCP manipulator and the block that RebuildPreviewMoves fills with one
 * translucent mesh per scan group. CurrentLineIndex selects the line that the set and go-to
 * methods act on and the preview that is highlighted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Manipulators;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class ScanOperationCommand : ACommand
    {
        /// <summary>
        /// Created and enabled in OnStart, disabled in Cleanup.
        /// </summary>
        private TCPManipulator m_TCPManipulator;

        /// <summary>
        /// Set only by the editing constructor; when it is non-null, OnAccept replaces this
        /// operation instead of adding a new one.
        /// </summary>
        private ScanOperation m_InputOp;
        /// <summary>
        /// Supplies the job frame for every local/global conversion: the first CAM setup for a new
        /// operation, or the edited operation's ancestor setup.
        /// </summary>
        private CAMSetup m_Parent;
        /// <summary>
        /// Holds the result of the last BuildMoves call; OnDrawOverlay draws nothing while this is
        /// null.
        /// </summary>
        private List<CAMGroup> m_PreviewMoves;
        /// <summary>
        /// Holds the preview meshes in job-local coordinates; the block reference places them with
        /// the job's global transform.
        /// </summary>
        private Block m_PreviewMeshBlock;
        private BlockReference m_PreviewMeshBlockRef;
        /// <summary>
        /// A value of -1 means no line is selected; the point setters and SetTCPTo return early on
        /// negative values.
        /// </summary>
        private int m_CurrentLineIndex = -1;

        public event EventHandler StartPointChanged;
        public event EventHandler EndPointChanged;
        public event EventHandler LinesChanged;

        public ScanOperationCommand(Project project)
            : base(true, true, false,
            typeof(ScanOperationCommand).Name,
            typeof(ScanOperationCommand).FullName,
            typeof(ScanOperationCommand).Name, Resources.Resources.sCAMScanOperation)
        {
            this.Project = project;
            var o = new ScanOperation(Resources.Resources.sCAMScanOperation, project);
            o.CommandTypeName = typeof(ScanOperationCommand).FullName;
            this.Operation = o;
            m_Parent = project.CAMSetups.First();
            // The field already holds -1, so the setter's inequality check makes this a no-op and
            // the viewport is not touched before OnStart.
            CurrentLineIndex = -1;
            this.UIProvider = new CommandUIControl()
            {

                UseCommandSideControl = true,
                SideControlType = typeof(SCScanOperation)
            };

        }

        public ScanOperationCommand(object camObj)
            : base(true, true, false,
           typeof(ScanOperationCommand).Name,
           typeof(ScanOperationCommand).FullName,
            null, Resources.Resources.sCAMScanOperation)
        {
            // The argument must be a ScanOperation; otherwise an ArgumentException is thrown
            // before any state is set.
            m_InputOp = camObj as ScanOperation;

            if (m_InputOp == null)
            {
                throw new ArgumentException(Resources.Resources.sCAMErrorWrongCAMObjectType);
            }
            // Edits go to a new operation built from the input; the input is swapped out only in
            // OnAccept.
            var o = new ScanOperation(m_InputOp);
            o.CommandTypeName = typeof(ScanOperationCommand).FullName;
            this.Operation = o;
            m_Parent = m_InputOp.GetAncestor<CAMSetup>();
            Project = m_InputOp.Project;

            this.UIProvider = new CommandUIControl()
            {

                UseCommandSideControl = true,
                SideControlType = typeof(SCScanOperation)
            };
        }

        public static new LicenseModules LicenseModules
        {
            get
            {
                return LicenseModules.CapLasPerc | LicenseModules.CapLas51Ax;
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public Project Project { get; private set; }

        public ScanOperation Operation { get; private set; }

        /// <summary>
        /// Valid only when there is at least one line and every line has both a start and an end.
        /// </summary>
        public bool OpIsvalid
        {
            get
            {
                if (Operation.ScanLines.Count > 0)
                {
                    // Slot 0 of each two-element array is the start frame and slot 1 is the end
                    // frame, as written by SetStartPointToTCP and SetEndPointToTCP.
                    return Operation.ScanLines.All(arr => arr[0] != null && arr[1] != null);
                }
                return false;
            }
        }

        public int CurrentLineIndex
        {
            get { return m_CurrentLineIndex; }
            set
            {
                // Only a real change recolors the previews: each mesh is colored by its position
                // in the block, yellow for the selected index and light green otherwise, both at
                // alpha 80.
                if (m_CurrentLineIndex != value)
                {
                    m_CurrentLineIndex = value;
                    if (m_PreviewMeshBlock != null)
                    {
                        for (int i = 0; i < m_PreviewMeshBlock.Entities.Count; i++)
                        {
                            m_PreviewMeshBlock.Entities[i].Color = Color.FromArgb(80, i == m_CurrentLineIndex ? Color.Yellow : Color.LightGreen);
                        }
                    }

                    //re-enabling the current ObjectManipulator sets the color of the axes to its original color
                    var t = (Transformation)Viewport.ObjectManipulator.Transformation.Clone();
                    Viewport.Entities.Regen();
                    Viewport.ObjectManipulator.Enable(t, false);

                    Viewport.Invalidate();

                }

            }
        }

        public TCPManipulator TCPManipulator
        {
            get { return m_TCPManipulator; }
        }

        public void AddLine()
        {
            // A new line starts with both frames null, so OpIsvalid is false until both points
            // are set.
            Operation.ScanLines.Add(new Frame[2]);
            // The preview is rebuilt before listeners are notified, so handlers see meshes that
            // match the new line list.
            this.RebuildPreviewMoves();
            if (LinesChanged != null)
                LinesChanged(this, EventArgs.Empty);
        }

        public void RemoveLine(int idx)
        {
            // Out-of-range indices are ignored, with no rebuild and no event.
            if (idx < 0 || idx >= Operation.ScanLines.Count)
            {
                return;
            }
            // CurrentLineIndex is left unchanged by the removal.
            Operation.ScanLines.RemoveAt(idx);
            this.RebuildPreviewMoves();
            if (LinesChanged != null)
                LinesChanged(this, EventArgs.Empty);
        }

        public void SetStartPointToTCP()
        {
            if (CurrentLineIndex < 0)
            {
                return;
            }
            // Slot 0 receives the machine's current TCP in job-local coordinates and overwrites
            // any earlier frame; unlike AddLine, no event is raised.
            Operation.ScanLines[CurrentLineIndex][0] = GetCurrentTCPFrame();
            RebuildPreviewMoves();
            Viewport.Invalidate();
        }

        public void SetTCPToStartPoint()
        {
            SetTCPTo(CurrentLineIndex, 0);
        }

        public void SetEndPointToTCP()
        {
            if (CurrentLineIndex < 0)
            {
                return;
            }
            // Same as SetStartPointToTCP, but for slot 1, the end frame.
            Operation.ScanLines[CurrentLineIndex][1] = GetCurrentTCPFrame();
            RebuildPreviewMoves();
            Viewport.Invalidate();
        }

        public void SetTCPToEndPoint()
        {
            SetTCPTo(CurrentLineIndex, 1);
        }

        private void SetTCPTo(int line, int frameIdx)
        {
            if (line < 0)
            {
                return;
            }
            State state;
            // The solver starts from the state recorded for the operation's CAM group when the
            // operation is already placed in the tree, and from the state manager's last state
            // otherwise.
            if (Operation.Parent != null && Operation.CAMGroup != null)
            {
                state = Project.StateManager.GetState(Operation.CAMGroup);
            }
            else
            {
                state = Project.StateManager.LastState;
            }
            var f = Operation.ScanLines[line][frameIdx];
            if (f == null)
            {
                return;
            }
            // Stored frames are job-local, so the target is converted to global before solving;
            // for example, a frame at the local origin becomes a frame at the job frame's origin.
            f = m_Parent.Job.GlobalFrame.ToGlobalFrame(f);

            var sol = Project.Controller.GetSolution(
                f,
                m_Parent.Job.GlobalFrame,
                state,
                m_Parent.Job.InitialJointConfig);

            // Applying the solution moves the machine model; ModelFeature.Update and Regen then
            // make the new pose visible.
            sol.Apply();
            f = Operation.ScanLines[line][frameIdx];
            f = m_Parent.Job.GlobalFrame.ToGlobalFrame(f);

            Project.Machine.ModelFeature.Update();

            Viewport.Entities.Regen();
            // This uses the same frame index as SetTCPTo; a slot whose frame is not set yet
            // returns before the conversion and the solver.
            Viewport.ObjectManipulator.Enable(f.GetTransform(), false);
            Viewport.Invalidate();
        }
        public void RebuildPreviewMoves()
        {

            // The manipulator's transform is cloned before the regen and re-enabled afterwards, so
            // rebuilding the preview leaves it where the user placed it.
            Transformation currMan = null;
            if (Viewport.ObjectManipulator != null)
            {
                currMan = (Transformation)Viewport.ObjectManipulator.Transformation.Clone();
            }
            // Requires the block created in OnStart, because its entity list is cleared next.
            m_PreviewMoves = Operation.BuildMoves(m_Parent.GlobalFrame);
            m_PreviewMeshBlock.Entities.Clear();
            // The counter advances only for ScanGroup entries, which is the same count
            // OnDrawOverlay compares with CurrentLineIndex; other move groups add no mesh.
            int i = 0;
            foreach (CAMGroup move in m_PreviewMoves)
            {
                var scanGr = move as ScanGroup;
                if (scanGr != null)
                {
                    // Element 1 of each scan group is the move that gets a swept mesh.
                    var mesh = BuildScanAreaMesh(scanGr[1] as LinearMove);
                    if (mesh != null)
                    {
                        mesh.Color = Color.FromArgb(80, i == m_CurrentLineIndex ? Color.Yellow : Color.LightGreen);
                        m_PreviewMeshBlock.Entities.Add(mesh);
                    }
                    i++;
                }
            }
            Viewport.Entities.Regen();
            if (Viewport.ObjectManipulator != null)
            {
                Viewport.ObjectManipulator.Enable(currMan, false);
            }
        }

        private Mesh BuildScanAreaMesh(LinearMove lm)
        {
            // The outline lies in the plane y = 0 of the move's frame: it is 29.6 wide at z = -20
            // (2 × 14.8) and 21 wide at z = 20 (2 × 10.5).
            Point3D[] p0 = new Point3D[]
            {
                new Point3D(14.8, 0, -20.0),
                new Point3D(10.5, 0, 20.0),
                new Point3D(-10.5, 0, 20.0),
                new Point3D(-14.8, 0, -20.0)
            };

            Point3D[] p3d = new Point3D[8];

            // Corners 0–3 are the outline placed at the move's start frame and corners 4–7 the
            // same outline at its end frame, so corner k pairs with corner k + 4.
            for (int i = 0; i < p0.Length; i++)
            {
                p3d[i] = lm.LocalStartFrame.ToGlobalPoint(p0[i]);
                p3d[i + 4] = lm.LocalEndFrame.ToGlobalPoint(p0[i]);
            }

            // Two triangles per face close the eight corners into a six-faced solid: the start
            // cap, the end cap, and four sides, each joining one outline edge to its copy at the
            // end frame.
            var p = new IndexTriangle[]
            {
                new IndexTriangle(0, 1, 2),
                new IndexTriangle(0, 2, 3),

                new IndexTriangle(7, 6, 5),
                new IndexTriangle(7, 5, 4),

                new IndexTriangle(4, 5, 1),
                new IndexTriangle(4, 1, 0),

                new IndexTriangle(3, 2, 6),
                new IndexTriangle(3, 6, 7),

                new IndexTriangle(4, 0, 3),
                new IndexTriangle(4, 3, 7),

                new IndexTriangle(1, 5, 6),
                new IndexTriangle(1, 6, 2)
            };

            var m = new Mesh(p3d, p);
            // RebuildPreviewMoves overwrites this color with the selection-dependent one.
            m.Color = Color.FromArgb(80, Color.LightGreen);
            m.ColorMethod = colorMethodType.byLayer;
            m.LineWeight = 2;
            m.LineWeightMethod = colorMethodType.byLayer;

            return m;
        }

        private Frame GetCurrentTCPFrame()
        {
            Frame frame = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
            // The machine reports the TCP in global coordinates; it is stored relative to the job
            // frame, which is the inverse of the conversion in SetTCPTo.
            frame = m_Parent.Job.GlobalFrame.ToLocalFrame(frame);
            return frame;
        }

        protected override void OnStart()
        {
            base.OnStart();

            m_TCPManipulator = new TCPManipulator(Project);
            m_TCPManipulator.Enable();

            // The block gets a unique name, and a single reference to it carries the job
            // transform, so a frame change updates only that reference instead of rebuilding the
            // meshes.
            m_PreviewMeshBlock = new Block(Guid.NewGuid().ToString());
            m_PreviewMeshBlockRef = new BlockReference(m_PreviewMeshBlock.Name);
            m_PreviewMeshBlockRef.Transformation = m_Parent.Job.GlobalFrame.GetTransform();

            Viewport.Blocks.Add(m_PreviewMeshBlock);
            Viewport.Entities.Add(m_PreviewMeshBlockRef);

            // The frame-change handler is attached only when the CAM definition is attached to
            // something.
            if (Project.CAMDefinition.Attachment.AttachedTo != null)
            {
                Project.CAMDefinition.Attachment.AttachedTo.FrameChanged += new EventHandler(Parent_FrameChanged);
            }


            // The first preview build must come after the block is created above.
            RebuildPreviewMoves();
            Viewport.Entities.Regen();

        }


        private void Parent_FrameChanged(object sender, EventArgs e)
        {
            // Re-places the existing preview meshes under the new job transform without rebuilding
            // them.
            m_PreviewMeshBlockRef.Transformation = m_Parent.Job.GlobalFrame.GetTransform();
        }

        private void Cleanup()
        {
            // Removes what OnStart added: the TCP manipulator and the preview block with its
            // reference.
            m_TCPManipulator.Disable();
            Viewport.Entities.Remove(m_PreviewMeshBlockRef);
            Viewport.Blocks.Remove(m_PreviewMeshBlock);
        }

        protected override void OnAccept(ref bool veto)
        {
            // The base class may veto first; an operation with no lines, or with any unset frame,
            // then also vetoes, which keeps the command open.
            base.OnAccept(ref veto);
            if (veto == true)
            {
                return;
            }
            veto = !OpIsvalid;

            if (veto == false)
            {
                Cleanup();
                if (m_InputOp != null)
                {
                    // Editing replaces the original in its parent's feature list; creation appends
                    // to the first CAM setup, which is the same setup m_Parent holds on that path.
                    m_InputOp.Parent.Features.Replace(m_InputOp, Operation);
                }
                else
                {
                    Project.CAMSetups.First().Features.Add(Operation);
                }
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            // Cleanup runs only when the cancel goes through, so the preview stays while the
            // command remains open.
            if (veto == false)
            {
                Cleanup();
            }
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            if (m_PreviewMoves == null)
            {
                return;
            }
            try
            {
                int i = 0;
                // Moves are built in job-local coordinates and are drawn with the job's global
                // transform.
                Transformation trans = m_Parent.Job.GlobalTransform;
                foreach (var move in m_PreviewMoves)
                {
                    var scanGr = move as ScanGroup;
                    if (scanGr != null)
                    {
                        // The selected scan line is drawn with width 4, its element 1 in yellow;
                        // other scan lines use width 2 with element 1 in blue. Elements 0 and 2
                        // are red in both cases.
                        if (i == CurrentLineIndex)
                        {
                            this.Viewport.DrawHighlight(trans, ((LinearMove)scanGr[0]).MoveCurve, 1, Color.Red, 4, false);
                            this.Viewport.DrawHighlight(trans, ((LinearMove)scanGr[1]).MoveCurve, 1, Color.Yellow, 4, false);
                            this.Viewport.DrawHighlight(trans, ((LinearMove)scanGr[2]).MoveCurve, 1, Color.Red, 4, false);
                        }
                        else
                        {
                            this.Viewport.DrawHighlight(trans, ((LinearMove)scanGr[0]).MoveCurve, 1, Color.Red, 2, false);
                            this.Viewport.DrawHighlight(trans, ((LinearMove)scanGr[1]).MoveCurve, 1, Color.Blue, 2, false);
                            this.Viewport.DrawHighlight(trans, ((LinearMove)scanGr[2]).MoveCurve, 1, Color.Red, 2, false);

                        }
                        i++;
                    }
                    else
                    {
                        // Groups that are not scan groups draw each of their moves in green at
                        // width 1.
                        foreach (var lm in move.GetElements<ACAMMove>(true, false))
                        {
                            this.Viewport.DrawHighlight(trans, lm.MoveCurve, 128, Color.Green, 1, false);
                        }
                    }
                }
            }
            catch { }

        }


    }
}
