/*
 * Collects Brep faces picked by the user and untrims them into new Breps when the command is
 * accepted. Every finished selection step appends its SelectedFace items to one list. On accept
 * the open step is accepted first; if any faces were gathered, an UntrimBrepFacesWorkUnit is
 * started with the application's Brep color. Cancel requests cancellation of a running job. Both
 * accept and cancel remove preview entities, leaving the selection as it is.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;


namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class UntrimSurface : AGeometry3DCommand
    {
        UntrimBrepFacesWorkUnit m_WorkUnit;
        /// <summary>
        /// Grows with each finished selection step; the same list instance is handed to the work
        /// unit.
        /// </summary>
        List<SelectedItem> m_SelectedBrepFaces;

        public UntrimSurface() : base(true, true, false, "Untrim surface", typeof(UntrimSurface).FullName)
        {
            this.UIProvider = new CommandUIControl()
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideBasicCommand)
            };

            // One step that accepts any entity, filtered to faces.
            this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new AnyEntitySelection(
                    SelectionModes.Items,
                    selectionFilterType.Faces,
                    Resources.Resources.sSelectFaces)
            });
            this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

            m_SelectedBrepFaces = new List<SelectedItem>();
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Unlike BrepHealer, the selection and selection mode are left unchanged here.
        /// </summary>
        private void Cleanup()
        {
            if (this.m_PreviewEntities != null)
            {
                foreach (Entity e in this.m_PreviewEntities)
                {
                    this.Viewport.Entities.Remove(e);
                }

                this.m_PreviewEntities.Clear();
            }
        }

        private void ClearWorkUnit()
        {
            if (this.m_WorkUnit != null)
            {
                // Only a request; the job may still be running when the reference is dropped.
                this.m_WorkUnit.CancelAsync();
                this.m_WorkUnit = null;
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            foreach (var selectedItem in e.Step.Selection)
            {
                // Only SelectedFace entries are kept; any other selected item is ignored.
                if (selectedItem is SelectedFace)
                {
                    m_SelectedBrepFaces.Add(selectedItem);
                }
            }
        }

        private void StartWorkUnit()
        {
            // An earlier job is cancelled before the new one is created.
            ClearWorkUnit();

            if (m_SelectedBrepFaces != null)
            {
                // Topology fixing is turned off, and new Breps take the Brep color from the CAD
                // settings.
                m_WorkUnit = new UntrimBrepFacesWorkUnit(this)
                {
                    InputBrepFaces = m_SelectedBrepFaces,
                    FixTopology = false,
                    BrepColor = LaserToolsApp.Instance.Settings.CADSettings.BRepColor
                };
                m_WorkUnit.StartAsync();
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            // The open step is accepted first so that the faces it collected can reach the list
            // before the count is checked.
            if (this.SelectionSequence.CurrentStep != null)
            {
                this.SelectionSequence.CurrentStep.Accept();
            }

            // With no faces gathered, no job starts and accept only cleans up.
            if ((m_SelectedBrepFaces != null) && (m_SelectedBrepFaces.Count > 0))
            {
                StartWorkUnit();
            }


            this.Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            ClearWorkUnit();
            this.Cleanup();
        }

        protected override void OnStart()
        {
            if ((this.Viewport == null) || (this.Viewport.Visible == false))
            {
                this.Cancel(false);
                return;
            }

            // The viewport is assigned to the selection sequence before it starts.
            this.SelectionSequence.Viewport = this.Viewport;
            this.SelectionSequence.Start();
        }
    }
}
