/*
 * Runs an interactive edit of a project's CAM technology modificators, shown through an
 * SCEditCAMNodes side control and a context form. OnStart needs a visible viewport and a Project
 * document. It adds a default TechnologySettingsFeature when none exists, gathers one
 * TechnologyModificator per CAM setup and hides the toolpath display. OnAccept applies every
 * modificator that recorded change sets, while OnCancel rolls them all back. Both end in Cleanup,
 * which clears the preview, cleans up the side control and restores the saved toolpath visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

using DevExpress.Utils;
using DevExpress.Utils.Frames;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{

    public class EditCAMNodesCommand : ACAMCommand
    {

        /// <summary>
        /// Both constructors set up the same UI provider; this one has no CAM object, while the
        /// other passes one to the base command.
        /// </summary>
        public EditCAMNodesCommand() : base(typeof(EditCAMNodesCommand).Name, typeof(EditCAMNodesCommand).FullName, Resources.Resources.sCAMTransformPart)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this, 
                UseCommandSideControl = true,
                SideControlType = typeof (SCEditCAMNodes),
                UseContextForm = true
            };
        }

        public EditCAMNodesCommand(object camObject) : base (camObject, typeof(EditCAMNodesCommand).Name, typeof(EditCAMNodesCommand).FullName, Resources.Resources.sCAMTransformPart)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof (SCEditCAMNodes),
                UseContextForm = true
            };
        }

        public Project Project
        {
            get => m_Project;
            private set
            {
                if (value != m_Project)
                {
                    m_Project = value;
                }
            }
        }




        /// <summary>
        /// Filled in OnStart with the first TechnologyModificator of each CAM setup that has one;
        /// it stays null when OnStart cancels early, which OnCancel checks before using it.
        /// </summary>
        public Dictionary<CAMSetup, TechnologyModificator> TechnologyModificators { get; private set; }



        public override CommandUIControl UIProvider { get; protected set; }

        public SCEditCAMNodes SideControl { get; set; }


        public event EventHandler AlignStepChanged;
        public event EventHandler FeatureChanged;

        public event EventHandler FeatureFrameChanged;

        private void Cleanup()
        {
            ClearPreview();

            SideControl?.Cleanup();

            Project.RenderManager.ShowToolpath = m_JREVisible;
        }

        /// <summary>
        /// Only modificators with at least one change set are touched: each is removed from its
        /// setup's features and added back before Apply runs, so setups without changes keep their
        /// feature list untouched.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            foreach (var kv in TechnologyModificators)
            {
                var setup = kv.Key;
                var mod = kv.Value;
                if (mod.ChangeSets.Any())
                {
                    setup.Features.Remove(mod);
                    setup.Features.Add(mod);
                    mod.Apply();
                }
            }

            this.Cleanup();
           


            // After Cleanup, the active setup, if there is one, is activated again and the
            // viewport's bounding box is recomputed.
            if (Project.ActiveCAMSetup is not null)
            {
                Project.ActiveCAMSetup.Activate();

                Project.Viewport.UpdateBoundingBox();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            // Nothing was collected when the start was cancelled early.
            if (TechnologyModificators is null)
                return;

            // Every collected modificator is rolled back whether or not it has change sets, unlike
            // OnAccept, which applies only those with changes.
            foreach (var mod in TechnologyModificators.Values)
            {
                mod.Rollback();
            }
            Cleanup();
        }

        protected override void OnStart()
        {
            
            // Without a visible viewport, or when the document definition is not a Project, the
            // command cancels itself before TechnologyModificators is created.
            if (Viewport is null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }


           
            
            Project = Document.Definition as Project;
            if (Project is null)
            {
                Cancel(false);
                return;
            }

            // Ensures the project holds a TechnologySettingsFeature; when one is missing, a new
            // default one with an empty entity collection is added.
            var mod = Project.Features.FirstOrDefault(f => f is TechnologySettingsFeature) as TechnologySettingsFeature;
            if (mod is null)
            {
                mod = new TechnologySettingsFeature(Project, "Default Technology Settings", new FixedFeatureEntityCollection());
                Project.Features.Add(mod);
            }

            TechnologyModificators = new Dictionary<CAMSetup, TechnologyModificator>();
            // A setup with several TechnologyModificator features contributes only its first one.
            foreach ( var setup in Project.CAMSetups.Where( s => s.Features.Any( sf => sf is TechnologyModificator)).ToList())
            {
                var tm = setup.Features.OfType<TechnologyModificator>().FirstOrDefault();
                if (tm != null)
                {
                    TechnologyModificators.Add(setup, tm);
                }
            }


            // The current toolpath visibility is saved in m_JREVisible and the toolpath is hidden;
            // Cleanup writes the saved value back.
            m_JREVisible = Project.RenderManager.ShowToolpath;
            Project.RenderManager.ShowToolpath = false;

        }

        private bool m_JREVisible;
        private Project m_Project;

    

    }
}
