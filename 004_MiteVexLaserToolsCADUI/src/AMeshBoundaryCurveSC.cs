/*
 * Side panel for mesh boundary curve commands: it loads the command's state into its controls and
 * sends user edits back. OnCommandSet fills the projection toggle, the curve definition editor and
 * the selection sequence, and hides any plane items the command disallows. The toggle, the
 * best-fit plane button and the definition editor each write to the command and ask it to redraw
 * its preview.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAD.UI.Controls;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// A class which provides a side control for <see cref="AMeshBoundaryCurveCommand{T}"/> commands.
    /// </summary>
    public partial class AMeshBoundaryCurveSC<T> : CommandSideControlBase where T : Features.AModelFeature<Geometry.MeshBoundaryCurveDefinition>
    {
                       
        /// <summary>
        /// Set only while OnCommandSet fills the controls, so the Toggled handler does not write
        /// the loaded value back or rebuild the preview.
        /// </summary>
        bool m_UpdatingUIFromCommand;

        public AMeshBoundaryCurveSC()
        {
            InitializeComponent();
        }

        public AMeshBoundaryCurveCommand<T> Command
        {
            get { return m_Command as AMeshBoundaryCurveCommand<T>;  }
        }
              
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            try
            {
                m_UpdatingUIFromCommand = true;
                m_ToggleProjectToPlane.IsOn = Command.Definition.CreatePlanarCurve.Value;

                if (!Command.AllowNonPlanarCurves)
                {
                    // Items hidden here are never shown again by this class, even if a later
                    // command allows them.
                    m_LCIProjectToPlane.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                if (!Command.AllowPlaneDefinition)
                {
                    m_LCIBuildBestFitPlane.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                m_UCCurveDef.Definition = Command.Definition;

                m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
            }
            finally
            {
                m_UpdatingUIFromCommand = false;
            }
        }

        private void m_SBBestFitPlane_Click(object sender, EventArgs e)
        {
            try
            {
                m_ToggleProjectToPlane.IsOn = true;

                if (!m_UpdatingUIFromCommand)
                {
                    Command.UpdateWorkplane();
                    Command.UpdatePreview(true, true);
                }

                // Limits the definition editor to the Z range the mesh spans on the new plane. If
                // an earlier step throws, the catch skips this line and the toggle stays on.
                m_UCCurveDef.EnablePlaneFilter(Command.MeshMinOnPlane.Z, Command.MeshMaxOnPlane.Z);
            }
            catch { }
        }

        private void m_ToggleProjectToPlane_Toggled(object sender, EventArgs e)
        {
            if (!m_UpdatingUIFromCommand)
            {
                Command.Definition.CreatePlanarCurve.Value = m_ToggleProjectToPlane.IsOn;
                Command.UpdatePreview(true, true);
            }            
        }

        private void m_UCCurveDef_PreviewUpdate(object sender, EventArgs e)
        {
            try
            {
                Command.UpdatePreview(true, true);
            }
            catch { }
        }
    }

}
