/*
 * Lets the user pick point cloud bodies and, on accept, writes each one to an ASC text file
 * through WriteASC with a space separator. Start runs the single body selection step. Accept
 * checks the selection, closes any pending step, clears the viewport selection and previews, then
 * asks for a target file. A failure on one body shows its message and vetoes the command but does
 * not stop the remaining bodies.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using Thread = System.Threading.Thread;
using ThreadStart = System.Threading.ThreadStart;
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows;

namespace MiteVex.LaserTools.CAD.UI
{
    public class PointCloudExportCommand : ACommand
    {
        private UI.Selection.BodySelectionStep m_SelectionStep;

        public PointCloudExportCommand()
            : this(null)
        {

        }

        public PointCloudExportCommand(object feature) : base(true, true, false, "Delete bodies", typeof(PointCloudExportCommand).FullName, "", "Select bodies")
        {
            // The side panel is PointCloudExportSC, created from its type.
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(PointCloudExportSC)
            };

            m_SelectionStep = new UI.Selection.BodySelectionStep(BodyTypes.PointCloud, "Select point clouds to export");
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                m_SelectionStep
            });


        }

        public override CommandUIControl UIProvider { get; protected set; }

        private void Cleanup()
        {
            ClearPreviewEntities();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.Normal;
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            // An empty selection or a cancelled save dialog vetoes acceptance.
            if (veto) return;

            if (m_SelectionStep.SelectedBodies.Count == 0)
            {
                veto = true;
                return;
            }

            // A step still waiting for input is accepted, so its bodies are final before export.
            if (SelectionSequence.State == InteractionStates.StandBy)
                SelectionSequence.CurrentStep.Accept();

            Cleanup();

            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            dlg.Filter = "ASC files (*.asc)|*.asc";
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                veto = true;
                return;
            }

            if (m_SelectionStep.SelectedBodies.Count == 1)
            {
                try
                {
                    var pc = m_SelectionStep.SelectedBodies[0].GetEntity() as PointCloud;
                    new WriteASC(pc.ConvertToFastPointCloud(), dlg.FileName, ' ').DoWork();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    veto = true;
                }
            }
            else
            {
                // Several bodies get numbered names beside the chosen file: choosing scan.asc for
                // three bodies writes scan_1.asc, scan_2.asc and scan_3.asc in that folder.
                for (int i = 0; i < m_SelectionStep.SelectedBodies.Count; i++)
                {
                    try
                    {
                        var pc = m_SelectionStep.SelectedBodies[i].GetEntity() as PointCloud;
                        var fileName = $"{Path.GetDirectoryName(dlg.FileName)}\\{Path.GetFileNameWithoutExtension(dlg.FileName)}_{i + 1}{Path.GetExtension(dlg.FileName)}";
                        new WriteASC(pc.ConvertToFastPointCloud(), fileName, ' ').DoWork();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        veto = true;
                    }
                }
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport the command cancels itself before any selection starts.
            if (Viewport == null || Viewport.Visible == false)
            {
                Cancel();
                return;
            }

            SelectionSequence.Start();
        }
    }
}
