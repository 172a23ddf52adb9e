/*
 * Reports basic facts about one picked mesh: how many disjoint pieces it splits into, whether it
 * is closed, and its triangle count. The constructor sets up a side control and a one-step
 * selection that accepts only Mesh entities. Starting the command starts that selection, and when
 * the step finishes the handler fills three text boxes from the chosen mesh. Accepting or
 * cancelling only ends the command; all of the analysis happens in the selection handler.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshAnalysis : AGeometry3DCommand
    {
        private Mesh m_SelectedMesh;

        public MeshAnalysis() : base(true, true, false,
            typeof(MeshAnalysis).Name,
            typeof(MeshAnalysis).FullName,
            typeof(MeshAnalysis).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(UserControlSideMeshAnalysis),
                UseCommandSideControl = true
            };

            // Selection
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new EntityByTypeSelection(
                    typeof(Mesh),
                    SelectionModes.One, devDept.Eyeshot.selectionFilterType.Mesh,
                    Resources.Resources.sSelectMesh)
            });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        public override CommandUIControl UIProvider { get; protected set; }
        /// <summary>
        /// The selection handler writes to all three text boxes, so they must be assigned before a
        /// mesh is picked; a null box would throw there.
        /// </summary>
        public TextEdit textBoxIsClosed;
        public TextEdit textBoxTriCount;
        public TextEdit textBoxDisjointCount;

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }

        protected override void OnCancel(ref bool veto)
        {
            SelectionSequence.Cancel();
        }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        protected override void OnAccept(ref bool veto)
        {
            var mesh = m_SelectedMesh;
            Cleanup();
        }

        void Cleanup()
        {
        }

        /// <summary>
        /// Reads the first selected item of step 0, which is the only step the constructor defines.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Handle the selection of the Mesh
            if (SelectionSequence.CurrentStepIndex == 0)
            {
                if (e.Step.Selection[0].Item is Mesh)
                {
                    m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                    if (m_SelectedMesh != null)
                    {
                        // Find out if connected
                        try
                        {
                            // SplitDisjoint returns one mesh per connected component, so a single
                            // piece shows 1 and two separate shells show 2. Any exception from the
                            // split is caught and shown as N/A, so the closed check and triangle
                            // count below still run.
                            Mesh[] outMeshes = m_SelectedMesh.SplitDisjoint();
                            textBoxDisjointCount.Text = outMeshes.Length.ToString();
                        }
                        catch
                        {
                            textBoxDisjointCount.Text = "N/A";
                        }

                        // Is mesh check
                        if (m_SelectedMesh.IsClosed)
                        {
                            textBoxIsClosed.Text = Resources.Resources.sClosed;
                        }
                        else
                        {
                            textBoxIsClosed.Text = Resources.Resources.sNonClosed;
                        }
                        // Count triangles
                        textBoxTriCount.Text = m_SelectedMesh.Triangles.Length.ToString();
                    }
                }
            }
        }
    }
}
