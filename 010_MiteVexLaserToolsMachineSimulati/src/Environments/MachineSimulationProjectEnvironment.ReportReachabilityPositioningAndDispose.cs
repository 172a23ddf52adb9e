/*
 * Handles bar item clicks for the machine simulation project environment. They open a moves report
 * with a snapshot of the viewport, start the reachability and positioning commands through the
 * application's command manager, and open a document properties dialog. The three handlers wrapped
 * in try blocks share one error path: the message is shown to the user and the exception is logged
 * with Serilog. Dispose releases the components container and then defers to the base environment.
 */
using DevExpress.XtraBars;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.AppCore.Forms;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.Reports.Forms;
using Serilog;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Environments
{
    public partial class MachineSimulationProjectEnvironment : DocumentBaseEnvironment
    {
        private void m_BBIReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With no project open there is nothing to report, so the click does nothing.
                if ((object)m_Project == null)
                    return;
                Image image = null;
                if ((object)m_Project.Viewport != null)
                {
                    // A rendering failure is swallowed here so the report still opens, with image
                    // left null.
                    try
                    {
                        DocumentModel vp = m_Project.Viewport;
                        // The snapshot uses the viewport's own current width and height.
                        image = vp.RenderToBitmap(new System.Drawing.Size(vp.Width, vp.Height));
                    }
                    catch { }
                }
                CAMMovesReportForm.ShowForProject(m_Project, m_App.MainWindow, image);
            }
            catch (Exception ex)
            {
                // The message names the runtime class and this handler, so each handler's log
                // entries can be told apart.
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

        private void m_BBIReachableWorkspace_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The handler only passes a new command instance to the command manager, with no
                // wrapper or model.
                m_App.CmdManager.TryStartCommand(new ComputeReachabilityEnvelopeCommand(), true, (DocumentWrapper)null, (DocumentModel)null);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }

        private void m_BBIPositioningOperation_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                m_App.CmdManager.TryStartCommand(new PositioningOpCommand(), true, (DocumentWrapper)null, (DocumentModel)null);
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex, msg);
            }
        }
		private void m_BBIDosumentProperties_ItemClick(object sender, ItemClickEventArgs e)
		{
			frmDocumentProperties frm = new frmDocumentProperties();
			frm.ShowDialog();
		}



		protected override void Dispose(bool disposing)
        {
            // The components are released only on an explicit Dispose call. Base disposal runs on
            // both paths.
            if (disposing && (components != null))
            { components.Dispose(); }
            base.Dispose(disposing);

        }
    }
}
