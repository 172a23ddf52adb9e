/*
 * Holds two internal test commands. The first follows the mouse with a picking ray, asks the
 * project's render manager for the nearest move and draws a thick cyan line over the hit. The
 * second takes every CAM move of the active project, runs it through the TrimTools in order, and
 * replaces the first setup's job content with the result, restoring the original groups on cancel.
 * Execute can be run several times: the original groups are saved only on the first run, and each
 * run removes the previous result group before building a new one.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Toolpath;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    internal class TestPickCommand : AGeometry3DCommand
    {
        private Project m_ActiveProject;
        private Line m_PreviewLine;


        #region CONSTRUCTORS

        /// <summary>
        /// Fails fast on a null project or a project with no machine, so OnMouseMove can rely on
        /// m_ActiveProject being set.
        /// </summary>
        public TestPickCommand(Project project)
            : base(false, true, false, "Machine animation", "MiteVex.LaserTools.MachineSimulation.Commands.MachineAnimationControl", "", "")
        {
            if (project == null)
            {
                throw new ArgumentNullException("project");
            }
            if (project.Machine == null)
            {
                throw new ArgumentException("Given project contains no machine", "project");
            }
            m_ActiveProject = project;

            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = false,
            };
        }


        #endregion


        protected override void OnStart()
        {
            base.OnStart();

            // A short line along X only serves as a starting shape; OnMouseMove moves its end
            // points onto the picked move.
            m_PreviewLine = new Line(new Point3D(), new Point3D(0.1, 0, 0));
            m_PreviewLine.Color = Color.Cyan;
            m_PreviewLine.ColorMethod = colorMethodType.byEntity;
            m_PreviewLine.LineWeight = 5;
            m_PreviewLine.LineWeightMethod = colorMethodType.byEntity;
            AddPreviewEntity(m_PreviewLine);
        }


        #region OVERRIDEN METHODS


        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {

        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            if (m_ActiveProject == null)
            {
                return;
            }
            if (m_ActiveProject.CAMDefinition == null)
            {
                return;
            }
            List<JobBase> jobslist = m_ActiveProject.CAMDefinition.GetElements<JobBase>(true);
            if (jobslist == null || jobslist.Count == 0)
            {
                return;
            }

            // The ray direction is copied into a Vector3D and normalized before picking, so
            // PickMove receives a unit direction.
            Line lineFromPixel = Viewport.GetPickingRay(args.Location);
            Vector3D rayDir = new Vector3D(lineFromPixel.Direction.X, lineFromPixel.Direction.Y, lineFromPixel.Direction.Z);
            rayDir.Normalize();

            foreach (var job in jobslist)
            {
                // The same ray, direction and 0.8 are passed on every pass of the loop; the out
                // line l is null when nothing is picked.
                m_ActiveProject.RenderManager.PickMove(lineFromPixel.StartPoint, rayDir, 0.8, out Line l, out double dist);

                if (l != null)
                {
                    m_PreviewLine.StartPoint = l.StartPoint;
                    m_PreviewLine.EndPoint = l.EndPoint;

                }
                // The preview is hidden when nothing is picked, then regen and invalidate redraw
                // the viewport.
                m_PreviewLine.Visible = l != null;
                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
            }
        }
        #endregion
    }

    internal class TestToolpathTrimCommand : AGeometry3DCommand
    {
        public TestToolpathTrimCommand()
            : base(true, true, false, "Test toolpath trim", typeof(TestToolpathTrimCommand).FullName, null, "trim!")
        {
            UIProvider = new CommandUIControl()
            {
                UseCommandSideControl = true,
                SideControlType = typeof(UserControls.SideControls.UserControlSideTestToolpathTrim),
            };
        }
        /// <summary>
        /// Job and groups as they were before the first Execute; Cleanup puts these groups back on
        /// cancel.
        /// </summary>
        private JobBase m_OldJob;
        private List< CAMGroup> m_OldCAMGroups;

        public List<IToolpathTrim> TrimTools { get; set; }
        private List<ACAMMove> m_Moves;
        /// <summary>
        /// Result group from the latest Execute; it is removed before each rebuild and on cancel.
        /// </summary>
        CAMGroup m_CAMGroup;

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void Execute()
        {
            try
            {
                ClearPreview();

                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

                Project prj = LaserToolsApp.Instance.ActiveProject;

                // Only the first Execute saves and empties the job, so later runs never save the
                // trimmed result as the original.
                if (m_OldCAMGroups == null)
                {
                    m_OldJob = prj.CAMSetups.First().Job;
                    m_OldCAMGroups = m_OldJob.ToList();
                    m_OldJob.Clear();
                }
                if (m_CAMGroup != null)
                {
                    if (m_CAMGroup.Parent!=null)
                    {
                        m_CAMGroup.Parent.Remove(m_CAMGroup);
                    }
                    m_CAMGroup = null;
                }
                // The pipeline starts with one set holding all moves; each trim tool is applied to
                // every current set and the outputs are flattened. For example, a tool splitting
                // the set into 3, followed by one splitting each piece in 2, gives 6 sets.
                var actualMoveSets = new List<List<ACAMMove>>() { m_Moves };

                foreach (var tt in TrimTools)
                {
                    var newSets = new List<List<ACAMMove>>();
                    foreach (var moveSet in actualMoveSets)
                    {
                        var tempSets = tt.Trim(moveSet);
                        newSets.AddRange(tempSets);
                    }
                    actualMoveSets = newSets;
                }
                // The stopwatch is restarted here, so the logged time covers only rebuilding
                // groups and the simulation update, not the trimming.
                sw.Restart();
                m_CAMGroup = new CAMGroup("TrimTest", prj);
                List< ACAMMove> previousSet = null;
                for (int j=0; j< actualMoveSets.Count;j++)
                {
                    CAMGroup grp = new CAMGroup("Trimmed moves", prj);
                    // Two consecutive non-empty sets are joined by a rapid move when their frames
                    // differ. For example, an end root at (0,0,0) and a start root at (0,0,0.02)
                    // are 0.02 apart, which is more than 0.01, so a rapid is added. A Z or X dot
                    // product below 0.99 also adds one. The rapid is added to the outer group
                    // before the next subgroup, in that group's local coordinates.
                    if(previousSet != null && previousSet.Count > 0 && actualMoveSets[j] != null && actualMoveSets[j].Count > 0)
                    {
                        var prevTransform = previousSet.Last().GlobalEndFrame;
                        var actTransform = actualMoveSets[j].First().GlobalStartFrame;
                        if(prevTransform.Root.DistanceTo(actTransform.Root) > 0.01 || Vector3D.Dot(prevTransform.Z, actTransform.Z)<0.99 || Vector3D.Dot(prevTransform.X, actTransform.X) < 0.99)
                        {
                            LinearMove move = new LinearMove(prj, m_CAMGroup.GlobalFrame.ToLocalFrame(prevTransform), m_CAMGroup.GlobalFrame.ToLocalFrame(actTransform));
                            move.Rapid = true;
                            m_CAMGroup.Add(move);
                        }
                    }
                    grp.AddRange(actualMoveSets[j]);
                    m_CAMGroup.Add(grp);
                    // Empty or null sets do not replace previousSet, so the next gap is measured
                    // from the last set that had moves.
                    if (actualMoveSets[j] != null && actualMoveSets[j].Count > 0)
                    {
                        previousSet = actualMoveSets[j];
                    }
                }
                m_OldJob.Add(m_CAMGroup);
                m_OldJob.Project.UpdateSimulation();
                sw.Stop();
                Serilog.Log.Information($"Move rebuild took {sw.Elapsed.TotalMilliseconds} ms");
                prj.Parts.First().Visible = true;
            }
            catch (Exception ex)
            {
                // Any exception from the run, including a null TrimTools, ends here as a message
                // box and leaves the job in whatever state it had reached.
                MessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// With reset false, accept keeps the trimmed result in the job. With reset true, the
        /// result group is removed and the saved groups are appended back. If Execute never ran,
        /// nothing is saved and nothing is restored.
        /// </summary>
        private void Cleanup(bool reset)
        {
            ClearPreview();
            if (m_OldCAMGroups != null && reset)
            {
                if (m_CAMGroup != null)
                {
                    m_OldJob.Remove(m_CAMGroup);
                    m_CAMGroup = null;
                }
                m_OldJob.AddRange(m_OldCAMGroups);
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto) return;
            Cleanup(false);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;
            Cleanup(true);
        }

        protected override void OnStart()
        {
            base.OnStart();

            Project prj = LaserToolsApp.Instance.ActiveProject;
            if (prj == null)
            {
                // Without an active project the command cancels itself before reading any moves.
                Cancel(false);
                return;
            }
            m_Moves = prj.CAMDefinition.GetElements<ACAMMove>(true);
        }
    }
}
