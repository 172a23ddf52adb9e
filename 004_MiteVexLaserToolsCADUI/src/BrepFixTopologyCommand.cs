/*
 * Runs an interactive command that collects one or more Brep bodies for a fix-topology feature. A
 * single body-selection step supplies the bodies. On accept, the first selected body becomes the
 * target, and every selected body is stored as a body reference in the definition. When an
 * existing definition already holds bodies, OnStart loads them into the step instead of starting a
 * fresh selection.
 */
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using System.Linq;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Resources;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepFixTopologyCommand : AModelFeatureCommand<BrepFixTopologyFeature, BrepFixTopologyDefinition>
    {
        private BodySelectionStep m_BodySelectionStep;

        public override Core.UI.CommandUIControl UIProvider { get; protected set; }

        public BrepFixTopologyCommand() : this(null) { }
        public BrepFixTopologyCommand(object feature) : base(feature, Resources.Resources.sFixTopology, typeof(BrepFixTopologyCommand).FullName, string.Empty)
        {
            // Restricted to Brep bodies, so only those can enter SelectedBodies.
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep, "Select bodies");
            SelectionSequence = new SelectionSequence(m_BodySelectionStep);
            this.UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepFixTopologySC)
            };
        }

        /// <summary>
        /// Resets the preview and the viewport selection state so nothing from this command stays
        /// active after it ends.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // Commits picks the step is still collecting, so SelectedBodies is complete before it
            // is copied.
            if (SelectionSequence.State == Core.InteractionStates.Dynamic)
            {
                SelectionSequence.CurrentStep.Accept();
            }
            // FirstOrDefault yields null when nothing was selected, which leaves the target body
            // empty.
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();
            // The list is cleared before it is refilled, so editing an existing feature replaces
            // its bodies instead of appending duplicates.
            Definition.Bodies.Clear();
            foreach (Body body in m_BodySelectionStep.SelectedBodies)
            {
                Definition.Bodies.Add(new CAD.Components.BodyReferenceComponent()
                {
                    Body = body                    
                });
            }
            Cleanup();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature(Resources.Resources.sFixTopology);

            // Stored bodies mean an existing feature is being edited. They are re-added to the
            // step, and the interactive selection is started only when the list is empty.
            if (Definition.Bodies.Count > 0)
            {
                foreach (var item in Definition.Bodies)
                {
                    m_BodySelectionStep.AddBody(item.Body);
                }
            }
            else
            {
                SelectionSequence.Start();
            }
        }
    }
}
